/*
 * A modal dialog for picking one product class from a lookup list. On load the lookup is filled
 * from SOLBENOProdClassList.Instance.ClassList. The OK handler reads Input, which turns the
 * selected ClassCode into its SOLBENOClass row, and closes with DialogResult.OK only when such a
 * row exists. Otherwise a tip is shown and the dialog stays open. Callers should check the dialog
 * result before they read Input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using SOLBENO.Client.Provider;
using SOLBENO.Entity;
using ALLATRO.UI.Controls;
using ALLATRO.UI;
using ALLATRO.Persistence;

namespace SOLBENO.Client.Basice
{
	/// <summary>
	/// Summary description for frmInputProdClass.
	/// </summary>
	public class frmInputProdClass : ALLATRO.UI.FormEx
	{
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Button cmdOk;
        /// <summary>
        /// Its EditValue holds a ClassCode, and the text shows ClassName; null input is allowed, so
        /// the box can be left empty.
        /// </summary>
        private ALLATRO.UI.Controls.LookUpEdit lkpClass;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmInputProdClass()
		{
            InitializeComponent();
		}

        /// <summary>
        /// 用户输入
        /// </summary>
        public SOLBENOClass Input
        {
            get
            {
                // Maps the selected ClassCode back to its SOLBENOClass row; the result is null when
                // nothing is chosen or the code is not in the data source, and it is refreshed on
                // every read.
                _value = (SOLBENOClass)lkpClass.Properties.GetDataSourceRowByKeyValue(lkpClass.EditValue);    
                return _value;
            }
        }
        /// <summary>
        /// Holds the row that Input resolved most recently; each read of Input overwrites it.
        /// </summary>
        private SOLBENOClass _value = null;
        
        /// <summary>
        /// 窗口装载事件发生时执行
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);

            // Bound on load, so the items come from SOLBENOProdClassList when the dialog opens; they
            // must have ClassCode and ClassName, the value and display members set in the
            // designer.
            this.lkpClass.Properties.DataSource = SOLBENOProdClassList.Instance.ClassList;
        }

        /// <summary>
        /// 响应Ok按钮事件
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // Input resolves the row again at this point, so a code that is not in the bound list
            // gives null and blocks OK.
            if (Input != null)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The dialog stays open so the user can choose again, and no dialog result is set.
                this.ShowAutoHideTips("未选择数据!", 2);
                return;
            }
        }

        /// <summary>
        /// 响应取消按钮事件
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so the Escape key and this click both return Cancel to the caller.
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the label and the lookup, which were created with the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.lkpClass = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择物资种类";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AuthorizProvider.SetID(this.cmdCancel, "76DC8D18-4DE7-4D0D-AAF9-1747013C4ADE");
            this.cmdCancel.Location = new System.Drawing.Point(185, 69);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(60, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "3E805BE7-C014-4F79-BD72-ED8714CF15FF");
            this.cmdOk.Location = new System.Drawing.Point(119, 69);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 23);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Text = "确定";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // lkpClass
            // 
            this.lkpClass.AllowNullInput = true;
            this.lkpClass.CodeField = null;
            this.lkpClass.EnterMoveNextControl = true;
            this.lkpClass.Location = new System.Drawing.Point(119, 17);
            this.lkpClass.MaxLength = 0;
            this.lkpClass.Name = "lkpClass";
            this.lkpClass.NameControl = null;
            this.lkpClass.NameField = null;
            this.lkpClass.ReadOnly = false;
            this.lkpClass.Size = new System.Drawing.Size(144, 21);
            this.lkpClass.TabIndex = 18;
            this.lkpClass.ValidateGroup = null;
            this.lkpClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassCode", "种类", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassName", "名称", 50)});
            this.lkpClass.Properties.DisplayMember = "ClassName";
            this.lkpClass.Properties.NullText = "";
            this.lkpClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpClass.Properties.ValueMember = "ClassCode";
            // 
            // frmInputProdClass
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(272, 104);
            this.Controls.Add(this.lkpClass);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.label1);
            this.AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputProdClass";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "物资种类输入";
            this.AcceptButton = this.cmdOk;
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}        
}
