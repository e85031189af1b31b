namespace SYSATIX.Client.Detail
{
    /// <summary>
    /// 车型明细窗体
    /// </summary>
    public class frmMTTorlalioModels : ALLATRO.UI.FormEx
    {

        #region 成员属性

        /// <summary>
        /// 设置/取得 实体时标志，为真表示可以编辑，否则为只读
        /// </summary>
        private bool enableEdit;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// 实体成员变量
        /// </summary>
        private BRAMENEX.Entity.MTTorlalioModels entity;
        /// <summary>
        /// 设置/取得 实体
        /// </summary>
        public BRAMENEX.Entity.MTTorlalioModels Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        /// <summary>
        /// 重写装载方法
        /// </summary>
        protected override void OnLoadEx(System.EventArgs e)
        {
            #region  初始化界面
            base.OnLoadEx(e);
            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) { this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode); }
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) { this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode); }
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) { this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now); }
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) { this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode); }
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) { this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode); }
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) { this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now); }
            }
            if (this.Entity != null) { this.Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioModels), this.Entity, EnableEdit); }
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), lkpTorlalioBrand, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioCategoryProvider), lkpTorlalioCategory, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioSeriesProvider), lkpTorlalioSeries, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTEngineModelsProvider), lkpEngineModels, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDGradesTypeViewProvider), lkpGradesType, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDPackageTypeViewProvider), lkpPackageType, true, true);
            #endregion
        }
        #endregion

        #region  用户操作
        /// <summary>
        /// 确认创建动作
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            ///关闭当前窗口
            this.Close();
        }
        /// <summary>
        /// 取消操作
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 关闭操作
        /// </summary>
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public frmMTTorlalioModels()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public frmMTTorlalioModels(BRAMENEX.Entity.MTTorlalioModels entity, bool enableEdit)
            : this()
        {
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTTorlalioModels));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelTorlalioModels = new ALLATRO.UI.Controls.Label();
            this.labelSeqNum = new ALLATRO.UI.Controls.Label();
            this.labelModelsId = new ALLATRO.UI.Controls.Label();
            this.labelModelsName = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioCategory = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label();
            this.labelEngineModels = new ALLATRO.UI.Controls.Label();
            this.labelGradesType = new ALLATRO.UI.Controls.Label();
            this.labelPackageType = new ALLATRO.UI.Controls.Label();
            this.labelFrameType = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioClass = new ALLATRO.UI.Controls.Label();
            this.labelGBClass = new ALLATRO.UI.Controls.Label();
            this.labelEngineType = new ALLATRO.UI.Controls.Label();
            this.labelSalesGrade = new ALLATRO.UI.Controls.Label();
            this.labelConfiguration = new ALLATRO.UI.Controls.Label();
            this.labelProperties = new ALLATRO.UI.Controls.Label();
            this.labelSellingPoint = new ALLATRO.UI.Controls.Label();
            this.labelFuelCapacity = new ALLATRO.UI.Controls.Label();
            this.labelFuelEconomy = new ALLATRO.UI.Controls.Label();
            this.labelMarketTime = new ALLATRO.UI.Controls.Label();
            this.labelCutOffTime = new ALLATRO.UI.Controls.Label();
            this.labelRemark = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.txtTorlalioModels = new ALLATRO.UI.Controls.TextEdit();
            this.spiSeqNum = new ALLATRO.UI.Controls.SpinEdit();
            this.txtModelsId = new ALLATRO.UI.Controls.TextEdit();
            this.txtModelsName = new ALLATRO.UI.Controls.TextEdit();
            this.lkpTorlalioBrand = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpTorlalioCategory = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpTorlalioSeries = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpEngineModels = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpGradesType = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpPackageType = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtFrameType = new ALLATRO.UI.Controls.TextEdit();
            this.txtTorlalioClass = new ALLATRO.UI.Controls.TextEdit();
            this.txtGBClass = new ALLATRO.UI.Controls.TextEdit();
            this.txtEngineType = new ALLATRO.UI.Controls.TextEdit();
            this.txtSalesGrade = new ALLATRO.UI.Controls.TextEdit();
            this.txtConfiguration = new ALLATRO.UI.Controls.TextEdit();
            this.memProperties = new ALLATRO.UI.Controls.MemoEdit();
            this.memSellingPoint = new ALLATRO.UI.Controls.MemoEdit();
            this.spiFuelCapacity = new ALLATRO.UI.Controls.SpinEdit();
            this.spiFuelEconomy = new ALLATRO.UI.Controls.SpinEdit();
            this.dteMarketTime = new ALLATRO.UI.Controls.DateEdit();
            this.dteCutOffTime = new ALLATRO.UI.Controls.DateEdit();
            this.chkIsActivity = new ALLATRO.UI.Controls.CheckEdit();
            this.chkIsNewTorlalioModels = new ALLATRO.UI.Controls.CheckEdit();
            this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiSeqNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEngineModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGradesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrameType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGBClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memProperties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memSellingPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiFuelCapacity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiFuelEconomy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMarketTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCutOffTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNewTorlalioModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTorlalioModels
            // 
            this.labelTorlalioModels.AutoSize = false;
            this.labelTorlalioModels.Location = new System.Drawing.Point(10, 17);
            this.labelTorlalioModels.Name = "labelTorlalioModels";
            this.labelTorlalioModels.Size = new System.Drawing.Size(208, 16);
            this.labelTorlalioModels.TabIndex = 1;
            this.labelTorlalioModels.Text = "车型代码";
            this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioModels);
            // 
            // labelSeqNum
            // 
            this.labelSeqNum.AutoSize = false;
            this.labelSeqNum.Location = new System.Drawing.Point(388, 17);
            this.labelSeqNum.Name = "labelSeqNum";
            this.labelSeqNum.Size = new System.Drawing.Size(208, 16);
            this.labelSeqNum.TabIndex = 3;
            this.labelSeqNum.Text = "序号";
            this.labelSeqNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSeqNum);
            // 
            // labelModelsId
            // 
            this.labelModelsId.AutoSize = false;
            this.labelModelsId.Location = new System.Drawing.Point(10, 39);
            this.labelModelsId.Name = "labelModelsId";
            this.labelModelsId.Size = new System.Drawing.Size(208, 16);
            this.labelModelsId.TabIndex = 5;
            this.labelModelsId.Text = "ModelsId";
            this.labelModelsId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelModelsId);
            // 
            // labelModelsName
            // 
            this.labelModelsName.AutoSize = false;
            this.labelModelsName.Location = new System.Drawing.Point(388, 39);
            this.labelModelsName.Name = "labelModelsName";
            this.labelModelsName.Size = new System.Drawing.Size(208, 16);
            this.labelModelsName.TabIndex = 7;
            this.labelModelsName.Text = "车型名称";
            this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelModelsName);
            // 
            // labelTorlalioBrand
            // 
            this.labelTorlalioBrand.AutoSize = false;
            this.labelTorlalioBrand.Location = new System.Drawing.Point(10, 61);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size(208, 16);
            this.labelTorlalioBrand.TabIndex = 9;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioBrand);
            // 
            // labelTorlalioCategory
            // 
            this.labelTorlalioCategory.AutoSize = false;
            this.labelTorlalioCategory.Location = new System.Drawing.Point(388, 61);
            this.labelTorlalioCategory.Name = "labelTorlalioCategory";
            this.labelTorlalioCategory.Size = new System.Drawing.Size(208, 16);
            this.labelTorlalioCategory.TabIndex = 11;
            this.labelTorlalioCategory.Text = "车型类别";
            this.labelTorlalioCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioCategory);
            // 
            // labelTorlalioSeries
            // 
            this.labelTorlalioSeries.AutoSize = false;
            this.labelTorlalioSeries.Location = new System.Drawing.Point(10, 83);
            this.labelTorlalioSeries.Name = "labelTorlalioSeries";
            this.labelTorlalioSeries.Size = new System.Drawing.Size(208, 16);
            this.labelTorlalioSeries.TabIndex = 13;
            this.labelTorlalioSeries.Text = "系列";
            this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioSeries);
            // 
            // labelEngineModels
            // 
            this.labelEngineModels.AutoSize = false;
            this.labelEngineModels.Location = new System.Drawing.Point(388, 83);
            this.labelEngineModels.Name = "labelEngineModels";
            this.labelEngineModels.Size = new System.Drawing.Size(208, 16);
            this.labelEngineModels.TabIndex = 15;
            this.labelEngineModels.Text = "发动机类别";
            this.labelEngineModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEngineModels);
            // 
            // labelGradesType
            // 
            this.labelGradesType.AutoSize = false;
            this.labelGradesType.Location = new System.Drawing.Point(10, 105);
            this.labelGradesType.Name = "labelGradesType";
            this.labelGradesType.Size = new System.Drawing.Size(208, 16);
            this.labelGradesType.TabIndex = 17;
            this.labelGradesType.Text = "档次";
            this.labelGradesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGradesType);
            // 
            // labelPackageType
            // 
            this.labelPackageType.AutoSize = false;
            this.labelPackageType.Location = new System.Drawing.Point(388, 105);
            this.labelPackageType.Name = "labelPackageType";
            this.labelPackageType.Size = new System.Drawing.Size(208, 16);
            this.labelPackageType.TabIndex = 19;
            this.labelPackageType.Text = "包装类型";
            this.labelPackageType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPackageType);
            // 
            // labelFrameType
            // 
            this.labelFrameType.AutoSize = false;
            this.labelFrameType.Location = new System.Drawing.Point(10, 127);
            this.labelFrameType.Name = "labelFrameType";
            this.labelFrameType.Size = new System.Drawing.Size(208, 16);
            this.labelFrameType.TabIndex = 21;
            this.labelFrameType.Text = "车体类别";
            this.labelFrameType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFrameType);
            // 
            // labelTorlalioClass
            // 
            this.labelTorlalioClass.AutoSize = false;
            this.labelTorlalioClass.Location = new System.Drawing.Point(388, 127);
            this.labelTorlalioClass.Name = "labelTorlalioClass";
            this.labelTorlalioClass.Size = new System.Drawing.Size(208, 16);
            this.labelTorlalioClass.TabIndex = 23;
            this.labelTorlalioClass.Text = "款式";
            this.labelTorlalioClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioClass);
            // 
            // labelGBClass
            // 
            this.labelGBClass.AutoSize = false;
            this.labelGBClass.Location = new System.Drawing.Point(10, 149);
            this.labelGBClass.Name = "labelGBClass";
            this.labelGBClass.Size = new System.Drawing.Size(208, 16);
            this.labelGBClass.TabIndex = 25;
            this.labelGBClass.Text = "国标类别";
            this.labelGBClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGBClass);
            // 
            // labelEngineType
            // 
            this.labelEngineType.AutoSize = false;
            this.labelEngineType.Location = new System.Drawing.Point(388, 149);
            this.labelEngineType.Name = "labelEngineType";
            this.labelEngineType.Size = new System.Drawing.Size(208, 16);
            this.labelEngineType.TabIndex = 27;
            this.labelEngineType.Text = "发动机排量";
            this.labelEngineType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEngineType);
            // 
            // labelSalesGrade
            // 
            this.labelSalesGrade.AutoSize = false;
            this.labelSalesGrade.Location = new System.Drawing.Point(10, 171);
            this.labelSalesGrade.Name = "labelSalesGrade";
            this.labelSalesGrade.Size = new System.Drawing.Size(208, 16);
            this.labelSalesGrade.TabIndex = 29;
            this.labelSalesGrade.Text = "市场主推性";
            this.labelSalesGrade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSalesGrade);
            // 
            // labelConfiguration
            // 
            this.labelConfiguration.AutoSize = false;
            this.labelConfiguration.Location = new System.Drawing.Point(10, 193);
            this.labelConfiguration.Name = "labelConfiguration";
            this.labelConfiguration.Size = new System.Drawing.Size(208, 16);
            this.labelConfiguration.TabIndex = 31;
            this.labelConfiguration.Text = "配置";
            this.labelConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelConfiguration);
            // 
            // labelProperties
            // 
            this.labelProperties.AutoSize = false;
            this.labelProperties.Location = new System.Drawing.Point(10, 237);
            this.labelProperties.Name = "labelProperties";
            this.labelProperties.Size = new System.Drawing.Size(208, 16);
            this.labelProperties.TabIndex = 33;
            this.labelProperties.Text = "产品主要特点说明";
            this.labelProperties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProperties);
            // 
            // labelSellingPoint
            // 
            this.labelSellingPoint.AutoSize = false;
            this.labelSellingPoint.Location = new System.Drawing.Point(10, 303);
            this.labelSellingPoint.Name = "labelSellingPoint";
            this.labelSellingPoint.Size = new System.Drawing.Size(208, 16);
            this.labelSellingPoint.TabIndex = 35;
            this.labelSellingPoint.Text = "产品主要卖点";
            this.labelSellingPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSellingPoint);
            // 
            // labelFuelCapacity
            // 
            this.labelFuelCapacity.AutoSize = false;
            this.labelFuelCapacity.Location = new System.Drawing.Point(10, 347);
            this.labelFuelCapacity.Name = "labelFuelCapacity";
            this.labelFuelCapacity.Size = new System.Drawing.Size(208, 16);
            this.labelFuelCapacity.TabIndex = 37;
            this.labelFuelCapacity.Text = "油箱容量(L)";
            this.labelFuelCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFuelCapacity);
            // 
            // labelFuelEconomy
            // 
            this.labelFuelEconomy.AutoSize = false;
            this.labelFuelEconomy.Location = new System.Drawing.Point(388, 347);
            this.labelFuelEconomy.Name = "labelFuelEconomy";
            this.labelFuelEconomy.Size = new System.Drawing.Size(208, 16);
            this.labelFuelEconomy.TabIndex = 39;
            this.labelFuelEconomy.Text = "经济油耗(L/100KM)";
            this.labelFuelEconomy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFuelEconomy);
            // 
            // labelMarketTime
            // 
            this.labelMarketTime.AutoSize = false;
            this.labelMarketTime.Location = new System.Drawing.Point(10, 369);
            this.labelMarketTime.Name = "labelMarketTime";
            this.labelMarketTime.Size = new System.Drawing.Size(208, 16);
            this.labelMarketTime.TabIndex = 41;
            this.labelMarketTime.Text = "投放市场时间";
            this.labelMarketTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMarketTime);
            // 
            // labelCutOffTime
            // 
            this.labelCutOffTime.AutoSize = false;
            this.labelCutOffTime.Location = new System.Drawing.Point(388, 369);
            this.labelCutOffTime.Name = "labelCutOffTime";
            this.labelCutOffTime.Size = new System.Drawing.Size(208, 16);
            this.labelCutOffTime.TabIndex = 43;
            this.labelCutOffTime.Text = "停产时间";
            this.labelCutOffTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCutOffTime);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = false;
            this.labelRemark.Location = new System.Drawing.Point(10, 413);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(208, 16);
            this.labelRemark.TabIndex = 49;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRemark);
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 435);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(208, 16);
            this.labelCreateUser.TabIndex = 51;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(388, 435);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(208, 16);
            this.labelCreateDatetime.TabIndex = 53;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateDatetime);
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 457);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(208, 16);
            this.labelLastUpdateUser.TabIndex = 55;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(388, 457);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(208, 16);
            this.labelLastUpdateDatetime.TabIndex = 57;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);
            // 
            // txtTorlalioModels
            // 
            this.txtTorlalioModels.Location = new System.Drawing.Point(228, 12);
            this.txtTorlalioModels.Name = "txtTorlalioModels";
            this.txtTorlalioModels.Size = new System.Drawing.Size(160, 160);
            this.txtTorlalioModels.TabIndex = 2;
            this.txtTorlalioModels.ReadOnly = false;
            this.Controls.Add(this.txtTorlalioModels);
            // 
            // spiSeqNum
            // 
            this.spiSeqNum.Location = new System.Drawing.Point(606, 12);
            this.spiSeqNum.Name = "spiSeqNum";
            this.spiSeqNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiSeqNum.Size = new System.Drawing.Size(160, 160);
            this.spiSeqNum.TabIndex = 4;
            this.spiSeqNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiSeqNum.ReadOnly = false;
            this.Controls.Add(this.spiSeqNum);
            // 
            // txtModelsId
            // 
            this.txtModelsId.Location = new System.Drawing.Point(228, 34);
            this.txtModelsId.Name = "txtModelsId";
            this.txtModelsId.Size = new System.Drawing.Size(160, 160);
            this.txtModelsId.TabIndex = 6;
            this.txtModelsId.ReadOnly = false;
            this.Controls.Add(this.txtModelsId);
            // 
            // txtModelsName
            // 
            this.txtModelsName.Location = new System.Drawing.Point(606, 34);
            this.txtModelsName.Name = "txtModelsName";
            this.txtModelsName.Size = new System.Drawing.Size(160, 160);
            this.txtModelsName.TabIndex = 8;
            this.txtModelsName.ReadOnly = false;
            this.Controls.Add(this.txtModelsName);
            // 
            // lkpTorlalioBrand
            // 
            this.lkpTorlalioBrand.Location = new System.Drawing.Point(228, 56);
            this.lkpTorlalioBrand.Name = "lkpTorlalioBrand";
            this.lkpTorlalioBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioBrand.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioBrand.TabIndex = 10;
            this.lkpTorlalioBrand.ReadOnly = false;
            this.Controls.Add(this.lkpTorlalioBrand);
            // 
            // lkpTorlalioCategory
            // 
            this.lkpTorlalioCategory.Location = new System.Drawing.Point(606, 56);
            this.lkpTorlalioCategory.Name = "lkpTorlalioCategory";
            this.lkpTorlalioCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioCategory.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioCategory.TabIndex = 12;
            this.lkpTorlalioCategory.ReadOnly = false;
            this.Controls.Add(this.lkpTorlalioCategory);
            // 
            // lkpTorlalioSeries
            // 
            this.lkpTorlalioSeries.Location = new System.Drawing.Point(228, 78);
            this.lkpTorlalioSeries.Name = "lkpTorlalioSeries";
            this.lkpTorlalioSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioSeries.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioSeries.TabIndex = 14;
            this.lkpTorlalioSeries.ReadOnly = false;
            this.Controls.Add(this.lkpTorlalioSeries);
            // 
            // lkpEngineModels
            // 
            this.lkpEngineModels.Location = new System.Drawing.Point(606, 78);
            this.lkpEngineModels.Name = "lkpEngineModels";
            this.lkpEngineModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEngineModels.Size = new System.Drawing.Size(160, 160);
            this.lkpEngineModels.TabIndex = 16;
            this.lkpEngineModels.ReadOnly = false;
            this.Controls.Add(this.lkpEngineModels);
            // 
            // lkpGradesType
            // 
            this.lkpGradesType.Location = new System.Drawing.Point(228, 100);
            this.lkpGradesType.Name = "lkpGradesType";
            this.lkpGradesType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpGradesType.Size = new System.Drawing.Size(160, 160);
            this.lkpGradesType.TabIndex = 18;
            this.lkpGradesType.ReadOnly = false;
            this.Controls.Add(this.lkpGradesType);
            // 
            // lkpPackageType
            // 
            this.lkpPackageType.Location = new System.Drawing.Point(606, 100);
            this.lkpPackageType.Name = "lkpPackageType";
            this.lkpPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPackageType.Size = new System.Drawing.Size(160, 160);
            this.lkpPackageType.TabIndex = 20;
            this.lkpPackageType.ReadOnly = false;
            this.Controls.Add(this.lkpPackageType);
            // 
            // txtFrameType
            // 
            this.txtFrameType.Location = new System.Drawing.Point(228, 122);
            this.txtFrameType.Name = "txtFrameType";
            this.txtFrameType.Size = new System.Drawing.Size(160, 160);
            this.txtFrameType.TabIndex = 22;
            this.txtFrameType.ReadOnly = false;
            this.Controls.Add(this.txtFrameType);
            // 
            // txtTorlalioClass
            // 
            this.txtTorlalioClass.Location = new System.Drawing.Point(606, 122);
            this.txtTorlalioClass.Name = "txtTorlalioClass";
            this.txtTorlalioClass.Size = new System.Drawing.Size(160, 160);
            this.txtTorlalioClass.TabIndex = 24;
            this.txtTorlalioClass.ReadOnly = false;
            this.Controls.Add(this.txtTorlalioClass);
            // 
            // txtGBClass
            // 
            this.txtGBClass.Location = new System.Drawing.Point(228, 144);
            this.txtGBClass.Name = "txtGBClass";
            this.txtGBClass.Size = new System.Drawing.Size(160, 160);
            this.txtGBClass.TabIndex = 26;
            this.txtGBClass.ReadOnly = false;
            this.Controls.Add(this.txtGBClass);
            // 
            // txtEngineType
            // 
            this.txtEngineType.Location = new System.Drawing.Point(606, 144);
            this.txtEngineType.Name = "txtEngineType";
            this.txtEngineType.Size = new System.Drawing.Size(160, 160);
            this.txtEngineType.TabIndex = 28;
            this.txtEngineType.ReadOnly = false;
            this.Controls.Add(this.txtEngineType);
            // 
            // txtSalesGrade
            // 
            this.txtSalesGrade.Location = new System.Drawing.Point(228, 166);
            this.txtSalesGrade.Name = "txtSalesGrade";
            this.txtSalesGrade.Size = new System.Drawing.Size(160, 160);
            this.txtSalesGrade.TabIndex = 30;
            this.txtSalesGrade.ReadOnly = false;
            this.Controls.Add(this.txtSalesGrade);
            // 
            // txtConfiguration
            // 
            this.txtConfiguration.Location = new System.Drawing.Point(228, 188);
            this.txtConfiguration.Name = "txtConfiguration";
            this.txtConfiguration.Size = new System.Drawing.Size(538, 538);
            this.txtConfiguration.TabIndex = 32;
            this.txtConfiguration.ReadOnly = false;
            this.Controls.Add(this.txtConfiguration);
            // 
            // memProperties
            // 
            this.memProperties.Location = new System.Drawing.Point(228, 232);
            this.memProperties.Name = "memProperties";
            this.memProperties.Size = new System.Drawing.Size(538, 43);
            this.memProperties.TabIndex = 34;
            this.memProperties.ReadOnly = false;
            this.Controls.Add(this.memProperties);
            // 
            // memSellingPoint
            // 
            this.memSellingPoint.Location = new System.Drawing.Point(228, 298);
            this.memSellingPoint.Name = "memSellingPoint";
            this.memSellingPoint.Size = new System.Drawing.Size(538, 43);
            this.memSellingPoint.TabIndex = 36;
            this.memSellingPoint.ReadOnly = false;
            this.Controls.Add(this.memSellingPoint);
            // 
            // spiFuelCapacity
            // 
            this.spiFuelCapacity.Location = new System.Drawing.Point(228, 342);
            this.spiFuelCapacity.Name = "spiFuelCapacity";
            this.spiFuelCapacity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiFuelCapacity.Size = new System.Drawing.Size(160, 160);
            this.spiFuelCapacity.TabIndex = 38;
            this.spiFuelCapacity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiFuelCapacity.ReadOnly = false;
            this.Controls.Add(this.spiFuelCapacity);
            // 
            // spiFuelEconomy
            // 
            this.spiFuelEconomy.Location = new System.Drawing.Point(606, 342);
            this.spiFuelEconomy.Name = "spiFuelEconomy";
            this.spiFuelEconomy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiFuelEconomy.Size = new System.Drawing.Size(160, 160);
            this.spiFuelEconomy.TabIndex = 40;
            this.spiFuelEconomy.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiFuelEconomy.ReadOnly = false;
            this.Controls.Add(this.spiFuelEconomy);
            // 
            // dteMarketTime
            // 
            this.dteMarketTime.Location = new System.Drawing.Point(228, 364);
            this.dteMarketTime.Name = "dteMarketTime";
            this.dteMarketTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteMarketTime.Size = new System.Drawing.Size(160, 160);
            this.dteMarketTime.TabIndex = 42;
            this.dteMarketTime.ReadOnly = false;
            this.Controls.Add(this.dteMarketTime);
            // 
            // dteCutOffTime
            // 
            this.dteCutOffTime.Location = new System.Drawing.Point(606, 364);
            this.dteCutOffTime.Name = "dteCutOffTime";
            this.dteCutOffTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCutOffTime.Size = new System.Drawing.Size(160, 160);
            this.dteCutOffTime.TabIndex = 44;
            this.dteCutOffTime.ReadOnly = false;
            this.Controls.Add(this.dteCutOffTime);
            // 
            // chkIsActivity
            // 
            this.chkIsActivity.Location = new System.Drawing.Point(228, 386);
            this.chkIsActivity.Name = "chkIsActivity";
            this.chkIsActivity.Properties.Caption = "是否使用";
            this.chkIsActivity.Size = new System.Drawing.Size(160, 160);
            this.chkIsActivity.TabIndex = 46;
            this.chkIsActivity.Text = "是否使用";
            this.chkIsActivity.ReadOnly = false;
            this.Controls.Add(this.chkIsActivity);
            // 
            // chkIsNewTorlalioModels
            // 
            this.chkIsNewTorlalioModels.Location = new System.Drawing.Point(606, 386);
            this.chkIsNewTorlalioModels.Name = "chkIsNewTorlalioModels";
            this.chkIsNewTorlalioModels.Properties.Caption = "是否是新车型";
            this.chkIsNewTorlalioModels.Size = new System.Drawing.Size(160, 160);
            this.chkIsNewTorlalioModels.TabIndex = 48;
            this.chkIsNewTorlalioModels.Text = "是否是新车型";
            this.chkIsNewTorlalioModels.ReadOnly = false;
            this.Controls.Add(this.chkIsNewTorlalioModels);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(228, 408);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(538, 538);
            this.txtRemark.TabIndex = 50;
            this.txtRemark.ReadOnly = false;
            this.Controls.Add(this.txtRemark);
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(228, 430);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 52;
            this.txtCreateUser.ReadOnly = true;
            this.Controls.Add(this.txtCreateUser);
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.Location = new System.Drawing.Point(606, 430);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 54;
            this.Controls.Add(this.dteCreateDatetime);
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.Location = new System.Drawing.Point(228, 452);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 56;
            this.txtLastUpdateUser.ReadOnly = true;
            this.Controls.Add(this.txtLastUpdateUser);
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(606, 452);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 58;
            this.Controls.Add(this.dteLastUpdateDatetime);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(641, 478);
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
            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(706, 478);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiSeqNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEngineModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGradesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrameType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGBClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memProperties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memSellingPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiFuelCapacity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiFuelEconomy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMarketTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCutOffTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNewTorlalioModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(786, 513);
            this.Name = "frmMTTorlalioModels";
            this.Text = "查看摩托 车车型";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        //**********************
        //声明界面控件
        //**********************
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelTorlalioModels;
        private ALLATRO.UI.Controls.Label labelSeqNum;
        private ALLATRO.UI.Controls.Label labelModelsId;
        private ALLATRO.UI.Controls.Label labelModelsName;
        private ALLATRO.UI.Controls.Label labelTorlalioBrand;
        private ALLATRO.UI.Controls.Label labelTorlalioCategory;
        private ALLATRO.UI.Controls.Label labelTorlalioSeries;
        private ALLATRO.UI.Controls.Label labelEngineModels;
        private ALLATRO.UI.Controls.Label labelGradesType;
        private ALLATRO.UI.Controls.Label labelPackageType;
        private ALLATRO.UI.Controls.Label labelFrameType;
        private ALLATRO.UI.Controls.Label labelTorlalioClass;
        private ALLATRO.UI.Controls.Label labelGBClass;
        private ALLATRO.UI.Controls.Label labelEngineType;
        private ALLATRO.UI.Controls.Label labelSalesGrade;
        private ALLATRO.UI.Controls.Label labelConfiguration;
        private ALLATRO.UI.Controls.Label labelProperties;
        private ALLATRO.UI.Controls.Label labelSellingPoint;
        private ALLATRO.UI.Controls.Label labelFuelCapacity;
        private ALLATRO.UI.Controls.Label labelFuelEconomy;
        private ALLATRO.UI.Controls.Label labelMarketTime;
        private ALLATRO.UI.Controls.Label labelCutOffTime;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;

        private ALLATRO.UI.Controls.TextEdit txtTorlalioModels;
        private ALLATRO.UI.Controls.SpinEdit spiSeqNum;
        private ALLATRO.UI.Controls.TextEdit txtModelsId;
        private ALLATRO.UI.Controls.TextEdit txtModelsName;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioBrand;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioCategory;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioSeries;
        private ALLATRO.UI.Controls.LookUpEdit lkpEngineModels;
        private ALLATRO.UI.Controls.LookUpEdit lkpGradesType;
        private ALLATRO.UI.Controls.LookUpEdit lkpPackageType;
        private ALLATRO.UI.Controls.TextEdit txtFrameType;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioClass;
        private ALLATRO.UI.Controls.TextEdit txtGBClass;
        private ALLATRO.UI.Controls.TextEdit txtEngineType;
        private ALLATRO.UI.Controls.TextEdit txtSalesGrade;
        private ALLATRO.UI.Controls.TextEdit txtConfiguration;
        private ALLATRO.UI.Controls.MemoEdit memProperties;
        private ALLATRO.UI.Controls.MemoEdit memSellingPoint;
        private ALLATRO.UI.Controls.SpinEdit spiFuelCapacity;
        private ALLATRO.UI.Controls.SpinEdit spiFuelEconomy;
        private ALLATRO.UI.Controls.DateEdit dteMarketTime;
        private ALLATRO.UI.Controls.DateEdit dteCutOffTime;
        private ALLATRO.UI.Controls.CheckEdit chkIsActivity;
        private ALLATRO.UI.Controls.CheckEdit chkIsNewTorlalioModels;
        private ALLATRO.UI.Controls.TextEdit txtRemark;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        
    }
}
