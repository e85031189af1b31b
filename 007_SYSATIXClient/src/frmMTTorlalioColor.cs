/*
 * A dialog that edits one MTTorlalioColor entity's color code and color name. On load,
 * ResetDataSource copies the entity into the two text boxes and proposes a code for a new entity
 * that has none. Pressing OK checks that neither box is blank, writes the trimmed values back to
 * the entity and closes with DialogResult.OK. This form does not save the entity itself. Once the
 * entity is persistent, its code box stays read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using SYSATIX.Entity;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.Utils;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client
{
    public class frmMTTorlalioColor : ALLATRO.UI.FormEx
    {
        private bool enableEdit;

        private SYSATIX.Entity.MTTorlalioColor entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Authorize.AuthorizableControl allowAddAttach;
        private ALLATRO.UI.Authorize.AuthorizableControl allowDeleteAttach;
        private ALLATRO.UI.Controls.Label labelColorCode;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioColor;
        private ALLATRO.UI.Controls.TextEdit txtColorCode;
        private ALLATRO.UI.Controls.Label label1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor creates a blank entity but leaves EnableEdit false, so on load both
        /// boxes come up read-only unless the caller sets EnableEdit first.
        /// </summary>
        public frmMTTorlalioColor()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            this.entity = new SYSATIX.Entity.MTTorlalioColor();
        }

        public frmMTTorlalioColor(SYSATIX.Entity.MTTorlalioColor entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (this.Entity != null)
            {
                ResetDataSource(this.Entity, this.EnableEdit);
            }
        }

        protected override void OnActivatedEx(EventArgs e)
        {
            base.OnActivatedEx(e);
            this.txtTorlalioColor.Focus();
        }

        /// <summary>
        /// The entity argument must be an MTTorlalioColor. Any other type fails the cast, and a
        /// null argument fails at the IsPersistent check below.
        /// </summary>
        public override void ResetDataSource(object entity, bool allowEdit)
        {
            this.Entity = (SYSATIX.Entity.MTTorlalioColor)entity;
            this.EnableEdit = allowEdit;

            // Only a new entity with no code gets a proposed one. A code the caller has already
            // set is kept.
            if (!this.Entity.IsPersistent && string.IsNullOrEmpty(this.Entity.ColorCode))
            {
                this.Entity.ColorCode = GetNextColorCode();
            }

            this.txtColorCode.Text = this.Entity.ColorCode;
            this.txtTorlalioColor.Text = this.Entity.TorlalioColor;
            this.txtColorCode.ReadOnly = !allowEdit;
            this.txtTorlalioColor.ReadOnly = !allowEdit;
            // A saved entity's code cannot be changed, whatever allowEdit says. Only its name
            // stays editable.
            if (this.Entity.IsPersistent)
            {
                this.txtColorCode.ReadOnly = true;
            }
        }

        /// <summary>
        /// Loads every color, sorts them by ColorSeq from high to low and returns the top value
        /// plus one as text. For example, sequences 3, 7 and 5 give "8". With no colors it returns
        /// an empty string, so the user must type a code. The result comes from ColorSeq, not from
        /// existing ColorCode values.
        /// </summary>
        private string GetNextColorCode()
        {
            PersistenceCollection<SYSATIX.Entity.MTTorlalioColor> colors = new PersistenceCollection<SYSATIX.Entity.MTTorlalioColor>();
            colors.Retrieve();

            List<MTTorlalioColor> sortColors = colors.Sort(delegate(SYSATIX.Entity.MTTorlalioColor x, SYSATIX.Entity.MTTorlalioColor y)
            {
                // The arguments are swapped (y compared to x), which gives descending order, so
                // index 0 holds the highest sequence.
                return y.ColorSeq.CompareTo(x.ColorSeq);
            });
            if (sortColors.Count > 0)
            {
                return (sortColors[0].ColorSeq + 1).ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // The finally block turns the hourglass off on every exit, including the early returns
            // for validation.
            WaitHandler.Hourglass(true);
            try
            {
                // The code is checked before the name. On a blank field the dialog stays open with
                // focus on that box, and the entity is left unchanged.
                if (this.txtColorCode.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入颜色代码");
                    this.txtColorCode.Focus();
                    return;
                }
                if (this.txtTorlalioColor.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请输入颜色名称");
                    this.txtTorlalioColor.Focus();
                    return;
                }
                this.Entity.ColorCode = this.txtColorCode.Text.Trim();
                this.Entity.TorlalioColor = this.txtTorlalioColor.Text.Trim();

                DialogResult = DialogResult.OK;
                this.Close();
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }

        /// <summary>
        /// The designer also makes this the form's CancelButton, so pressing Escape runs the same
        /// close path.
        /// </summary>
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.allowAddAttach = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.allowDeleteAttach = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.labelColorCode = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTorlalioColor = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtColorCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.cmdOk, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.cmdOk, "摩托车产品信息维护");
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.cmdOk, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.cmdOk.Location = new System.Drawing.Point(94, 94);
            this.cmdOk.Name = "cmdOk";
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.cmdOk, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(84, 37);
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.cmdClose, "EB8C7586-018A-4ADA-9679-6821913B12FC");
            this.cmdClose.Location = new System.Drawing.Point(184, 94);
            this.cmdClose.Name = "cmdClose";
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(84, 37);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // allowAddAttach
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.allowAddAttach, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.allowAddAttach, "");
            this.allowAddAttach.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.allowAddAttach, "9B6DABFE-C296-42A3-A7E2-B3BBB0A27EAC");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.allowAddAttach, "");
            this.allowAddAttach.ReadOnly = false;
            this.allowAddAttach.RightEnable = true;
            // 
            // allowDeleteAttach
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this.allowDeleteAttach, true);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this.allowDeleteAttach, "");
            this.allowDeleteAttach.Enabled = true;
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this.allowDeleteAttach, "22316FB1-2305-41F6-8F6C-C13FFACD2392");
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this.allowDeleteAttach, "");
            this.allowDeleteAttach.ReadOnly = false;
            this.allowDeleteAttach.RightEnable = true;
            // 
            // labelColorCode
            // 
            this.labelColorCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColorCode.Location = new System.Drawing.Point(28, 15);
            this.labelColorCode.Name = "labelColorCode";
            this.labelColorCode.Size = new System.Drawing.Size(55, 14);
            this.labelColorCode.TabIndex = 140;
            this.labelColorCode.Text = "颜色代码";
            this.labelColorCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTorlalioColor
            // 
            this.txtTorlalioColor.AllowNullInput = false;
            this.txtTorlalioColor.EditMaskType = ALLATRO.UI.Controls.EditMaskType.DefaultMask;
            this.txtTorlalioColor.EnterMoveNextControl = true;
            this.txtTorlalioColor.Location = new System.Drawing.Point(104, 39);
            this.txtTorlalioColor.MaxLength = 0;
            this.txtTorlalioColor.Name = "txtTorlalioColor";
            this.txtTorlalioColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtTorlalioColor.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtTorlalioColor.Properties.Appearance.Options.UseBackColor = true;
            this.txtTorlalioColor.ReadOnly = false;
            this.txtTorlalioColor.Size = new System.Drawing.Size(144, 21);
            this.txtTorlalioColor.TabIndex = 1;
            this.txtTorlalioColor.ValidateGroup = null;
            // 
            // txtColorCode
            // 
            this.txtColorCode.AllowNullInput = false;
            this.txtColorCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.DefaultMask;
            this.txtColorCode.EnterMoveNextControl = true;
            this.txtColorCode.Location = new System.Drawing.Point(104, 15);
            this.txtColorCode.MaxLength = 0;
            this.txtColorCode.Name = "txtColorCode";
            this.txtColorCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtColorCode.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtColorCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtColorCode.ReadOnly = false;
            this.txtColorCode.Size = new System.Drawing.Size(144, 21);
            this.txtColorCode.TabIndex = 0;
            this.txtColorCode.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 157;
            this.label1.Text = "颜色名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMTTorlalioColor
            // 
            ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScroll = true;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(345, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtColorCode);
            this.Controls.Add(this.txtTorlalioColor);
            this.Controls.Add(this.labelColorCode);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this, "摩托车产品维护");
            ALLATRO.UI.Authorize.AuthorizProvider.SetID(this, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMTTorlalioColor";
            ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.Text = "产品信息 ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public SYSATIX.Entity.MTTorlalioColor Entity
        {
            get { return entity; }
            set { entity = value; }
        }
    }
}
