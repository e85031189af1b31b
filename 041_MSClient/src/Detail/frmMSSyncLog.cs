/*
 * Shows one MSSyncLog record in a small dialog. The constructors only keep the record and the edit
 * flag. Loading stamps a new record's audit fields and then binds the controls to the record.
 * AddField lays the four caption and editor pairs out in two rows, and the audit row is always
 * read-only whatever the edit flag says. OK and Cancel only set DialogResult and close, so the
 * caller learns the outcome from ShowDialog and reads the record through Entity.
 */
using System;
using System.Windows.Forms;
using MS.Entity;

namespace MS.Client.Detail
{
    /// <summary>
    /// Detail form for one sync log record (同步记录), opened from the sync log grid: the synced
    /// table and when it ran; the audit fields are read-only.
    /// </summary>
    public class frmMSSyncLog : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// The instance the caller passed; Entity returns this same object.
        /// </summary>
        MSSyncLog entity;
        bool enableEdit;

        ALLATRO.UI.Controls.Label labelTableName;
        ALLATRO.UI.Controls.Label labelExecuteTime;
        ALLATRO.UI.Controls.Label labelCreateDatetime;
        ALLATRO.UI.Controls.Label labelCreateUser;

        ALLATRO.UI.Controls.TextEdit txtTableName;
        ALLATRO.UI.Controls.DateEdit dteExecuteTime;
        ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        ALLATRO.UI.Controls.TextEdit txtCreateUser;

        ALLATRO.UI.Controls.Button cmdOk;
        ALLATRO.UI.Controls.Button cmdCancel;

        /// <summary>
        /// Opens the record with editing enabled.
        /// </summary>
        public frmMSSyncLog(MSSyncLog entity)
            : this(entity, true)
        {
        }

        /// <summary>As the list opens its editors (TableEdite): the record and whether it may be edited.</summary>
        public frmMSSyncLog(MSSyncLog entity, bool enableEdit)
        {
            InitializeComponent();
            this.entity = entity;
            this.enableEdit = enableEdit;
        }

        public MSSyncLog Entity
        {
            get { return entity; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // A new record is stamped with the signed-in user, as the other editors of this module do.
            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                // Only a record not yet stored is stamped, and only while a user session exists.
                // Both the create and the last-update fields get the same user code and the same
                // moment.
                this.Entity.CreateUser = this.Entity.LastUpdateUser = G2.Session.G2UserSession.GetUserSession().UserCode;
                this.Entity.CreateDatetime = this.Entity.LastUpdateDatetime = DateTime.Now;
            }
            // Binding runs after the stamping, so the audit editors show the stamped values. With
            // no record nothing is bound and the editors stay empty.
            if (this.Entity != null) this.Binding(this.Controls, typeof(MSSyncLog), this.Entity, this.enableEdit);
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so the caller's ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Designer
        private void InitializeComponent()
        {
            this.labelTableName = new ALLATRO.UI.Controls.Label();
            this.labelExecuteTime = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.txtTableName = new ALLATRO.UI.Controls.TextEdit();
            this.dteExecuteTime = new ALLATRO.UI.Controls.DateEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.SuspendLayout();
            AddField(this.labelTableName, "同步表名", this.txtTableName, "txtTableName", 10, 17, false);
            AddField(this.labelExecuteTime, "同步时间", this.dteExecuteTime, "dteExecuteTime", 250, 17, false);
            AddField(this.labelCreateDatetime, "创建日期", this.dteCreateDatetime, "dteCreateDatetime", 10, 45, true);
            AddField(this.labelCreateUser, "创建用户", this.txtCreateUser, "txtCreateUser", 250, 45, true);
            this.cmdOk.Location = new System.Drawing.Point(300, 80);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Text = "确定(&O)";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.cmdCancel.Location = new System.Drawing.Point(390, 80);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Text = "取消(&C)";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.ClientSize = new System.Drawing.Size(480, 115);
            this.Name = "frmMSSyncLog";
            this.Text = "查看同步记录";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The caption is 64 px wide and 2 px lower than y, and the editor starts 74 px right of x.
        /// For x = 250 and y = 45 the editor sits at (324, 45). The editor must be a DevExpress
        /// BaseEdit, or the ReadOnly cast throws InvalidCastException.
        /// </summary>
        private void AddField(ALLATRO.UI.Controls.Label label, string caption, Control editor, string name, int x, int y, bool readOnly)
        {
            label.Location = new System.Drawing.Point(x, y + 2);
            label.Size = new System.Drawing.Size(64, 16);
            label.Text = caption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            editor.Location = new System.Drawing.Point(x + 74, y);
            editor.Name = name;
            editor.Size = new System.Drawing.Size(150, 21);
            ((DevExpress.XtraEditors.BaseEdit)editor).Properties.ReadOnly = readOnly;
            this.Controls.Add(label);
            this.Controls.Add(editor);
        }
        #endregion
    }
}
