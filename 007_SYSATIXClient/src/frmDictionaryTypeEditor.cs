/*
 * Shows a fixed-size dialog for editing one CDDictionaryType. The constructor builds the controls,
 * wires the OK and Cancel buttons, then hands the form's controls and the item to the inherited
 * Binding call. The buttons only set DialogResult, so the caller reads the outcome after the
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.UI;
using SYSATIX.Entity;

namespace SYSATIX.Client
{
    public class frmDictionaryTypeEditor : FormEx
    {
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Label labelCodeType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelPrefix;
        private ALLATRO.UI.Controls.Label labelCodeLen;
        private ALLATRO.UI.Controls.Label labelRegularExpression;
        private ALLATRO.UI.Controls.TextEdit txtCodeType;
        private ALLATRO.UI.Controls.MemoEdit memRemark;
        private ALLATRO.UI.Controls.TextEdit txtPrefix;
        private ALLATRO.UI.Controls.SpinEdit spiCodeLen;
        private ALLATRO.UI.Controls.CheckEdit chkIsFix;
        private ALLATRO.UI.Controls.MemoEdit memRegularExpression;
        private ALLATRO.UI.Controls.CheckEdit chkIsSystem;
        private ALLATRO.UI.Controls.TextEdit txtDescription;

        private System.ComponentModel.IContainer components = null;

        public frmDictionaryTypeEditor(CDDictionaryType item)
        {
            this.InitializeComponent();

            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);

            // Must run after InitializeComponent, because the controls it receives are only added
            // to Controls there.
            this.Binding(this.Controls, typeof(CDDictionaryType), item, true);
        }

        #region 事件

        //取消按钮事件
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        //确定按钮事件
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // On a modally shown form, setting DialogResult closes it. No check is made here, so
            // OK returns whatever the controls hold.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds only the labels and editors created with it. When disposing is
            // false, other managed objects are left untouched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.labelCodeType = new ALLATRO.UI.Controls.Label(components);
            this.labelDescription = new ALLATRO.UI.Controls.Label(components);
            this.labelPrefix = new ALLATRO.UI.Controls.Label(components);
            this.labelCodeLen = new ALLATRO.UI.Controls.Label(components);
            this.labelRegularExpression = new ALLATRO.UI.Controls.Label(components);
            this.txtCodeType = new ALLATRO.UI.Controls.TextEdit(components);
            this.memRemark = new ALLATRO.UI.Controls.MemoEdit(components);
            this.txtPrefix = new ALLATRO.UI.Controls.TextEdit(components);
            this.spiCodeLen = new ALLATRO.UI.Controls.SpinEdit(components);
            this.chkIsFix = new ALLATRO.UI.Controls.CheckEdit(components);
            this.memRegularExpression = new ALLATRO.UI.Controls.MemoEdit(components);
            this.chkIsSystem = new ALLATRO.UI.Controls.CheckEdit(components);
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit(components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCodeLen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRegularExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, true);
            this.AuthorizProvider.SetDescription(this.cmdOk, "代码数据维护");
            this.AuthorizProvider.SetID(this.cmdOk, "2AB771A6-4AEC-4533-9774-F86C321A9DA3");
            this.cmdOk.Location = new System.Drawing.Point(383, 190);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(72, 24);
            this.cmdOk.TabIndex = 17;
            this.cmdOk.Text = "确定";
            // 
            // cmdCancel
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AuthorizProvider.SetID(this.cmdCancel, "7AD5A80B-3817-4164-8E72-8DDA7A2D574B");
            this.cmdCancel.Location = new System.Drawing.Point(462, 190);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(72, 24);
            this.cmdCancel.TabIndex = 17;
            this.cmdCancel.Text = "取消";
            // 
            // labelCodeType
            // 
            this.labelCodeType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCodeType.Location = new System.Drawing.Point(49, 18);
            this.labelCodeType.Name = "labelCodeType";
            this.labelCodeType.Size = new System.Drawing.Size(67, 16);
            this.labelCodeType.TabIndex = 27;
            this.labelCodeType.Text = "代码类型";
            this.labelCodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(66, 105);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(45, 16);
            this.labelDescription.TabIndex = 29;
            this.labelDescription.Text = "说明";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPrefix
            // 
            this.labelPrefix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrefix.Location = new System.Drawing.Point(49, 40);
            this.labelPrefix.Name = "labelPrefix";
            this.labelPrefix.Size = new System.Drawing.Size(67, 16);
            this.labelPrefix.TabIndex = 31;
            this.labelPrefix.Text = "代码前缀";
            this.labelPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCodeLen
            // 
            this.labelCodeLen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCodeLen.Location = new System.Drawing.Point(283, 39);
            this.labelCodeLen.Name = "labelCodeLen";
            this.labelCodeLen.Size = new System.Drawing.Size(67, 16);
            this.labelCodeLen.TabIndex = 33;
            this.labelCodeLen.Text = "代码长度";
            this.labelCodeLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRegularExpression
            // 
            this.labelRegularExpression.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRegularExpression.Location = new System.Drawing.Point(-28, 64);
            this.labelRegularExpression.Name = "labelRegularExpression";
            this.labelRegularExpression.Size = new System.Drawing.Size(144, 16);
            this.labelRegularExpression.TabIndex = 36;
            this.labelRegularExpression.Text = "代码校验正则表达式";
            this.labelRegularExpression.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodeType
            // 
            this.txtCodeType.AllowNullInput = true;
            this.txtCodeType.EnterMoveNextControl = true;
            this.txtCodeType.Location = new System.Drawing.Point(117, 12);
            this.txtCodeType.MaxLength = 0;
            this.txtCodeType.Name = "txtCodeType";
            this.txtCodeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCodeType.Properties.CharacterCasing = CharacterCasing.Normal;
            this.txtCodeType.ReadOnly = false;
            this.txtCodeType.Size = new System.Drawing.Size(160, 21);
            this.txtCodeType.TabIndex = 28;
            this.txtCodeType.ValidateGroup = null;
            // 
            // memRemark
            // 
            this.memRemark.AllowNullInput = true;
            this.memRemark.Location = new System.Drawing.Point(117, 104);
            this.memRemark.MaxLength = 0;
            this.memRemark.Name = "memRemark";
            this.memRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.memRemark.ReadOnly = false;
            this.memRemark.Size = new System.Drawing.Size(417, 55);
            this.memRemark.TabIndex = 30;
            this.memRemark.ValidateGroup = null;
            // 
            // txtPrefix
            // 
            this.txtPrefix.AllowNullInput = true;
            this.txtPrefix.EnterMoveNextControl = true;
            this.txtPrefix.Location = new System.Drawing.Point(117, 37);
            this.txtPrefix.MaxLength = 0;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtPrefix.Properties.CharacterCasing = CharacterCasing.Normal;
            this.txtPrefix.ReadOnly = false;
            this.txtPrefix.Size = new System.Drawing.Size(160, 21);
            this.txtPrefix.TabIndex = 32;
            this.txtPrefix.ValidateGroup = null;
            // 
            // spiCodeLen
            // 
            this.spiCodeLen.AllowNullInput = true;
            this.spiCodeLen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiCodeLen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiCodeLen.Location = new System.Drawing.Point(356, 37);
            this.spiCodeLen.MaxLength = 0;
            this.spiCodeLen.Name = "spiCodeLen";
            this.spiCodeLen.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spiCodeLen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiCodeLen.ReadOnly = false;
            this.spiCodeLen.Size = new System.Drawing.Size(60, 21);
            this.spiCodeLen.TabIndex = 34;
            this.spiCodeLen.ValidateGroup = null;
            // 
            // chkIsFix
            // 
            this.chkIsFix.AllowNullInput = false;
            this.chkIsFix.Location = new System.Drawing.Point(117, 165);
            this.chkIsFix.MaxLength = 0;
            this.chkIsFix.Name = "chkIsFix";
            this.chkIsFix.Properties.Caption = "是否固定长度";
            this.chkIsFix.ReadOnly = false;
            this.chkIsFix.Size = new System.Drawing.Size(112, 19);
            this.chkIsFix.TabIndex = 35;
            this.chkIsFix.ValidateGroup = null;
            // 
            // memRegularExpression
            // 
            this.memRegularExpression.AllowNullInput = true;
            this.memRegularExpression.Location = new System.Drawing.Point(117, 64);
            this.memRegularExpression.MaxLength = 0;
            this.memRegularExpression.Name = "memRegularExpression";
            this.memRegularExpression.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.memRegularExpression.ReadOnly = false;
            this.memRegularExpression.Size = new System.Drawing.Size(417, 34);
            this.memRegularExpression.TabIndex = 37;
            this.memRegularExpression.ValidateGroup = null;
            // 
            // chkIsSystem
            // 
            this.chkIsSystem.AllowNullInput = false;
            this.chkIsSystem.Location = new System.Drawing.Point(269, 165);
            this.chkIsSystem.MaxLength = 0;
            this.chkIsSystem.Name = "chkIsSystem";
            this.chkIsSystem.Properties.Caption = "是否为系统代码";
            this.chkIsSystem.ReadOnly = false;
            this.chkIsSystem.Size = new System.Drawing.Size(132, 19);
            this.chkIsSystem.TabIndex = 38;
            this.chkIsSystem.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(283, 12);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDescription.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(254, 21);
            this.txtDescription.TabIndex = 28;
            this.txtDescription.ValidateGroup = null;
            // 
            // frmDictionaryTypeEditor
            // 
            this.AcceptButton = this.cmdOk;
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(549, 227);
            this.Controls.Add(this.labelCodeType);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelPrefix);
            this.Controls.Add(this.labelCodeLen);
            this.Controls.Add(this.labelRegularExpression);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCodeType);
            this.Controls.Add(this.memRemark);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.spiCodeLen);
            this.Controls.Add(this.chkIsFix);
            this.Controls.Add(this.memRegularExpression);
            this.Controls.Add(this.chkIsSystem);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmDictionaryTypeEditor";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "代码类型编辑窗口";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCodeLen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRegularExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
