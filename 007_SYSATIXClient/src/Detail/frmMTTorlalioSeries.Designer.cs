using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using G2.Glob;
using System.Runtime.Serialization.Formatters.Binary;
using ALLATRO.Utils;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using G2.Session;
using G2.Serial;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using DevExpress.XtraTreeList.Nodes;
using G2.Factory;
using SYSATIX.Client.Detail;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SYSATIX.Client.Provider;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.Detail
{
    public class frmMTTorlalioSeries : ALLATRO.UI.FormEx
    {
        private bool enableEdit;
        private MTTorlalioSeries entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelTorlalioSeries;
        private ALLATRO.UI.Controls.Label labelSeqNum;
        private ALLATRO.UI.Controls.Label labelSeriesId;
        private ALLATRO.UI.Controls.Label labelTorlalioBrand;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelTorlalioClass;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioSeries;
        private ALLATRO.UI.Controls.SpinEdit spiSeqNum;
        private ALLATRO.UI.Controls.TextEdit txtSeriesId;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioBrand;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioClass;
        private ALLATRO.UI.Controls.TextEdit txtRemark;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;

        private System.ComponentModel.IContainer components = null;

        public frmMTTorlalioSeries()
        {
            InitializeComponent();
        }

        public frmMTTorlalioSeries(MTTorlalioSeries entity, bool enableEdit)
            : this()
        {
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        // 允许编辑（True-新建和修改;False-查看）
        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }
        // 当前实体类
        public MTTorlalioSeries Entity
        {
            get { return this.entity; }
            set { this.entity = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            #region 新建时,赋值用户信息
            if (Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);

                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }
            #endregion
            if (Entity != null)
                Binding(Controls, typeof(MTTorlalioSeries), Entity, EnableEdit);
            #region 初始化DEV控件数据
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), lkpTorlalioBrand, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioClassProvider), lkpTorlalioClass, true, true);
            #endregion
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTTorlalioSeries));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label();
            this.labelSeqNum = new ALLATRO.UI.Controls.Label();
            this.labelSeriesId = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioClass = new ALLATRO.UI.Controls.Label();
            this.labelRemark = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.txtTorlalioSeries = new ALLATRO.UI.Controls.TextEdit();
            this.spiSeqNum = new ALLATRO.UI.Controls.SpinEdit();
            this.txtSeriesId = new ALLATRO.UI.Controls.TextEdit();
            this.lkpTorlalioBrand = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            this.lkpTorlalioClass = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();

            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiSeqNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriesId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // labelTorlalioSeries
            this.labelTorlalioSeries.AutoSize = false;
            this.labelTorlalioSeries.Location = new System.Drawing.Point(10, 17);
            this.labelTorlalioSeries.Name = "labelTorlalioSeries";
            this.labelTorlalioSeries.Size = new System.Drawing.Size(128, 16);
            this.labelTorlalioSeries.TabIndex = 1;
            this.labelTorlalioSeries.Text = "系列";
            this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioSeries);
            // labelSeqNum
            this.labelSeqNum.AutoSize = false;
            this.labelSeqNum.Location = new System.Drawing.Point(308, 17);
            this.labelSeqNum.Name = "labelSeqNum";
            this.labelSeqNum.Size = new System.Drawing.Size(128, 16);
            this.labelSeqNum.TabIndex = 3;
            this.labelSeqNum.Text = "序号";
            this.labelSeqNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSeqNum);
            // labelSeriesId
            this.labelSeriesId.AutoSize = false;
            this.labelSeriesId.Location = new System.Drawing.Point(10, 39);
            this.labelSeriesId.Name = "labelSeriesId";
            this.labelSeriesId.Size = new System.Drawing.Size(128, 16);
            this.labelSeriesId.TabIndex = 5;
            this.labelSeriesId.Text = "SeriesId";
            this.labelSeriesId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSeriesId);
            // labelTorlalioBrand
            this.labelTorlalioBrand.AutoSize = false;
            this.labelTorlalioBrand.Location = new System.Drawing.Point(308, 39);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size(128, 16);
            this.labelTorlalioBrand.TabIndex = 7;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioBrand);
            // labelDescription
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 61);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(128, 16);
            this.labelDescription.TabIndex = 9;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // labelTorlalioClass
            this.labelTorlalioClass.AutoSize = false;
            this.labelTorlalioClass.Location = new System.Drawing.Point(10, 83);
            this.labelTorlalioClass.Name = "labelTorlalioClass";
            this.labelTorlalioClass.Size = new System.Drawing.Size(128, 16);
            this.labelTorlalioClass.TabIndex = 11;
            this.labelTorlalioClass.Text = "款式";
            this.labelTorlalioClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioClass);
            // labelRemark
            this.labelRemark.AutoSize = false;
            this.labelRemark.Location = new System.Drawing.Point(10, 105);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(128, 16);
            this.labelRemark.TabIndex = 13;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRemark);
            // labelCreateUser
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 127);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(128, 16);
            this.labelCreateUser.TabIndex = 15;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);
            // labelCreateDatetime
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(308, 127);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(128, 16);
            this.labelCreateDatetime.TabIndex = 17;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateDatetime);
            // labelLastUpdateUser
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 149);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(128, 16);
            this.labelLastUpdateUser.TabIndex = 19;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);
            // labelLastUpdateDatetime
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(308, 149);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(128, 16);
            this.labelLastUpdateDatetime.TabIndex = 21;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);
            // txtTorlalioSeries
            this.txtTorlalioSeries.Location = new System.Drawing.Point(148, 12);
            this.txtTorlalioSeries.Name = "txtTorlalioSeries";
            this.txtTorlalioSeries.ReadOnly = false;
            this.txtTorlalioSeries.Size = new System.Drawing.Size(160, 160);
            this.txtTorlalioSeries.TabIndex = 2;
            this.Controls.Add(this.txtTorlalioSeries);
            // spiSeqNum
            this.spiSeqNum.Location = new System.Drawing.Point(446, 12);
            this.spiSeqNum.Name = "spiSeqNum";
            this.spiSeqNum.ReadOnly = false;
            this.spiSeqNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiSeqNum.EditValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.spiSeqNum.Size = new System.Drawing.Size(160, 160);
            this.spiSeqNum.TabIndex = 4;
            this.Controls.Add(this.spiSeqNum);
            // txtSeriesId
            this.txtSeriesId.Location = new System.Drawing.Point(148, 34);
            this.txtSeriesId.Name = "txtSeriesId";
            this.txtSeriesId.ReadOnly = false;
            this.txtSeriesId.Size = new System.Drawing.Size(160, 160);
            this.txtSeriesId.TabIndex = 6;
            this.Controls.Add(this.txtSeriesId);
            // lkpTorlalioBrand
            this.lkpTorlalioBrand.Location = new System.Drawing.Point(446, 34);
            this.lkpTorlalioBrand.Name = "lkpTorlalioBrand";
            this.lkpTorlalioBrand.ReadOnly = false;
            this.lkpTorlalioBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioBrand.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioBrand.TabIndex = 8;
            this.Controls.Add(this.lkpTorlalioBrand);
            // txtDescription
            this.txtDescription.Location = new System.Drawing.Point(148, 56);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(458, 458);
            this.txtDescription.TabIndex = 10;
            this.Controls.Add(this.txtDescription);
            // lkpTorlalioClass
            this.lkpTorlalioClass.Location = new System.Drawing.Point(148, 78);
            this.lkpTorlalioClass.Name = "lkpTorlalioClass";
            this.lkpTorlalioClass.ReadOnly = false;
            this.lkpTorlalioClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioClass.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioClass.TabIndex = 12;
            this.Controls.Add(this.lkpTorlalioClass);
            // txtRemark
            this.txtRemark.Location = new System.Drawing.Point(148, 100);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(458, 458);
            this.txtRemark.TabIndex = 14;
            this.Controls.Add(this.txtRemark);
            // txtCreateUser
            this.txtCreateUser.Location = new System.Drawing.Point(148, 122);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 16;
            this.Controls.Add(this.txtCreateUser);
            // dteCreateDatetime
            this.dteCreateDatetime.Location = new System.Drawing.Point(446, 122);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 18;
            this.Controls.Add(this.dteCreateDatetime);
            // txtLastUpdateUser
            this.txtLastUpdateUser.Location = new System.Drawing.Point(148, 144);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 20;
            this.Controls.Add(this.txtLastUpdateUser);
            // dteLastUpdateDatetime
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(446, 144);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 22;
            this.Controls.Add(this.dteLastUpdateDatetime);
            // cmdOk
            this.cmdOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(481, 170);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            // cmdClose
            this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(546, 170);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            // frmMTTorlalioSeries
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiSeqNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriesId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(626, 205);
            this.Name = "frmMTTorlalioSeries";
            this.Text = "查看摩托车系列";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
