/*
 * Dialog that shows or edits one warehouse slot record (BRAMENEX.Entity.WHSlots). The entity and
 * edit flag are supplied through the constructor or properties before the form loads. On load, a
 * new record gets its audit fields stamped from the current user session. The entity is then bound
 * to the form's controls, and the three lookup lists start filling from their providers. The
 * buttons close the dialog with a result code that tells the caller whether the user confirmed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.Detail
{
    public class frmWHSlots : ALLATRO.UI.FormEx
    {
        private bool enableEdit;
        private BRAMENEX.Entity.WHSlots entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.Label labelWarehouseCode;
        private ALLATRO.UI.Controls.Label labelSlot;
        private ALLATRO.UI.Controls.Label labelParentSlot;
        private ALLATRO.UI.Controls.Label labelLevel;
        private ALLATRO.UI.Controls.Label labelFitter;
        private ALLATRO.UI.Controls.Label labelSlotType;
        private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
        private ALLATRO.UI.Controls.LookUpEdit lkpWarehouseCode;
        private ALLATRO.UI.Controls.TextEdit txtSlot;
        private ALLATRO.UI.Controls.LookUpEdit lkpParentSlot;
        private ALLATRO.UI.Controls.SpinEdit spiLevel;
        private ALLATRO.UI.Controls.TextEdit txtFitter;
        private ALLATRO.UI.Controls.TextEdit txtSlotType;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmWHSlots()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Entity and EnableEdit must be set before the form loads, because OnLoadEx reads both;
        /// the parameterless constructor leaves Entity null, so loading then skips stamping and
        /// binding.
        /// </summary>
        public frmWHSlots(BRAMENEX.Entity.WHSlots entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        public BRAMENEX.Entity.WHSlots Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        #region 自动生成代码

        /// <summary>
        /// Stamping runs before Binding, and the lookup lists are started last, after the controls
        /// are bound.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Only a record not yet persisted is stamped, and only when a user session exists.
            // Each audit field is written only if the entity's persistence info lists a property
            // of that name, so entities lacking some of them are left alone. Create and
            // last-update fields get the same user, office and current time.
            if (Entity != null && !Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            { 
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))              Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode); 
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))        Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode); 
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))          Entity.SetAttributeValue("CreateDatetime", DateTime.Now); 
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))         Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode); 
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))         Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode); 
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))         Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now); 
            } 
 
            // EnableEdit is passed to Binding, so the same form serves both viewing and editing.
            if (this.Entity != null)
                base.Binding(this.Controls, typeof(BRAMENEX.Entity.WHSlots), this.Entity, EnableEdit);
            // The company list comes from the company provider, the warehouse list from the
            // warehouse provider and the parent slot list from the slot provider.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), this.lkpCompanyCode, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHWarehouseProvider), this.lkpWarehouseCode, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHSlotsProvider), this.lkpParentSlot, true, true);
        }

        
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns Cancel, which a caller checking for OK treats as not confirmed.
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // Unlike cmdOk_Click, this does not set OK, so a caller that checks for OK treats
            // closing as not confirmed.
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container only on an explicit dispose, before the base class
        /// releases the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out labels at x=10 and x=276 with their editors at x=116 and x=382, in rows 22
        /// pixels apart starting at y=17. Each editor's Properties setup is bracketed by
        /// BeginInit/EndInit.
        /// </summary>
        protected virtual void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWHSlots));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.labelWarehouseCode = new ALLATRO.UI.Controls.Label();
            this.labelSlot = new ALLATRO.UI.Controls.Label();
            this.labelParentSlot = new ALLATRO.UI.Controls.Label();
            this.labelLevel = new ALLATRO.UI.Controls.Label();
            this.labelFitter = new ALLATRO.UI.Controls.Label();
            this.labelSlotType = new ALLATRO.UI.Controls.Label();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpWarehouseCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtSlot = new ALLATRO.UI.Controls.TextEdit();
            this.lkpParentSlot = new ALLATRO.UI.Controls.LookUpEdit();
            this.spiLevel = new ALLATRO.UI.Controls.SpinEdit();
            this.txtFitter = new ALLATRO.UI.Controls.TextEdit();
            this.txtSlotType = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParentSlot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlotType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(96, 16);
            this.labelCompanyCode.TabIndex = 1;
            this.labelCompanyCode.Text = "公司";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // labelWarehouseCode
            // 
            this.labelWarehouseCode.AutoSize = false;
            this.labelWarehouseCode.Location = new System.Drawing.Point(276, 17);
            this.labelWarehouseCode.Name = "labelWarehouseCode";
            this.labelWarehouseCode.Size = new System.Drawing.Size(96, 16);
            this.labelWarehouseCode.TabIndex = 3;
            this.labelWarehouseCode.Text = "仓库编码";
            this.labelWarehouseCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelWarehouseCode);
            // 
            // labelSlot
            // 
            this.labelSlot.AutoSize = false;
            this.labelSlot.Location = new System.Drawing.Point(10, 39);
            this.labelSlot.Name = "labelSlot";
            this.labelSlot.Size = new System.Drawing.Size(96, 16);
            this.labelSlot.TabIndex = 5;
            this.labelSlot.Text = "库位编码";
            this.labelSlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSlot);
            // 
            // labelParentSlot
            // 
            this.labelParentSlot.AutoSize = false;
            this.labelParentSlot.Location = new System.Drawing.Point(276, 39);
            this.labelParentSlot.Name = "labelParentSlot";
            this.labelParentSlot.Size = new System.Drawing.Size(96, 16);
            this.labelParentSlot.TabIndex = 7;
            this.labelParentSlot.Text = "上级库位";
            this.labelParentSlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelParentSlot);
            // 
            // labelLevel
            // 
            this.labelLevel.AutoSize = false;
            this.labelLevel.Location = new System.Drawing.Point(10, 61);
            this.labelLevel.Name = "labelLevel";
            this.labelLevel.Size = new System.Drawing.Size(96, 16);
            this.labelLevel.TabIndex = 9;
            this.labelLevel.Text = "级别";
            this.labelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLevel);
            // 
            // labelFitter
            // 
            this.labelFitter.AutoSize = false;
            this.labelFitter.Location = new System.Drawing.Point(276, 61);
            this.labelFitter.Name = "labelFitter";
            this.labelFitter.Size = new System.Drawing.Size(96, 16);
            this.labelFitter.TabIndex = 11;
            this.labelFitter.Text = "适合堆放车型";
            this.labelFitter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFitter);
            // 
            // labelSlotType
            // 
            this.labelSlotType.AutoSize = false;
            this.labelSlotType.Location = new System.Drawing.Point(10, 83);
            this.labelSlotType.Name = "labelSlotType";
            this.labelSlotType.Size = new System.Drawing.Size(96, 16);
            this.labelSlotType.TabIndex = 13;
            this.labelSlotType.Text = "库位类别";
            this.labelSlotType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSlotType);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(116, 12);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 2;
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.Controls.Add(this.lkpCompanyCode);
            // 
            // lkpWarehouseCode
            // 
            this.lkpWarehouseCode.Location = new System.Drawing.Point(382, 12);
            this.lkpWarehouseCode.Name = "lkpWarehouseCode";
            this.lkpWarehouseCode.Size = new System.Drawing.Size(160, 160);
            this.lkpWarehouseCode.TabIndex = 4;
            this.lkpWarehouseCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpWarehouseCode.ReadOnly = false;
            this.Controls.Add(this.lkpWarehouseCode);
            // 
            // txtSlot
            // 
            this.txtSlot.Location = new System.Drawing.Point(116, 34);
            this.txtSlot.Name = "txtSlot";
            this.txtSlot.Size = new System.Drawing.Size(160, 160);
            this.txtSlot.TabIndex = 6;
            this.txtSlot.ReadOnly = false;
            this.Controls.Add(this.txtSlot);
            // 
            // lkpParentSlot
            // 
            this.lkpParentSlot.Location = new System.Drawing.Point(382, 34);
            this.lkpParentSlot.Name = "lkpParentSlot";
            this.lkpParentSlot.Size = new System.Drawing.Size(160, 160);
            this.lkpParentSlot.TabIndex = 8;
            this.lkpParentSlot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpParentSlot.ReadOnly = false;
            this.Controls.Add(this.lkpParentSlot);
            // 
            // spiLevel
            // 
            this.spiLevel.Location = new System.Drawing.Point(116, 56);
            this.spiLevel.Name = "spiLevel";
            this.spiLevel.Size = new System.Drawing.Size(160, 160);
            this.spiLevel.TabIndex = 10;
            this.spiLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiLevel.EditValue = new decimal(new int[] { 0, 0, 0, 0});
            this.spiLevel.ReadOnly = false;
            this.Controls.Add(this.spiLevel);
            // 
            // txtFitter
            // 
            this.txtFitter.Location = new System.Drawing.Point(382, 56);
            this.txtFitter.Name = "txtFitter";
            this.txtFitter.Size = new System.Drawing.Size(160, 160);
            this.txtFitter.TabIndex = 12;
            this.txtFitter.ReadOnly = false;
            this.Controls.Add(this.txtFitter);
            // 
            // txtSlotType
            // 
            this.txtSlotType.Location = new System.Drawing.Point(116, 78);
            this.txtSlotType.Name = "txtSlotType";
            this.txtSlotType.Size = new System.Drawing.Size(160, 160);
            this.txtSlotType.TabIndex = 14;
            this.txtSlotType.ReadOnly = false;
            this.Controls.Add(this.txtSlotType);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(417, 104);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(482, 104);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParentSlot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlotType.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 139);
            this.Name = "frmWHSlots";
            this.Text = "查看仓库库位";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
