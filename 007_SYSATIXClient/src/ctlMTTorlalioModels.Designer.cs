using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;

using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;

using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;

using G2.Session;
using ALLATRO.Persistence;
namespace SYSATIX.Client
{
    public class ctlMTTorlalioModels : ALLATRO.UI.Controls.UserControl
    {
        #region Ctor & private prop


        /// <summary>
        /// 构造默认的控件
        /// </summary>
        public ctlMTTorlalioModels()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 根据给出的实体构造新的控件
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <param name="enableEdit">是否可以编辑,只读或者编辑</param>
        public ctlMTTorlalioModels(MTTorlalioModels entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;

            this.mediaEdit1.BusinessObject = Entity;
        }
        /// <summary>
        /// 是否可以编辑
        /// </summary>
        private bool enableEdit;

        /// <summary>
        /// 获取或设置一个值,指控件是否可以编辑
        /// </summary>
        public bool EnableEdit
        {
            get
            {
                return enableEdit;
            }
            set
            {
                enableEdit = value;
            }
        }

        /// <summary>
        /// 当前编辑的车型实体
        /// </summary>
        private MTTorlalioModels entity;

        /// <summary>
        /// 获取或设置当前编辑的车型实体
        /// </summary>
        public MTTorlalioModels Entity
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
            }
        }
        #endregion

        protected override void OnLoadEx(EventArgs e)
        {

            base.OnLoadEx(e);

            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession()!=null)
            {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }

            if (this.Entity != null)
            {
                this.ResetDataSource(this.Entity, EnableEdit);
            }

            // 初始化LookUpEdit的数据源,必须在此处方法里进行,因为此时页面已经加载了
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTEngineModelsProvider), this.lkpEngineModels, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDPackageTypeViewProvider), this.lkpPackageType, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTEngineTypeProvider), this.lkpEngineType, true, false);
            List<CDDictionary> dictionarieList = CDDictionaryType.GetSalesGradeList();
            if (dictionarieList.Count > 0)
            {
                this.rdoSalesGrade.Properties.Items.Clear();
                for (int i = 0; i < dictionarieList.Count; i++)
                {
                    this.rdoSalesGrade.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(dictionarieList[i].Code, dictionarieList[i].Description));
                }
            }
            
        }

        public override void ResetDataSource(object entity, bool allowEdit)
        {
            this.Entity = (MTTorlalioModels)entity;
            this.EnableEdit = allowEdit;
            base.ResetDataSource(entity, allowEdit);
            // 车型代码,如果已经保存到数据库则不允许编辑
            this.txtTorlalioModels.ReadOnly = ((PersistenceEntity)entity).IsPersistent;
            this.mediaEdit1.BusinessObject = (MTTorlalioModels)entity;
            this.mediaEdit1.RefreshMediaSource();
            this.lblIsStop.Visible = this.Entity != null && !this.Entity.IsActivity && this.Entity.IsPersistent;
            this.txtGradesType.ReadOnly = true;
            this.txtFrameType.ReadOnly = true;
            this.txtGBClass.ReadOnly = true;
            this.chkIsNewTorlalioModels.ReadOnly = true;
            this.chkIsActivity.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;

            this.txtLastUpdateUser.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;

        }
        private void cmdActivity_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("此操作将会设置当前车型下所有产品设置为启用状态,是否继续此操作？", "车型启用提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.chkIsActivity.Checked = this.Entity.IsActivity = true;
                this.Entity.TorlalioProductList.ForEach(t => t.IsActivity = true);
                this.lblIsStop.Visible = this.Entity != null && !this.Entity.IsActivity && this.Entity.IsPersistent;
                MessageBox.Show("已经设置，请点击工具栏的【保存】以使设置生效！");
            }
        }

        private void cdmUnActivity_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("此操作将会设置当前车型下所有产品设置为停用状态,是否继续此操作？", "车型停用提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.chkIsActivity.Checked = this.Entity.IsActivity = false;
                this.Entity.TorlalioProductList.ForEach(t => t.IsActivity = false);
                this.lblIsStop.Visible = this.Entity != null && !this.Entity.IsActivity && this.Entity.IsPersistent;
                
                MessageBox.Show("已经设置，请点击工具栏的【保存】以使设置生效！");
            }
        }
        private void label4_Click(object sender, EventArgs e)
        {

        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cdmUnActivity = new ALLATRO.UI.Controls.Button();
            this.cmdActivity = new ALLATRO.UI.Controls.Button();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtGradesType = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtFrameType = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtGBClass = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lblIsStop = new ALLATRO.UI.Controls.Label(this.components);
            this.label6 = new ALLATRO.UI.Controls.Label(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtModelsId = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtSeqNum = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.chkIsNewTorlalioModels = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.labelMarketTime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCutOffTime = new ALLATRO.UI.Controls.Label(this.components);
            this.dteMarketTime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteCutOffTime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.rdoSalesGrade = new ALLATRO.UI.Controls.RadioBox(this.components);
            this.txtConfiguration = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelConfiguration = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelTorlalioModels = new ALLATRO.UI.Controls.Label(this.components);
            this.labelModelsName = new ALLATRO.UI.Controls.Label(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.车体类别 = new ALLATRO.UI.Controls.Label(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.labelEngineModels = new ALLATRO.UI.Controls.Label(this.components);
            this.labelGradesType = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPackageType = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTorlalioModels = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtModelsName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpEngineType = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpEngineModels = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpPackageType = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.chkIsActivity = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.mediaEdit1 = new ALLATRO.UI.Controls.MediaEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrameType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGBClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNewTorlalioModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMarketTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCutOffTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSalesGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEngineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEngineModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cdmUnActivity
            // 
            this.cdmUnActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cdmUnActivity, true);
            this.AuthorizProvider.SetDescription(this.cdmUnActivity, "停用车型");
            this.AuthorizProvider.SetID(this.cdmUnActivity, "E8C9B105-8442-4376-8F2A-8C5B73FC8A20");
            this.cdmUnActivity.Location = new System.Drawing.Point(454, 575);
            this.cdmUnActivity.Name = "cdmUnActivity";
            this.AuthorizProvider.SetParent(this.cdmUnActivity, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.cdmUnActivity.ReadOnly = false;
            this.cdmUnActivity.RightEnable = true;
            this.cdmUnActivity.Size = new System.Drawing.Size(80, 36);
            this.cdmUnActivity.TabIndex = 1;
            this.cdmUnActivity.Text = "停用";
            this.cdmUnActivity.Click += new System.EventHandler(this.cdmUnActivity_Click);
            // 
            // cmdActivity
            // 
            this.cmdActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdActivity, true);
            this.AuthorizProvider.SetDescription(this.cmdActivity, "启用车型");
            this.AuthorizProvider.SetID(this.cmdActivity, "EDB0C802-D44A-433E-9E1D-B02847A14642");
            this.cmdActivity.Location = new System.Drawing.Point(368, 575);
            this.cmdActivity.Name = "cmdActivity";
            this.AuthorizProvider.SetParent(this.cmdActivity, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.cmdActivity.ReadOnly = false;
            this.cmdActivity.RightEnable = true;
            this.cmdActivity.Size = new System.Drawing.Size(80, 36);
            this.cmdActivity.TabIndex = 0;
            this.cmdActivity.Text = "启用";
            this.cmdActivity.Click += new System.EventHandler(this.cmdActivity_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(664, 572);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtGradesType);
            this.xtraTabPage1.Controls.Add(this.txtFrameType);
            this.xtraTabPage1.Controls.Add(this.txtGBClass);
            this.xtraTabPage1.Controls.Add(this.lblIsStop);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.txtModelsId);
            this.xtraTabPage1.Controls.Add(this.txtSeqNum);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.chkIsNewTorlalioModels);
            this.xtraTabPage1.Controls.Add(this.labelMarketTime);
            this.xtraTabPage1.Controls.Add(this.labelCutOffTime);
            this.xtraTabPage1.Controls.Add(this.dteMarketTime);
            this.xtraTabPage1.Controls.Add(this.dteCutOffTime);
            this.xtraTabPage1.Controls.Add(this.rdoSalesGrade);
            this.xtraTabPage1.Controls.Add(this.txtConfiguration);
            this.xtraTabPage1.Controls.Add(this.txtRemark);
            this.xtraTabPage1.Controls.Add(this.labelConfiguration);
            this.xtraTabPage1.Controls.Add(this.labelRemark);
            this.xtraTabPage1.Controls.Add(this.labelTorlalioModels);
            this.xtraTabPage1.Controls.Add(this.labelModelsName);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.车体类别);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.labelEngineModels);
            this.xtraTabPage1.Controls.Add(this.labelGradesType);
            this.xtraTabPage1.Controls.Add(this.labelPackageType);
            this.xtraTabPage1.Controls.Add(this.labelCreateUser);
            this.xtraTabPage1.Controls.Add(this.labelCreateDatetime);
            this.xtraTabPage1.Controls.Add(this.labelLastUpdateUser);
            this.xtraTabPage1.Controls.Add(this.labelLastUpdateDatetime);
            this.xtraTabPage1.Controls.Add(this.txtTorlalioModels);
            this.xtraTabPage1.Controls.Add(this.txtModelsName);
            this.xtraTabPage1.Controls.Add(this.lkpEngineType);
            this.xtraTabPage1.Controls.Add(this.lkpEngineModels);
            this.xtraTabPage1.Controls.Add(this.lkpPackageType);
            this.xtraTabPage1.Controls.Add(this.chkIsActivity);
            this.xtraTabPage1.Controls.Add(this.txtCreateUser);
            this.xtraTabPage1.Controls.Add(this.dteCreateDatetime);
            this.xtraTabPage1.Controls.Add(this.txtLastUpdateUser);
            this.xtraTabPage1.Controls.Add(this.dteLastUpdateDatetime);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(655, 540);
            this.xtraTabPage1.Text = "车型信息";
            // 
            // txtGradesType
            // 
            this.txtGradesType.AllowNullInput = true;
            this.txtGradesType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtGradesType.EnterMoveNextControl = true;
            this.txtGradesType.Location = new System.Drawing.Point(86, 58);
            this.txtGradesType.MaxLength = 0;
            this.txtGradesType.Name = "txtGradesType";
            this.txtGradesType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtGradesType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtGradesType.Properties.Appearance.Options.UseBackColor = true;
            this.txtGradesType.Properties.ReadOnly = true;
            this.txtGradesType.ReadOnly = true;
            this.txtGradesType.Size = new System.Drawing.Size(160, 21);
            this.txtGradesType.TabIndex = 166;
            this.txtGradesType.ValidateGroup = null;
            // 
            // txtFrameType
            // 
            this.txtFrameType.AllowNullInput = true;
            this.txtFrameType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtFrameType.EnterMoveNextControl = true;
            this.txtFrameType.Location = new System.Drawing.Point(86, 106);
            this.txtFrameType.MaxLength = 0;
            this.txtFrameType.Name = "txtFrameType";
            this.txtFrameType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtFrameType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtFrameType.Properties.Appearance.Options.UseBackColor = true;
            this.txtFrameType.Properties.ReadOnly = true;
            this.txtFrameType.ReadOnly = true;
            this.txtFrameType.Size = new System.Drawing.Size(160, 21);
            this.txtFrameType.TabIndex = 165;
            this.txtFrameType.ValidateGroup = null;
            // 
            // txtGBClass
            // 
            this.txtGBClass.AllowNullInput = true;
            this.txtGBClass.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtGBClass.EnterMoveNextControl = true;
            this.txtGBClass.Location = new System.Drawing.Point(368, 179);
            this.txtGBClass.MaxLength = 0;
            this.txtGBClass.Name = "txtGBClass";
            this.txtGBClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtGBClass.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtGBClass.Properties.Appearance.Options.UseBackColor = true;
            this.txtGBClass.Properties.ReadOnly = true;
            this.txtGBClass.ReadOnly = true;
            this.txtGBClass.Size = new System.Drawing.Size(160, 21);
            this.txtGBClass.TabIndex = 164;
            this.txtGBClass.ValidateGroup = null;
            // 
            // lblIsStop
            // 
            this.lblIsStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblIsStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblIsStop.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsStop.ForeColor = System.Drawing.Color.Red;
            this.lblIsStop.Location = new System.Drawing.Point(164, 170);
            this.lblIsStop.Name = "lblIsStop";
            this.lblIsStop.Size = new System.Drawing.Size(102, 32);
            this.lblIsStop.TabIndex = 159;
            this.lblIsStop.Text = "已停用";
            this.lblIsStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(283, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 16);
            this.label6.TabIndex = 163;
            this.label6.Text = "排放标准";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(283, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 14);
            this.label5.TabIndex = 161;
            this.label5.Text = "型号规格";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtModelsId
            // 
            this.txtModelsId.AllowNullInput = true;
            this.txtModelsId.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtModelsId.EnterMoveNextControl = true;
            this.txtModelsId.Location = new System.Drawing.Point(368, 106);
            this.txtModelsId.MaxLength = 0;
            this.txtModelsId.Name = "txtModelsId";
            this.txtModelsId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtModelsId.ReadOnly = false;
            this.txtModelsId.Size = new System.Drawing.Size(160, 21);
            this.txtModelsId.TabIndex = 8;
            this.txtModelsId.ValidateGroup = null;
            // 
            // txtSeqNum
            // 
            this.txtSeqNum.AllowNullInput = true;
            this.txtSeqNum.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtSeqNum.EnterMoveNextControl = true;
            this.txtSeqNum.Location = new System.Drawing.Point(402, 11);
            this.txtSeqNum.MaxLength = 0;
            this.txtSeqNum.Name = "txtSeqNum";
            this.txtSeqNum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSeqNum.Properties.Mask.EditMask = "n0";
            this.txtSeqNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSeqNum.ReadOnly = false;
            this.txtSeqNum.Size = new System.Drawing.Size(125, 21);
            this.txtSeqNum.TabIndex = 1;
            this.txtSeqNum.ValidateGroup = null;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(343, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 157;
            this.label3.Text = "顺序号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsNewTorlalioModels
            // 
            this.chkIsNewTorlalioModels.AllowNullInput = false;
            this.chkIsNewTorlalioModels.Location = new System.Drawing.Point(80, 182);
            this.chkIsNewTorlalioModels.MaxLength = 0;
            this.chkIsNewTorlalioModels.Name = "chkIsNewTorlalioModels";
            this.chkIsNewTorlalioModels.Properties.Caption = "新车型";
            this.chkIsNewTorlalioModels.Properties.ReadOnly = true;
            this.chkIsNewTorlalioModels.ReadOnly = true;
            this.chkIsNewTorlalioModels.Size = new System.Drawing.Size(74, 19);
            this.chkIsNewTorlalioModels.TabIndex = 14;
            this.chkIsNewTorlalioModels.ValidateGroup = null;
            // 
            // labelMarketTime
            // 
            this.labelMarketTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMarketTime.Location = new System.Drawing.Point(4, 209);
            this.labelMarketTime.Name = "labelMarketTime";
            this.labelMarketTime.Size = new System.Drawing.Size(79, 14);
            this.labelMarketTime.TabIndex = 153;
            this.labelMarketTime.Text = "投放市场时间";
            this.labelMarketTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCutOffTime
            // 
            this.labelCutOffTime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCutOffTime.Location = new System.Drawing.Point(307, 209);
            this.labelCutOffTime.Name = "labelCutOffTime";
            this.labelCutOffTime.Size = new System.Drawing.Size(55, 14);
            this.labelCutOffTime.TabIndex = 154;
            this.labelCutOffTime.Text = "停产时间";
            this.labelCutOffTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteMarketTime
            // 
            this.dteMarketTime.AllowNullInput = true;
            this.dteMarketTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteMarketTime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteMarketTime.EnterMoveNextControl = true;
            this.dteMarketTime.Location = new System.Drawing.Point(86, 206);
            this.dteMarketTime.MaxLength = 0;
            this.dteMarketTime.Name = "dteMarketTime";
            this.dteMarketTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteMarketTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteMarketTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteMarketTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteMarketTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteMarketTime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteMarketTime.Properties.NullText = "____-__-__ __:__";
            this.dteMarketTime.ReadOnly = false;
            this.dteMarketTime.Size = new System.Drawing.Size(160, 21);
            this.dteMarketTime.TabIndex = 12;
            this.dteMarketTime.ValidateGroup = null;
            // 
            // dteCutOffTime
            // 
            this.dteCutOffTime.AllowNullInput = true;
            this.dteCutOffTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteCutOffTime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCutOffTime.EnterMoveNextControl = true;
            this.dteCutOffTime.Location = new System.Drawing.Point(368, 206);
            this.dteCutOffTime.MaxLength = 0;
            this.dteCutOffTime.Name = "dteCutOffTime";
            this.dteCutOffTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCutOffTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCutOffTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCutOffTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCutOffTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCutOffTime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteCutOffTime.Properties.NullText = "____-__-__ __:__";
            this.dteCutOffTime.ReadOnly = false;
            this.dteCutOffTime.Size = new System.Drawing.Size(160, 21);
            this.dteCutOffTime.TabIndex = 13;
            this.dteCutOffTime.ValidateGroup = null;
            // 
            // rdoSalesGrade
            // 
            this.rdoSalesGrade.AllowNullInput = true;
            this.rdoSalesGrade.EnterMoveNextControl = true;
            this.rdoSalesGrade.Location = new System.Drawing.Point(86, 131);
            this.rdoSalesGrade.MaxLength = 0;
            this.rdoSalesGrade.Name = "rdoSalesGrade";
            this.rdoSalesGrade.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoSalesGrade.Properties.Appearance.Options.UseBackColor = true;
            this.rdoSalesGrade.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.rdoSalesGrade.Properties.Columns = 2;
            this.rdoSalesGrade.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("重点主推", "重点主推"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("主推", "主推"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("普通", "普通")});
            this.rdoSalesGrade.ReadOnly = false;
            this.rdoSalesGrade.Size = new System.Drawing.Size(380, 47);
            this.rdoSalesGrade.TabIndex = 9;
            this.rdoSalesGrade.ValidateGroup = null;
            // 
            // txtConfiguration
            // 
            this.txtConfiguration.AllowNullInput = true;
            this.txtConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtConfiguration.Location = new System.Drawing.Point(86, 233);
            this.txtConfiguration.MaxLength = 0;
            this.txtConfiguration.Name = "txtConfiguration";
            this.txtConfiguration.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtConfiguration.ReadOnly = false;
            this.txtConfiguration.Size = new System.Drawing.Size(441, 175);
            this.txtConfiguration.TabIndex = 15;
            this.txtConfiguration.ValidateGroup = null;
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemark.Location = new System.Drawing.Point(86, 414);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(442, 73);
            this.txtRemark.TabIndex = 18;
            this.txtRemark.ValidateGroup = null;
            // 
            // labelConfiguration
            // 
            this.labelConfiguration.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfiguration.Location = new System.Drawing.Point(52, 235);
            this.labelConfiguration.Name = "labelConfiguration";
            this.labelConfiguration.Size = new System.Drawing.Size(31, 14);
            this.labelConfiguration.TabIndex = 78;
            this.labelConfiguration.Text = "配置";
            this.labelConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(52, 416);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(31, 14);
            this.labelRemark.TabIndex = 83;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTorlalioModels
            // 
            this.labelTorlalioModels.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioModels.Location = new System.Drawing.Point(28, 14);
            this.labelTorlalioModels.Name = "labelTorlalioModels";
            this.labelTorlalioModels.Size = new System.Drawing.Size(55, 14);
            this.labelTorlalioModels.TabIndex = 54;
            this.labelTorlalioModels.Text = "车型代码";
            this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelModelsName
            // 
            this.labelModelsName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModelsName.Location = new System.Drawing.Point(28, 37);
            this.labelModelsName.Name = "labelModelsName";
            this.labelModelsName.Size = new System.Drawing.Size(55, 14);
            this.labelModelsName.TabIndex = 57;
            this.labelModelsName.Text = "车型名称";
            this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(4, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 14);
            this.label2.TabIndex = 65;
            this.label2.Text = "销售推广层次";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 车体类别
            // 
            this.车体类别.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.车体类别.ForeColor = System.Drawing.Color.Black;
            this.车体类别.Location = new System.Drawing.Point(28, 109);
            this.车体类别.Name = "车体类别";
            this.车体类别.Size = new System.Drawing.Size(55, 14);
            this.车体类别.TabIndex = 65;
            this.车体类别.Text = "车体类别";
            this.车体类别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(40, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 65;
            this.label1.Text = "排气量";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEngineModels
            // 
            this.labelEngineModels.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEngineModels.ForeColor = System.Drawing.Color.Red;
            this.labelEngineModels.Location = new System.Drawing.Point(283, 85);
            this.labelEngineModels.Name = "labelEngineModels";
            this.labelEngineModels.Size = new System.Drawing.Size(74, 14);
            this.labelEngineModels.TabIndex = 65;
            this.labelEngineModels.Text = "发动机类别";
            this.labelEngineModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGradesType
            // 
            this.labelGradesType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradesType.ForeColor = System.Drawing.Color.Black;
            this.labelGradesType.Location = new System.Drawing.Point(52, 61);
            this.labelGradesType.Name = "labelGradesType";
            this.labelGradesType.Size = new System.Drawing.Size(31, 14);
            this.labelGradesType.TabIndex = 69;
            this.labelGradesType.Text = "档次";
            this.labelGradesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPackageType
            // 
            this.labelPackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPackageType.Location = new System.Drawing.Point(283, 61);
            this.labelPackageType.Name = "labelPackageType";
            this.labelPackageType.Size = new System.Drawing.Size(74, 14);
            this.labelPackageType.TabIndex = 71;
            this.labelPackageType.Text = "包装类型";
            this.labelPackageType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(28, 493);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(55, 14);
            this.labelCreateUser.TabIndex = 74;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(307, 493);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelCreateDatetime.TabIndex = 75;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(28, 518);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateUser.TabIndex = 76;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(307, 518);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateDatetime.TabIndex = 77;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTorlalioModels
            // 
            this.txtTorlalioModels.AllowNullInput = true;
            this.txtTorlalioModels.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtTorlalioModels.EnterMoveNextControl = true;
            this.txtTorlalioModels.Location = new System.Drawing.Point(86, 11);
            this.txtTorlalioModels.MaxLength = 0;
            this.txtTorlalioModels.Name = "txtTorlalioModels";
            this.txtTorlalioModels.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioModels.ReadOnly = false;
            this.txtTorlalioModels.Size = new System.Drawing.Size(160, 21);
            this.txtTorlalioModels.TabIndex = 0;
            this.txtTorlalioModels.ValidateGroup = null;
            // 
            // txtModelsName
            // 
            this.txtModelsName.AllowNullInput = true;
            this.txtModelsName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtModelsName.EnterMoveNextControl = true;
            this.txtModelsName.Location = new System.Drawing.Point(86, 34);
            this.txtModelsName.MaxLength = 0;
            this.txtModelsName.Name = "txtModelsName";
            this.txtModelsName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtModelsName.ReadOnly = false;
            this.txtModelsName.Size = new System.Drawing.Size(441, 21);
            this.txtModelsName.TabIndex = 2;
            this.txtModelsName.ValidateGroup = null;
            // 
            // lkpEngineType
            // 
            this.lkpEngineType.AllowNullInput = true;
            this.lkpEngineType.CodeField = null;
            this.lkpEngineType.EnterMoveNextControl = true;
            this.lkpEngineType.Location = new System.Drawing.Point(86, 82);
            this.lkpEngineType.MaxLength = 0;
            this.lkpEngineType.Name = "lkpEngineType";
            this.lkpEngineType.NameControl = null;
            this.lkpEngineType.NameField = null;
            this.lkpEngineType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpEngineType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEngineType.Properties.NullText = "";
            this.lkpEngineType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpEngineType.ReadOnly = false;
            this.lkpEngineType.Size = new System.Drawing.Size(160, 21);
            this.lkpEngineType.TabIndex = 5;
            this.lkpEngineType.ValidateGroup = null;
            // 
            // lkpEngineModels
            // 
            this.lkpEngineModels.AllowNullInput = true;
            this.lkpEngineModels.CodeField = null;
            this.lkpEngineModels.EnterMoveNextControl = true;
            this.lkpEngineModels.Location = new System.Drawing.Point(368, 82);
            this.lkpEngineModels.MaxLength = 0;
            this.lkpEngineModels.Name = "lkpEngineModels";
            this.lkpEngineModels.NameControl = null;
            this.lkpEngineModels.NameField = null;
            this.lkpEngineModels.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpEngineModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEngineModels.Properties.NullText = "";
            this.lkpEngineModels.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpEngineModels.ReadOnly = false;
            this.lkpEngineModels.Size = new System.Drawing.Size(160, 21);
            this.lkpEngineModels.TabIndex = 6;
            this.lkpEngineModels.ValidateGroup = null;
            // 
            // lkpPackageType
            // 
            this.lkpPackageType.AllowNullInput = true;
            this.lkpPackageType.CodeField = null;
            this.lkpPackageType.EnterMoveNextControl = true;
            this.lkpPackageType.Location = new System.Drawing.Point(368, 58);
            this.lkpPackageType.MaxLength = 0;
            this.lkpPackageType.Name = "lkpPackageType";
            this.lkpPackageType.NameControl = null;
            this.lkpPackageType.NameField = null;
            this.lkpPackageType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPackageType.Properties.NullText = "";
            this.lkpPackageType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPackageType.ReadOnly = false;
            this.lkpPackageType.Size = new System.Drawing.Size(160, 21);
            this.lkpPackageType.TabIndex = 4;
            this.lkpPackageType.ValidateGroup = null;
            // 
            // chkIsActivity
            // 
            this.chkIsActivity.AllowNullInput = false;
            this.chkIsActivity.Location = new System.Drawing.Point(255, 12);
            this.chkIsActivity.MaxLength = 0;
            this.chkIsActivity.Name = "chkIsActivity";
            this.chkIsActivity.Properties.Caption = "是否启用";
            this.chkIsActivity.Properties.ReadOnly = true;
            this.chkIsActivity.ReadOnly = true;
            this.chkIsActivity.Size = new System.Drawing.Size(82, 19);
            this.chkIsActivity.TabIndex = 1;
            this.chkIsActivity.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(86, 490);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 15;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(368, 490);
            this.dteCreateDatetime.MaxLength = 0;
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCreateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteCreateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCreateDatetime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCreateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteCreateDatetime.TabIndex = 16;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(86, 515);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 17;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(368, 515);
            this.dteLastUpdateDatetime.MaxLength = 0;
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteLastUpdateDatetime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteLastUpdateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteLastUpdateDatetime.TabIndex = 18;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.mediaEdit1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(655, 540);
            this.xtraTabPage2.Text = "车型图片";
            // 
            // mediaEdit1
            // 
            this.AuthorizProvider.SetAuthorizable(this.mediaEdit1, false);
            this.mediaEdit1.AuthorizeEnable4Delete = false;
            this.mediaEdit1.AuthorizeEnable4New = false;
            this.mediaEdit1.AuthorizeEnable4Open = false;
            this.mediaEdit1.AuthorizeID4Delete = "5E7ABD75-60D3-4E5B-A969-125EB7B8696A";
            this.mediaEdit1.AuthorizeID4New = "32F96874-0033-4E5E-B743-BF6E38E0D143";
            this.mediaEdit1.AuthorizeID4Open = "5E7ABD75-60D3-4E5B-A969-125EB7B8696A";
            this.mediaEdit1.BusinessFieldName = "TorlalioModels";
            this.mediaEdit1.BusinessObject = null;
            this.mediaEdit1.DataSource = null;
            this.AuthorizProvider.SetDescription(this.mediaEdit1, "");
            this.mediaEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AuthorizProvider.SetID(this.mediaEdit1, "6C476C07-0390-4A0D-9725-E992F81B89B9");
            this.mediaEdit1.Location = new System.Drawing.Point(0, 0);
            this.mediaEdit1.Name = "mediaEdit1";
            this.AuthorizProvider.SetParent(this.mediaEdit1, "");
            this.mediaEdit1.ReadOnly = false;
            this.mediaEdit1.RightEnable = true;
            this.mediaEdit1.Size = new System.Drawing.Size(655, 540);
            this.mediaEdit1.TabIndex = 1;
            // 
            // ctlMTTorlalioModels
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.cdmUnActivity);
            this.Controls.Add(this.cmdActivity);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "374911B0-CFD1-4FD0-A698-9C8C75A5C7EB");
            this.Name = "ctlMTTorlalioModels";
            this.AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(670, 614);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGradesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrameType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGBClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeqNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNewTorlalioModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMarketTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCutOffTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSalesGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEngineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEngineModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALLATRO.UI.Controls.Button cdmUnActivity;
        private ALLATRO.UI.Controls.Button cmdActivity;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private ALLATRO.UI.Controls.MemoEdit txtConfiguration;
        private ALLATRO.UI.Controls.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Label labelConfiguration;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelTorlalioModels;
        private ALLATRO.UI.Controls.Label labelModelsName;
        private ALLATRO.UI.Controls.Label labelEngineModels;
        private ALLATRO.UI.Controls.Label labelGradesType;
        private ALLATRO.UI.Controls.Label labelPackageType;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioModels;
        private ALLATRO.UI.Controls.TextEdit txtModelsName;
        private ALLATRO.UI.Controls.LookUpEdit lkpEngineModels;
        private ALLATRO.UI.Controls.LookUpEdit lkpPackageType;
        private ALLATRO.UI.Controls.CheckEdit chkIsActivity;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ALLATRO.UI.Controls.MediaEdit mediaEdit1;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.LookUpEdit lkpEngineType;
        private ALLATRO.UI.Controls.Label 车体类别;
        private ALLATRO.UI.Controls.RadioBox rdoSalesGrade;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.CheckEdit chkIsNewTorlalioModels;
        private ALLATRO.UI.Controls.Label labelMarketTime;
        private ALLATRO.UI.Controls.Label labelCutOffTime;
        private ALLATRO.UI.Controls.DateEdit dteMarketTime;
        private ALLATRO.UI.Controls.DateEdit dteCutOffTime;
        private ALLATRO.UI.Controls.TextEdit txtSeqNum;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Label lblIsStop;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.TextEdit txtModelsId;
        private ALLATRO.UI.Controls.TextEdit txtGradesType;
        private ALLATRO.UI.Controls.TextEdit txtFrameType;
        private ALLATRO.UI.Controls.TextEdit txtGBClass;
        private ALLATRO.UI.Controls.Label label6;

    }
}
