using System;
using System.Drawing;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Detail
{
    partial class frmCDStorageStatusTypeView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new Button();
            this.cmdClose = new Button();
            this.labelStorageStatusType = new Label(this.components);
            this.labelDescription = new Label(this.components);
            this.txtStorageStatusType = new TextEdit(this.components);
            this.txtDescription = new TextEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageStatusType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "FF64A5DB-66EB-4CC6-8463-0D15FBBEB932");
            this.cmdOk.Location = new System.Drawing.Point(353, 82);
            this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "6E1D5E61-50CB-4F0D-8BE9-F260B4912F20");
            this.cmdClose.Location = new System.Drawing.Point(418, 82);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // labelStorageStatusType
            // 
            this.labelStorageStatusType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStorageStatusType.Location = new System.Drawing.Point(10, 17);
            this.labelStorageStatusType.Name = "labelStorageStatusType";
            this.labelStorageStatusType.Size = new System.Drawing.Size(64, 16);
            this.labelStorageStatusType.TabIndex = 1;
            this.labelStorageStatusType.Text = "库存状态";
            this.labelStorageStatusType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStorageStatusType
            // 
            this.txtStorageStatusType.AllowNullInput = true;
            this.txtStorageStatusType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.String;
            this.txtStorageStatusType.EnterMoveNextControl = true;
            this.txtStorageStatusType.Location = new System.Drawing.Point(84, 12);
            this.txtStorageStatusType.MaxLength = 0;
            this.txtStorageStatusType.Name = "txtStorageStatusType";
            this.txtStorageStatusType.ReadOnly = false;
            this.txtStorageStatusType.Size = new System.Drawing.Size(160, 21);
            this.txtStorageStatusType.TabIndex = 2;
            this.txtStorageStatusType.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EditMaskType = ALLATRO.UI.Controls.EditMaskType.String;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(394, 21);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ValidateGroup = null;
            // 
            // frmCDStorageStatusTypeView
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Controls.Add(this.labelStorageStatusType);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.txtStorageStatusType);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "C6D122B4-1514-4CC6-99EF-EC8926624F93");
            this.Name = "frmCDStorageStatusTypeView";
            AuthorizProvider.SetParent(this, "");
            this.Text = "查看库存状态定义";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageStatusType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Button cmdOk;
        private Button cmdClose;
        private Label labelStorageStatusType;
        private Label labelDescription;
        private TextEdit txtStorageStatusType;
        private TextEdit txtDescription;
    }
}
