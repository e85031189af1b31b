namespace SOLBENO.Client.Basice
{
    partial class frmProduct
    {
        private System.ComponentModel.IContainer components;
        private ALLATRO.UI.Controls.Label labelProductId;
        private ALLATRO.UI.Controls.Label labelColor;
        private ALLATRO.UI.Controls.Label labelStyle;
        private ALLATRO.UI.Controls.Label labelUnit;
        private ALLATRO.UI.Controls.Label labelSize;
        private ALLATRO.UI.Controls.Label labelSizeUnit;
        private ALLATRO.UI.Controls.Label labelWeight;
        private ALLATRO.UI.Controls.Label labelWeightUnit;
        private ALLATRO.UI.Controls.Label labelSafetyStock;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtProductName;
        private ALLATRO.UI.Controls.TextEdit txtColor;
        private ALLATRO.UI.Controls.TextEdit txtStyle;
        private ALLATRO.UI.Controls.TextEdit txtUnit;
        private ALLATRO.UI.Controls.TextEdit txtSize;
        private ALLATRO.UI.Controls.TextEdit txtSizeUnit;
        private ALLATRO.UI.Controls.SpinEdit spiWeight;
        private ALLATRO.UI.Controls.TextEdit txtWeightUnit;
        private ALLATRO.UI.Controls.CheckEdit chkFinished;
        private ALLATRO.UI.Controls.SpinEdit spiSafetyStock;
        private ALLATRO.UI.Controls.DateEdit dteDiscontinuedDate;
        private ALLATRO.UI.Controls.MemoEdit memRemark;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.LookUpEdit lkpCategoryCode;
        private ALLATRO.UI.Controls.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.LookUpEdit lkpVenderCode;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtabPhoto;
        private DevExpress.XtraTab.XtraTabPage xtabPrice;
        private ALLATRO.UI.Controls.SpinEdit spiRetailPrice;
        private ALLATRO.UI.Controls.SpinEdit spiListPrice;
        private ALLATRO.UI.Controls.Label labelBizPrice;
        private ALLATRO.UI.Controls.SpinEdit spiBizPrice;
        private ALLATRO.UI.Controls.Label labelListPrice;
        private ALLATRO.UI.Controls.Label labelRetailPrice;
        private ALLATRO.UI.Controls.Panel panel1;
        private ALLATRO.UI.Controls.Button cmdNext;
        private ALLATRO.UI.Controls.Button cmdPrevious;
        private DevExpress.XtraTab.XtraTabPage xtabDocument;
        private ALLATRO.UI.Controls.Button cmdSave;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Button cmdRefresh;
        private ALLATRO.UI.Controls.Button cmdFinished;
        private ALLATRO.UI.Controls.Button cmdNewPhoto;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.TextEdit txtModelCode;
        private ALLATRO.UI.Controls.Button cmdSetDefault;
        private ALLATRO.UI.Controls.MemoEdit txtFeature;
        private ALLATRO.UI.Controls.Label label6;
        private ALLATRO.UI.Controls.TextEdit txtRetrievalCode;
        private System.Windows.Forms.GroupBox groupPrice;
        private ALLATRO.UI.Controls.Button cmdNewVender;
        private ALLATRO.UI.Controls.Button cmdNewCategory;
        private ALLATRO.UI.Controls.Label label8;
        private ALLATRO.UI.Controls.TextEdit txtPartNo;
        private DevExpress.XtraTab.XtraTabPage xtabFeatrue;
        private DevExpress.XtraTab.XtraTabPage xtabRemark;
        private ALLATRO.UI.Controls.Label label7;
        private ALLATRO.UI.Controls.TextEdit txtLoc;
        private SOLBENO.Client.Controls.ImageView imageView;
        private ALLATRO.UI.Controls.LookUpEdit lkpClass;
        private ALLATRO.UI.Controls.Label label9;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableRetailPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableCostPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableBizPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableListPrice;
        private ALLATRO.UI.Controls.SpinEdit spiCostPrice;
        private ALLATRO.UI.Controls.Label labelCostPrice;
        private ALLATRO.UI.Controls.Button cmdSameSet;
        private DevExpress.XtraGrid.GridControl gridAttachment;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAttachment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnDownload;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private System.Windows.Forms.Panel panel5;
        private ALLATRO.UI.Controls.CheckEdit chkSelectAllAttachment;
        protected ALLATRO.UI.Controls.Button cmdDeleteAttachment;
        protected ALLATRO.UI.Controls.Button cmdDownloadAllAttachment;
        protected ALLATRO.UI.Controls.Button cmdUploadAttachment;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.TextEdit txtProductENName;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelProductId = new ALLATRO.UI.Controls.Label(this.components);
            this.labelColor = new ALLATRO.UI.Controls.Label(this.components);
            this.labelStyle = new ALLATRO.UI.Controls.Label(this.components);
            this.labelUnit = new ALLATRO.UI.Controls.Label(this.components);
            this.labelSize = new ALLATRO.UI.Controls.Label(this.components);
            this.labelSizeUnit = new ALLATRO.UI.Controls.Label(this.components);
            this.labelWeight = new ALLATRO.UI.Controls.Label(this.components);
            this.labelWeightUnit = new ALLATRO.UI.Controls.Label(this.components);
            this.labelSafetyStock = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.imageView = new SOLBENO.Client.Controls.ImageView();
            this.txtProductName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtColor = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtStyle = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtUnit = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtSize = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtSizeUnit = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.spiWeight = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.txtWeightUnit = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.chkFinished = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.spiSafetyStock = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.dteDiscontinuedDate = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.memRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpCategoryCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lkpClass = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpVenderCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.cmdNewCategory = new ALLATRO.UI.Controls.Button();
            this.cmdNewVender = new ALLATRO.UI.Controls.Button();
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.label8 = new ALLATRO.UI.Controls.Label(this.components);
            this.label9 = new ALLATRO.UI.Controls.Label(this.components);
            this.label6 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtLoc = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtModelCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtRetrievalCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.label7 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtPartNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtProductENName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtFeature = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtabPhoto = new DevExpress.XtraTab.XtraTabPage();
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdSameSet = new ALLATRO.UI.Controls.Button();
            this.cmdSetDefault = new ALLATRO.UI.Controls.Button();
            this.cmdNewPhoto = new ALLATRO.UI.Controls.Button();
            this.cmdNext = new ALLATRO.UI.Controls.Button();
            this.cmdPrevious = new ALLATRO.UI.Controls.Button();
            this.xtabFeatrue = new DevExpress.XtraTab.XtraTabPage();
            this.xtabPrice = new DevExpress.XtraTab.XtraTabPage();
            this.groupPrice = new System.Windows.Forms.GroupBox();
            this.spiCostPrice = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.spiBizPrice = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.spiRetailPrice = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.labelRetailPrice = new ALLATRO.UI.Controls.Label(this.components);
            this.spiListPrice = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.labelCostPrice = new ALLATRO.UI.Controls.Label(this.components);
            this.labelListPrice = new ALLATRO.UI.Controls.Label(this.components);
            this.labelBizPrice = new ALLATRO.UI.Controls.Label(this.components);
            this.xtabDocument = new DevExpress.XtraTab.XtraTabPage();
            this.gridAttachment = new DevExpress.XtraGrid.GridControl();
            this.viewAttachment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnDownload = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chkSelectAllAttachment = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.cmdDeleteAttachment = new ALLATRO.UI.Controls.Button();
            this.cmdDownloadAllAttachment = new ALLATRO.UI.Controls.Button();
            this.cmdUploadAttachment = new ALLATRO.UI.Controls.Button();
            this.xtabRemark = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new ALLATRO.UI.Controls.Panel(this.components);
            this.cmdRefresh = new ALLATRO.UI.Controls.Button();
            this.cmdFinished = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.authorizableRetailPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableCostPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableBizPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableListPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFinished.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiSafetyStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDiscontinuedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoryCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVenderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetrievalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductENName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtabPhoto.SuspendLayout();
            this.xtabFeatrue.SuspendLayout();
            this.xtabPrice.SuspendLayout();
            this.groupPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spiCostPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiBizPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiRetailPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiListPrice.Properties)).BeginInit();
            this.xtabDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnDownload)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAllAttachment.Properties)).BeginInit();
            this.xtabRemark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelProductId
            // 
            this.labelProductId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductId.ForeColor = System.Drawing.Color.Red;
            this.labelProductId.Location = new System.Drawing.Point(272, 18);
            this.labelProductId.Name = "labelProductId";
            this.labelProductId.Size = new System.Drawing.Size(95, 16);
            this.labelProductId.TabIndex = 1;
            this.labelProductId.Text = "物料代码/条码";
            this.labelProductId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelColor
            // 
            this.labelColor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColor.Location = new System.Drawing.Point(27, 117);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(80, 16);
            this.labelColor.TabIndex = 5;
            this.labelColor.Text = "颜色";
            this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStyle
            // 
            this.labelStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStyle.Location = new System.Drawing.Point(272, 117);
            this.labelStyle.Name = "labelStyle";
            this.labelStyle.Size = new System.Drawing.Size(45, 16);
            this.labelStyle.TabIndex = 9;
            this.labelStyle.Text = "式样";
            this.labelStyle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelUnit
            // 
            this.labelUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnit.Location = new System.Drawing.Point(473, 117);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(45, 16);
            this.labelUnit.TabIndex = 11;
            this.labelUnit.Text = "单位";
            this.labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSize
            // 
            this.labelSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSize.Location = new System.Drawing.Point(27, 143);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(80, 16);
            this.labelSize.TabIndex = 13;
            this.labelSize.Text = "大小/尺寸";
            this.labelSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSizeUnit
            // 
            this.labelSizeUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSizeUnit.Location = new System.Drawing.Point(223, 143);
            this.labelSizeUnit.Name = "labelSizeUnit";
            this.labelSizeUnit.Size = new System.Drawing.Size(12, 16);
            this.labelSizeUnit.TabIndex = 15;
            this.labelSizeUnit.Text = "/";
            this.labelSizeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelWeight
            // 
            this.labelWeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWeight.Location = new System.Drawing.Point(272, 143);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(48, 16);
            this.labelWeight.TabIndex = 17;
            this.labelWeight.Text = "重量";
            this.labelWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelWeightUnit
            // 
            this.labelWeightUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWeightUnit.Location = new System.Drawing.Point(410, 143);
            this.labelWeightUnit.Name = "labelWeightUnit";
            this.labelWeightUnit.Size = new System.Drawing.Size(12, 16);
            this.labelWeightUnit.TabIndex = 19;
            this.labelWeightUnit.Text = "/";
            this.labelWeightUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSafetyStock
            // 
            this.labelSafetyStock.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSafetyStock.Location = new System.Drawing.Point(64, 170);
            this.labelSafetyStock.Name = "labelSafetyStock";
            this.labelSafetyStock.Size = new System.Drawing.Size(57, 16);
            this.labelSafetyStock.TabIndex = 29;
            this.labelSafetyStock.Text = "安全库存";
            this.labelSafetyStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(12, 195);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(92, 21);
            this.labelCreateUser.TabIndex = 39;
            this.labelCreateUser.Text = "创建用户/时间";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(370, 194);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(98, 22);
            this.labelLastUpdateDatetime.TabIndex = 43;
            this.labelLastUpdateDatetime.Text = "修改日期/时间";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imageView
            // 
            this.imageView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.imageView, false);
            this.imageView.DataSource = null;
            this.AuthorizProvider.SetDescription(this.imageView, "");
            this.imageView.EnableChange = true;
            this.AuthorizProvider.SetID(this.imageView, "F451E8ED-44DA-41D6-83BD-B50BD5277446");
            this.imageView.Location = new System.Drawing.Point(66, 13);
            this.imageView.Name = "imageView";
            this.AuthorizProvider.SetParent(this.imageView, "");
            this.imageView.ReadOnly = false;
            this.imageView.RightEnable = true;
            this.imageView.Size = new System.Drawing.Size(555, 270);
            this.imageView.TabIndex = 49;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNullInput = true;
            this.txtProductName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtProductName.EnterMoveNextControl = true;
            this.txtProductName.Location = new System.Drawing.Point(127, 43);
            this.txtProductName.MaxLength = 0;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductName.ReadOnly = false;
            this.txtProductName.Size = new System.Drawing.Size(569, 21);
            this.txtProductName.TabIndex = 2;
            this.txtProductName.ValidateGroup = null;
            // 
            // txtColor
            // 
            this.txtColor.AllowNullInput = true;
            this.txtColor.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtColor.EnterMoveNextControl = true;
            this.txtColor.Location = new System.Drawing.Point(127, 115);
            this.txtColor.MaxLength = 0;
            this.txtColor.Name = "txtColor";
            this.txtColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtColor.ReadOnly = false;
            this.txtColor.Size = new System.Drawing.Size(144, 21);
            this.txtColor.TabIndex = 6;
            this.txtColor.ValidateGroup = null;
            // 
            // txtStyle
            // 
            this.txtStyle.AllowNullInput = true;
            this.txtStyle.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtStyle.EnterMoveNextControl = true;
            this.txtStyle.Location = new System.Drawing.Point(323, 115);
            this.txtStyle.MaxLength = 0;
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtStyle.ReadOnly = false;
            this.txtStyle.Size = new System.Drawing.Size(147, 21);
            this.txtStyle.TabIndex = 7;
            this.txtStyle.ValidateGroup = null;
            // 
            // txtUnit
            // 
            this.txtUnit.AllowNullInput = true;
            this.txtUnit.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtUnit.EnterMoveNextControl = true;
            this.txtUnit.Location = new System.Drawing.Point(524, 115);
            this.txtUnit.MaxLength = 0;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtUnit.ReadOnly = false;
            this.txtUnit.Size = new System.Drawing.Size(172, 21);
            this.txtUnit.TabIndex = 8;
            this.txtUnit.ValidateGroup = null;
            // 
            // txtSize
            // 
            this.txtSize.AllowNullInput = true;
            this.txtSize.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtSize.EnterMoveNextControl = true;
            this.txtSize.Location = new System.Drawing.Point(127, 141);
            this.txtSize.MaxLength = 0;
            this.txtSize.Name = "txtSize";
            this.txtSize.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSize.ReadOnly = false;
            this.txtSize.Size = new System.Drawing.Size(93, 21);
            this.txtSize.TabIndex = 9;
            this.txtSize.ValidateGroup = null;
            // 
            // txtSizeUnit
            // 
            this.txtSizeUnit.AllowNullInput = true;
            this.txtSizeUnit.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtSizeUnit.EnterMoveNextControl = true;
            this.txtSizeUnit.Location = new System.Drawing.Point(235, 141);
            this.txtSizeUnit.MaxLength = 0;
            this.txtSizeUnit.Name = "txtSizeUnit";
            this.txtSizeUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSizeUnit.ReadOnly = false;
            this.txtSizeUnit.Size = new System.Drawing.Size(36, 21);
            this.txtSizeUnit.TabIndex = 10;
            this.txtSizeUnit.ValidateGroup = null;
            // 
            // spiWeight
            // 
            this.spiWeight.AllowNullInput = true;
            this.spiWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiWeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiWeight.Location = new System.Drawing.Point(323, 141);
            this.spiWeight.MaxLength = 0;
            this.spiWeight.Name = "spiWeight";
            this.spiWeight.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiWeight.ReadOnly = false;
            this.spiWeight.Size = new System.Drawing.Size(87, 21);
            this.spiWeight.TabIndex = 11;
            this.spiWeight.ValidateGroup = null;
            // 
            // txtWeightUnit
            // 
            this.txtWeightUnit.AllowNullInput = true;
            this.txtWeightUnit.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtWeightUnit.EnterMoveNextControl = true;
            this.txtWeightUnit.Location = new System.Drawing.Point(428, 141);
            this.txtWeightUnit.MaxLength = 0;
            this.txtWeightUnit.Name = "txtWeightUnit";
            this.txtWeightUnit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtWeightUnit.ReadOnly = false;
            this.txtWeightUnit.Size = new System.Drawing.Size(42, 21);
            this.txtWeightUnit.TabIndex = 12;
            this.txtWeightUnit.ValidateGroup = null;
            // 
            // chkFinished
            // 
            this.chkFinished.AllowNullInput = false;
            this.chkFinished.Location = new System.Drawing.Point(476, 169);
            this.chkFinished.MaxLength = 0;
            this.chkFinished.Name = "chkFinished";
            this.chkFinished.Properties.Caption = "停用";
            this.chkFinished.ReadOnly = false;
            this.chkFinished.Size = new System.Drawing.Size(61, 19);
            this.chkFinished.TabIndex = 22;
            this.chkFinished.ValidateGroup = null;
            // 
            // spiSafetyStock
            // 
            this.spiSafetyStock.AllowNullInput = true;
            this.spiSafetyStock.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiSafetyStock.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiSafetyStock.Location = new System.Drawing.Point(127, 168);
            this.spiSafetyStock.MaxLength = 0;
            this.spiSafetyStock.Name = "spiSafetyStock";
            this.spiSafetyStock.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiSafetyStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiSafetyStock.ReadOnly = false;
            this.spiSafetyStock.Size = new System.Drawing.Size(93, 21);
            this.spiSafetyStock.TabIndex = 13;
            this.spiSafetyStock.ValidateGroup = null;
            // 
            // dteDiscontinuedDate
            // 
            this.dteDiscontinuedDate.AllowNullInput = true;
            this.dteDiscontinuedDate.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteDiscontinuedDate.EditValue = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.dteDiscontinuedDate.EnterMoveNextControl = true;
            this.dteDiscontinuedDate.Location = new System.Drawing.Point(524, 168);
            this.dteDiscontinuedDate.MaxLength = 0;
            this.dteDiscontinuedDate.Name = "dteDiscontinuedDate";
            this.dteDiscontinuedDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteDiscontinuedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteDiscontinuedDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteDiscontinuedDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteDiscontinuedDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteDiscontinuedDate.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteDiscontinuedDate.Properties.NullText = "____-__-__";
            this.dteDiscontinuedDate.ReadOnly = false;
            this.dteDiscontinuedDate.Size = new System.Drawing.Size(84, 21);
            this.dteDiscontinuedDate.TabIndex = 16;
            this.dteDiscontinuedDate.ValidateGroup = null;
            // 
            // memRemark
            // 
            this.memRemark.AllowNullInput = true;
            this.memRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memRemark.Location = new System.Drawing.Point(0, 0);
            this.memRemark.MaxLength = 0;
            this.memRemark.Name = "memRemark";
            this.memRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.memRemark.ReadOnly = false;
            this.memRemark.Size = new System.Drawing.Size(873, 295);
            this.memRemark.TabIndex = 19;
            this.memRemark.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(127, 195);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(93, 21);
            this.txtCreateUser.TabIndex = 20;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(226, 195);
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
            this.dteCreateDatetime.Size = new System.Drawing.Size(129, 21);
            this.dteCreateDatetime.TabIndex = 21;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(575, 194);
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
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(129, 21);
            this.dteLastUpdateDatetime.TabIndex = 23;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(476, 195);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(93, 21);
            this.txtLastUpdateUser.TabIndex = 22;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(280, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "分类";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpCategoryCode
            // 
            this.lkpCategoryCode.AllowNullInput = true;
            this.lkpCategoryCode.CodeField = null;
            this.lkpCategoryCode.EnterMoveNextControl = true;
            this.lkpCategoryCode.Location = new System.Drawing.Point(323, 90);
            this.lkpCategoryCode.MaxLength = 0;
            this.lkpCategoryCode.Name = "lkpCategoryCode";
            this.lkpCategoryCode.NameControl = null;
            this.lkpCategoryCode.NameField = null;
            this.lkpCategoryCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCategoryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCategoryCode.Properties.NullText = "";
            this.lkpCategoryCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCategoryCode.ReadOnly = false;
            this.lkpCategoryCode.Size = new System.Drawing.Size(99, 21);
            this.lkpCategoryCode.TabIndex = 4;
            this.lkpCategoryCode.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(473, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "型号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lkpClass);
            this.groupBox1.Controls.Add(this.lkpVenderCode);
            this.groupBox1.Controls.Add(this.txtLastUpdateUser);
            this.groupBox1.Controls.Add(this.cmdNewCategory);
            this.groupBox1.Controls.Add(this.cmdNewVender);
            this.groupBox1.Controls.Add(this.lkpCategoryCode);
            this.groupBox1.Controls.Add(this.dteLastUpdateDatetime);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.labelProductId);
            this.groupBox1.Controls.Add(this.dteCreateDatetime);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCreateUser);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dteDiscontinuedDate);
            this.groupBox1.Controls.Add(this.labelColor);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.labelStyle);
            this.groupBox1.Controls.Add(this.spiSafetyStock);
            this.groupBox1.Controls.Add(this.labelUnit);
            this.groupBox1.Controls.Add(this.labelSize);
            this.groupBox1.Controls.Add(this.txtWeightUnit);
            this.groupBox1.Controls.Add(this.labelSizeUnit);
            this.groupBox1.Controls.Add(this.spiWeight);
            this.groupBox1.Controls.Add(this.txtSizeUnit);
            this.groupBox1.Controls.Add(this.txtLoc);
            this.groupBox1.Controls.Add(this.txtSize);
            this.groupBox1.Controls.Add(this.labelWeightUnit);
            this.groupBox1.Controls.Add(this.txtUnit);
            this.groupBox1.Controls.Add(this.txtModelCode);
            this.groupBox1.Controls.Add(this.txtStyle);
            this.groupBox1.Controls.Add(this.txtRetrievalCode);
            this.groupBox1.Controls.Add(this.txtColor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.labelSafetyStock);
            this.groupBox1.Controls.Add(this.txtPartNo);
            this.groupBox1.Controls.Add(this.txtProductENName);
            this.groupBox1.Controls.Add(this.txtProductName);
            this.groupBox1.Controls.Add(this.labelLastUpdateDatetime);
            this.groupBox1.Controls.Add(this.labelCreateUser);
            this.groupBox1.Controls.Add(this.labelWeight);
            this.groupBox1.Controls.Add(this.chkFinished);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(882, 223);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lkpClass
            // 
            this.lkpClass.AllowNullInput = true;
            this.lkpClass.CodeField = null;
            this.lkpClass.EnterMoveNextControl = true;
            this.lkpClass.Location = new System.Drawing.Point(127, 16);
            this.lkpClass.MaxLength = 0;
            this.lkpClass.Name = "lkpClass";
            this.lkpClass.NameControl = null;
            this.lkpClass.NameField = null;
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
            this.lkpClass.ReadOnly = false;
            this.lkpClass.Size = new System.Drawing.Size(144, 21);
            this.lkpClass.TabIndex = 17;
            this.lkpClass.ValidateGroup = null;
            // 
            // lkpVenderCode
            // 
            this.lkpVenderCode.AllowNullInput = true;
            this.lkpVenderCode.CodeField = null;
            this.lkpVenderCode.EnterMoveNextControl = true;
            this.lkpVenderCode.Location = new System.Drawing.Point(524, 141);
            this.lkpVenderCode.MaxLength = 0;
            this.lkpVenderCode.Name = "lkpVenderCode";
            this.lkpVenderCode.NameControl = null;
            this.lkpVenderCode.NameField = null;
            this.lkpVenderCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpVenderCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpVenderCode.Properties.NullText = "";
            this.lkpVenderCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpVenderCode.ReadOnly = false;
            this.lkpVenderCode.Size = new System.Drawing.Size(124, 21);
            this.lkpVenderCode.TabIndex = 17;
            this.lkpVenderCode.ValidateGroup = null;
            // 
            // cmdNewCategory
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdNewCategory, false);
            this.AuthorizProvider.SetDescription(this.cmdNewCategory, "");
            this.AuthorizProvider.SetID(this.cmdNewCategory, "7C6479CC-C5A1-42EA-93FB-7482D536B61A");
            this.cmdNewCategory.Location = new System.Drawing.Point(428, 89);
            this.cmdNewCategory.Name = "cmdNewCategory";
            this.AuthorizProvider.SetParent(this.cmdNewCategory, "");
            this.cmdNewCategory.ReadOnly = false;
            this.cmdNewCategory.RightEnable = true;
            this.cmdNewCategory.Size = new System.Drawing.Size(42, 22);
            this.cmdNewCategory.TabIndex = 0;
            this.cmdNewCategory.Text = "新增";
            this.cmdNewCategory.Click += new System.EventHandler(this.cmdNewCategory_Click);
            // 
            // cmdNewVender
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdNewVender, false);
            this.AuthorizProvider.SetDescription(this.cmdNewVender, "");
            this.AuthorizProvider.SetID(this.cmdNewVender, "507A5BA7-76E0-4A8C-81A3-E8F7D9CE24C4");
            this.cmdNewVender.Location = new System.Drawing.Point(654, 140);
            this.cmdNewVender.Name = "cmdNewVender";
            this.AuthorizProvider.SetParent(this.cmdNewVender, "");
            this.cmdNewVender.ReadOnly = false;
            this.cmdNewVender.RightEnable = true;
            this.cmdNewVender.Size = new System.Drawing.Size(42, 22);
            this.cmdNewVender.TabIndex = 0;
            this.cmdNewVender.Text = "新增";
            this.cmdNewVender.Click += new System.EventHandler(this.cmdNewVender_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "English name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(12, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "物料名称";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(59, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 16);
            this.label9.TabIndex = 5;
            this.label9.Text = "种类";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(59, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "检索码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLoc
            // 
            this.txtLoc.AllowNullInput = true;
            this.txtLoc.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtLoc.EnterMoveNextControl = true;
            this.txtLoc.Location = new System.Drawing.Point(323, 168);
            this.txtLoc.MaxLength = 0;
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLoc.ReadOnly = false;
            this.txtLoc.Size = new System.Drawing.Size(87, 21);
            this.txtLoc.TabIndex = 9;
            this.txtLoc.ValidateGroup = null;
            // 
            // txtModelCode
            // 
            this.txtModelCode.AllowNullInput = true;
            this.txtModelCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtModelCode.EnterMoveNextControl = true;
            this.txtModelCode.Location = new System.Drawing.Point(524, 90);
            this.txtModelCode.MaxLength = 0;
            this.txtModelCode.Name = "txtModelCode";
            this.txtModelCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtModelCode.ReadOnly = false;
            this.txtModelCode.Size = new System.Drawing.Size(172, 21);
            this.txtModelCode.TabIndex = 5;
            this.txtModelCode.ValidateGroup = null;
            // 
            // txtRetrievalCode
            // 
            this.txtRetrievalCode.AllowNullInput = true;
            this.txtRetrievalCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtRetrievalCode.EnterMoveNextControl = true;
            this.txtRetrievalCode.Location = new System.Drawing.Point(127, 90);
            this.txtRetrievalCode.MaxLength = 0;
            this.txtRetrievalCode.Name = "txtRetrievalCode";
            this.txtRetrievalCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRetrievalCode.ReadOnly = false;
            this.txtRetrievalCode.Size = new System.Drawing.Size(144, 21);
            this.txtRetrievalCode.TabIndex = 3;
            this.txtRetrievalCode.ValidateGroup = null;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(464, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 16);
            this.label4.TabIndex = 29;
            this.label4.Text = "供货商";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(260, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 16);
            this.label7.TabIndex = 29;
            this.label7.Text = "默认库位";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPartNo
            // 
            this.txtPartNo.AllowNullInput = true;
            this.txtPartNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtPartNo.EnterMoveNextControl = true;
            this.txtPartNo.Location = new System.Drawing.Point(373, 16);
            this.txtPartNo.MaxLength = 0;
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPartNo.ReadOnly = false;
            this.txtPartNo.Size = new System.Drawing.Size(323, 21);
            this.txtPartNo.TabIndex = 1;
            this.txtPartNo.ValidateGroup = null;
            // 
            // txtProductENName
            // 
            this.txtProductENName.AllowNullInput = true;
            this.txtProductENName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtProductENName.EnterMoveNextControl = true;
            this.txtProductENName.Location = new System.Drawing.Point(127, 68);
            this.txtProductENName.MaxLength = 0;
            this.txtProductENName.Name = "txtProductENName";
            this.txtProductENName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductENName.ReadOnly = false;
            this.txtProductENName.Size = new System.Drawing.Size(569, 21);
            this.txtProductENName.TabIndex = 2;
            this.txtProductENName.ValidateGroup = null;
            // 
            // txtFeature
            // 
            this.txtFeature.AllowNullInput = true;
            this.txtFeature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFeature.Location = new System.Drawing.Point(0, 0);
            this.txtFeature.MaxLength = 0;
            this.txtFeature.Name = "txtFeature";
            this.txtFeature.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtFeature.ReadOnly = false;
            this.txtFeature.Size = new System.Drawing.Size(873, 295);
            this.txtFeature.TabIndex = 18;
            this.txtFeature.ValidateGroup = null;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 223);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtabPhoto;
            this.xtraTabControl1.Size = new System.Drawing.Size(882, 327);
            this.xtraTabControl1.TabIndex = 49;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtabFeatrue,
            this.xtabPrice,
            this.xtabPhoto,
            this.xtabDocument,
            this.xtabRemark});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtabPhoto
            // 
            this.xtabPhoto.Controls.Add(this.label5);
            this.xtabPhoto.Controls.Add(this.cmdSameSet);
            this.xtabPhoto.Controls.Add(this.cmdSetDefault);
            this.xtabPhoto.Controls.Add(this.cmdNewPhoto);
            this.xtabPhoto.Controls.Add(this.cmdNext);
            this.xtabPhoto.Controls.Add(this.cmdPrevious);
            this.xtabPhoto.Controls.Add(this.imageView);
            this.xtabPhoto.Name = "xtabPhoto";
            this.xtabPhoto.Size = new System.Drawing.Size(873, 295);
            this.xtabPhoto.Text = "图片";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.Location = new System.Drawing.Point(708, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 104);
            this.label5.TabIndex = 52;
            this.label5.Text = "图片操作提示：\r\n新增的物资品种，若需要增加物品的图片，需先保存物资品种资料后。才可新增图片。";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdSameSet
            // 
            this.cmdSameSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSameSet.Appearance.Options.UseTextOptions = true;
            this.cmdSameSet.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.AuthorizProvider.SetAuthorizable(this.cmdSameSet, false);
            this.AuthorizProvider.SetDescription(this.cmdSameSet, "");
            this.AuthorizProvider.SetID(this.cmdSameSet, "3B0DBC18-61A1-442A-888C-2CB6BBB3A91F");
            this.cmdSameSet.Location = new System.Drawing.Point(709, 175);
            this.cmdSameSet.Name = "cmdSameSet";
            this.AuthorizProvider.SetParent(this.cmdSameSet, "");
            this.cmdSameSet.ReadOnly = false;
            this.cmdSameSet.RightEnable = true;
            this.cmdSameSet.Size = new System.Drawing.Size(99, 62);
            this.cmdSameSet.TabIndex = 50;
            this.cmdSameSet.Text = "设置为其他同类型产品的图片";
            this.cmdSameSet.Click += new System.EventHandler(this.cmdSameSet_Click);
            // 
            // cmdSetDefault
            // 
            this.cmdSetDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSetDefault.Appearance.Options.UseTextOptions = true;
            this.cmdSetDefault.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.AuthorizProvider.SetAuthorizable(this.cmdSetDefault, false);
            this.AuthorizProvider.SetDescription(this.cmdSetDefault, "");
            this.AuthorizProvider.SetID(this.cmdSetDefault, "98AC3D54-C88E-4740-AFBB-8E271B82E0F3");
            this.cmdSetDefault.Location = new System.Drawing.Point(709, 258);
            this.cmdSetDefault.Name = "cmdSetDefault";
            this.AuthorizProvider.SetParent(this.cmdSetDefault, "");
            this.cmdSetDefault.ReadOnly = false;
            this.cmdSetDefault.RightEnable = true;
            this.cmdSetDefault.Size = new System.Drawing.Size(99, 25);
            this.cmdSetDefault.TabIndex = 50;
            this.cmdSetDefault.Text = "设为默认图片";
            this.cmdSetDefault.Click += new System.EventHandler(this.cmdSetDefault_Click);
            // 
            // cmdNewPhoto
            // 
            this.cmdNewPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNewPhoto.Appearance.Options.UseTextOptions = true;
            this.cmdNewPhoto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.AuthorizProvider.SetAuthorizable(this.cmdNewPhoto, true);
            this.AuthorizProvider.SetDescription(this.cmdNewPhoto, "");
            this.AuthorizProvider.SetID(this.cmdNewPhoto, "80633C46-5368-4E00-ACBF-AA4F8D4A2963");
            this.cmdNewPhoto.Location = new System.Drawing.Point(624, 258);
            this.cmdNewPhoto.Name = "cmdNewPhoto";
            this.AuthorizProvider.SetParent(this.cmdNewPhoto, "");
            this.cmdNewPhoto.ReadOnly = false;
            this.cmdNewPhoto.RightEnable = true;
            this.cmdNewPhoto.Size = new System.Drawing.Size(78, 25);
            this.cmdNewPhoto.TabIndex = 50;
            this.cmdNewPhoto.Text = "新增图片";
            this.cmdNewPhoto.Click += new System.EventHandler(this.cmdNewPhoto_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNext.Appearance.Options.UseTextOptions = true;
            this.cmdNext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.AuthorizProvider.SetAuthorizable(this.cmdNext, false);
            this.AuthorizProvider.SetDescription(this.cmdNext, "");
            this.AuthorizProvider.SetID(this.cmdNext, "3303DD7E-DC2A-4737-960B-E47AF8FC05A6");
            this.cmdNext.Location = new System.Drawing.Point(643, 70);
            this.cmdNext.Name = "cmdNext";
            this.AuthorizProvider.SetParent(this.cmdNext, "");
            this.cmdNext.ReadOnly = false;
            this.cmdNext.RightEnable = true;
            this.cmdNext.Size = new System.Drawing.Size(30, 90);
            this.cmdNext.TabIndex = 50;
            this.cmdNext.Text = "下一张";
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.Appearance.Options.UseTextOptions = true;
            this.cmdPrevious.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.AuthorizProvider.SetAuthorizable(this.cmdPrevious, false);
            this.AuthorizProvider.SetDescription(this.cmdPrevious, "");
            this.AuthorizProvider.SetID(this.cmdPrevious, "C35C34C5-E898-4063-86DA-4EDBB5FAD106");
            this.cmdPrevious.Location = new System.Drawing.Point(9, 70);
            this.cmdPrevious.Name = "cmdPrevious";
            this.AuthorizProvider.SetParent(this.cmdPrevious, "");
            this.cmdPrevious.ReadOnly = false;
            this.cmdPrevious.RightEnable = true;
            this.cmdPrevious.Size = new System.Drawing.Size(33, 90);
            this.cmdPrevious.TabIndex = 50;
            this.cmdPrevious.Text = "上一张";
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            // 
            // xtabFeatrue
            // 
            this.xtabFeatrue.Controls.Add(this.txtFeature);
            this.xtabFeatrue.Name = "xtabFeatrue";
            this.xtabFeatrue.Size = new System.Drawing.Size(873, 295);
            this.xtabFeatrue.Text = "特征/卖点";
            // 
            // xtabPrice
            // 
            this.xtabPrice.Controls.Add(this.groupPrice);
            this.xtabPrice.Name = "xtabPrice";
            this.xtabPrice.Size = new System.Drawing.Size(873, 295);
            this.xtabPrice.Text = "参考价格";
            // 
            // groupPrice
            // 
            this.groupPrice.Controls.Add(this.spiCostPrice);
            this.groupPrice.Controls.Add(this.spiBizPrice);
            this.groupPrice.Controls.Add(this.spiRetailPrice);
            this.groupPrice.Controls.Add(this.labelRetailPrice);
            this.groupPrice.Controls.Add(this.spiListPrice);
            this.groupPrice.Controls.Add(this.labelCostPrice);
            this.groupPrice.Controls.Add(this.labelListPrice);
            this.groupPrice.Controls.Add(this.labelBizPrice);
            this.groupPrice.Location = new System.Drawing.Point(33, 16);
            this.groupPrice.Name = "groupPrice";
            this.groupPrice.Size = new System.Drawing.Size(837, 87);
            this.groupPrice.TabIndex = 35;
            this.groupPrice.TabStop = false;
            this.groupPrice.Text = "最新参考价格";
            // 
            // spiCostPrice
            // 
            this.spiCostPrice.AllowNullInput = true;
            this.spiCostPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiCostPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiCostPrice.Location = new System.Drawing.Point(90, 35);
            this.spiCostPrice.MaxLength = 0;
            this.spiCostPrice.Name = "spiCostPrice";
            this.spiCostPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiCostPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiCostPrice.ReadOnly = false;
            this.spiCostPrice.Size = new System.Drawing.Size(109, 21);
            this.spiCostPrice.TabIndex = 30;
            this.spiCostPrice.ValidateGroup = null;
            // 
            // spiBizPrice
            // 
            this.spiBizPrice.AllowNullInput = true;
            this.spiBizPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiBizPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiBizPrice.Location = new System.Drawing.Point(287, 35);
            this.spiBizPrice.MaxLength = 0;
            this.spiBizPrice.Name = "spiBizPrice";
            this.spiBizPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiBizPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiBizPrice.ReadOnly = false;
            this.spiBizPrice.Size = new System.Drawing.Size(109, 21);
            this.spiBizPrice.TabIndex = 30;
            this.spiBizPrice.ValidateGroup = null;
            // 
            // spiRetailPrice
            // 
            this.spiRetailPrice.AllowNullInput = true;
            this.spiRetailPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiRetailPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiRetailPrice.Location = new System.Drawing.Point(717, 35);
            this.spiRetailPrice.MaxLength = 0;
            this.spiRetailPrice.Name = "spiRetailPrice";
            this.spiRetailPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiRetailPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiRetailPrice.ReadOnly = false;
            this.spiRetailPrice.Size = new System.Drawing.Size(109, 21);
            this.spiRetailPrice.TabIndex = 34;
            this.spiRetailPrice.ValidateGroup = null;
            // 
            // labelRetailPrice
            // 
            this.labelRetailPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRetailPrice.Location = new System.Drawing.Point(641, 37);
            this.labelRetailPrice.Name = "labelRetailPrice";
            this.labelRetailPrice.Size = new System.Drawing.Size(72, 16);
            this.labelRetailPrice.TabIndex = 33;
            this.labelRetailPrice.Text = "参考零售价";
            this.labelRetailPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // spiListPrice
            // 
            this.spiListPrice.AllowNullInput = true;
            this.spiListPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiListPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiListPrice.Location = new System.Drawing.Point(526, 35);
            this.spiListPrice.MaxLength = 0;
            this.spiListPrice.Name = "spiListPrice";
            this.spiListPrice.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiListPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiListPrice.ReadOnly = false;
            this.spiListPrice.Size = new System.Drawing.Size(109, 21);
            this.spiListPrice.TabIndex = 32;
            this.spiListPrice.ValidateGroup = null;
            // 
            // labelCostPrice
            // 
            this.labelCostPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCostPrice.Location = new System.Drawing.Point(6, 37);
            this.labelCostPrice.Name = "labelCostPrice";
            this.labelCostPrice.Size = new System.Drawing.Size(64, 16);
            this.labelCostPrice.TabIndex = 29;
            this.labelCostPrice.Text = "参考底价";
            this.labelCostPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelListPrice
            // 
            this.labelListPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelListPrice.Location = new System.Drawing.Point(419, 37);
            this.labelListPrice.Name = "labelListPrice";
            this.labelListPrice.Size = new System.Drawing.Size(80, 16);
            this.labelListPrice.TabIndex = 31;
            this.labelListPrice.Text = "参考批发价";
            this.labelListPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBizPrice
            // 
            this.labelBizPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBizPrice.Location = new System.Drawing.Point(184, 37);
            this.labelBizPrice.Name = "labelBizPrice";
            this.labelBizPrice.Size = new System.Drawing.Size(83, 16);
            this.labelBizPrice.TabIndex = 29;
            this.labelBizPrice.Text = "参考进价";
            this.labelBizPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtabDocument
            // 
            this.xtabDocument.Controls.Add(this.gridAttachment);
            this.xtabDocument.Controls.Add(this.panel5);
            this.xtabDocument.Name = "xtabDocument";
            this.xtabDocument.Size = new System.Drawing.Size(873, 295);
            this.xtabDocument.Text = "产品文件资料";
            // 
            // gridAttachment
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridAttachment, false);
            this.AuthorizProvider.SetDescription(this.gridAttachment, "");
            this.gridAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAttachment.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridAttachment.EmbeddedNavigator.Name = "";
            this.gridAttachment.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridAttachment, "7904B3F0-3796-4CCA-8DF2-C142BCBB1DB9");
            this.gridAttachment.Location = new System.Drawing.Point(0, 0);
            this.gridAttachment.MainView = this.viewAttachment;
            this.gridAttachment.Name = "gridAttachment";
            this.AuthorizProvider.SetParent(this.gridAttachment, "");
            this.gridAttachment.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnDownload,
            this.repositoryItemCheckEdit1});
            this.gridAttachment.Size = new System.Drawing.Size(873, 255);
            this.gridAttachment.TabIndex = 8;
            this.gridAttachment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAttachment});
            // 
            // viewAttachment
            // 
            this.viewAttachment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn43,
            this.gridColumn39,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn41,
            this.gridColumn42});
            this.viewAttachment.GridControl = this.gridAttachment;
            this.viewAttachment.Name = "viewAttachment";
            this.viewAttachment.OptionsDetail.AllowZoomDetail = false;
            this.viewAttachment.OptionsDetail.EnableMasterViewMode = false;
            this.viewAttachment.OptionsDetail.ShowDetailTabs = false;
            this.viewAttachment.OptionsView.ColumnAutoWidth = false;
            this.viewAttachment.OptionsView.ShowAutoFilterRow = true;
            this.viewAttachment.OptionsView.ShowDetailButtons = false;
            this.viewAttachment.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "选择";
            this.gridColumn43.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn43.FieldName = "IsSelected";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 0;
            this.gridColumn43.Width = 43;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "操作";
            this.gridColumn39.ColumnEdit = this.rbtnDownload;
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 1;
            this.gridColumn39.Width = 115;
            // 
            // rbtnDownload
            // 
            this.rbtnDownload.AutoHeight = false;
            this.rbtnDownload.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "下载", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null))),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.rbtnDownload.Name = "rbtnDownload";
            this.rbtnDownload.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rbtnDownload.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtnDownload_ButtonClick);
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "文件名";
            this.gridColumn36.FieldName = "FileName";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 2;
            this.gridColumn36.Width = 382;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "文件大小(MK)";
            this.gridColumn37.FieldName = "MediaLenght";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 3;
            this.gridColumn37.Width = 87;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "文件类型";
            this.gridColumn38.FieldName = "MediaType";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Width = 98;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "上传用户";
            this.gridColumn41.FieldName = "SubmitUser";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 4;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "上传时间";
            this.gridColumn42.FieldName = "SubmitTime";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 5;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkSelectAllAttachment);
            this.panel5.Controls.Add(this.cmdDeleteAttachment);
            this.panel5.Controls.Add(this.cmdDownloadAllAttachment);
            this.panel5.Controls.Add(this.cmdUploadAttachment);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 255);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(873, 40);
            this.panel5.TabIndex = 7;
            // 
            // chkSelectAllAttachment
            // 
            this.chkSelectAllAttachment.AllowNullInput = false;
            this.chkSelectAllAttachment.Location = new System.Drawing.Point(21, 14);
            this.chkSelectAllAttachment.MaxLength = 0;
            this.chkSelectAllAttachment.Name = "chkSelectAllAttachment";
            this.chkSelectAllAttachment.Properties.Caption = "全选";
            this.chkSelectAllAttachment.ReadOnly = false;
            this.chkSelectAllAttachment.Size = new System.Drawing.Size(75, 19);
            this.chkSelectAllAttachment.TabIndex = 1;
            this.chkSelectAllAttachment.ValidateGroup = null;
            // 
            // cmdDeleteAttachment
            // 
            this.cmdDeleteAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdDeleteAttachment, true);
            this.AuthorizProvider.SetDescription(this.cmdDeleteAttachment, "");
            this.AuthorizProvider.SetID(this.cmdDeleteAttachment, "80633C46-5368-4E00-ACBF-AA4F8D4A2963");
            this.cmdDeleteAttachment.Location = new System.Drawing.Point(118, 5);
            this.cmdDeleteAttachment.Name = "cmdDeleteAttachment";
            this.AuthorizProvider.SetParent(this.cmdDeleteAttachment, "");
            this.cmdDeleteAttachment.ReadOnly = false;
            this.cmdDeleteAttachment.RightEnable = true;
            this.cmdDeleteAttachment.Size = new System.Drawing.Size(72, 32);
            this.cmdDeleteAttachment.TabIndex = 0;
            this.cmdDeleteAttachment.Text = "删除...";
            this.cmdDeleteAttachment.Click += new System.EventHandler(this.cmdDeleteAttachment_Click);
            // 
            // cmdDownloadAllAttachment
            // 
            this.cmdDownloadAllAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdDownloadAllAttachment, false);
            this.AuthorizProvider.SetDescription(this.cmdDownloadAllAttachment, "");
            this.AuthorizProvider.SetID(this.cmdDownloadAllAttachment, "822446BF-1AC6-427F-AA88-06B5BFF8CFA9");
            this.cmdDownloadAllAttachment.Location = new System.Drawing.Point(328, 5);
            this.cmdDownloadAllAttachment.Name = "cmdDownloadAllAttachment";
            this.AuthorizProvider.SetParent(this.cmdDownloadAllAttachment, "");
            this.cmdDownloadAllAttachment.ReadOnly = false;
            this.cmdDownloadAllAttachment.RightEnable = true;
            this.cmdDownloadAllAttachment.Size = new System.Drawing.Size(117, 32);
            this.cmdDownloadAllAttachment.TabIndex = 0;
            this.cmdDownloadAllAttachment.Text = "下载全部附件";
            this.cmdDownloadAllAttachment.Click += new System.EventHandler(this.cmdDownloadAllAttachment_Click);
            // 
            // cmdUploadAttachment
            // 
            this.cmdUploadAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdUploadAttachment, true);
            this.AuthorizProvider.SetDescription(this.cmdUploadAttachment, "");
            this.AuthorizProvider.SetID(this.cmdUploadAttachment, "80633C46-5368-4E00-ACBF-AA4F8D4A2963");
            this.cmdUploadAttachment.Location = new System.Drawing.Point(196, 5);
            this.cmdUploadAttachment.Name = "cmdUploadAttachment";
            this.AuthorizProvider.SetParent(this.cmdUploadAttachment, "");
            this.cmdUploadAttachment.ReadOnly = false;
            this.cmdUploadAttachment.RightEnable = true;
            this.cmdUploadAttachment.Size = new System.Drawing.Size(117, 32);
            this.cmdUploadAttachment.TabIndex = 0;
            this.cmdUploadAttachment.Text = "上传新文件";
            this.cmdUploadAttachment.Click += new System.EventHandler(this.cmdUploadAttachment_Click);
            // 
            // xtabRemark
            // 
            this.xtabRemark.Controls.Add(this.memRemark);
            this.xtabRemark.Name = "xtabRemark";
            this.xtabRemark.Size = new System.Drawing.Size(873, 295);
            this.xtabRemark.Text = "备注";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdRefresh);
            this.panel1.Controls.Add(this.cmdFinished);
            this.panel1.Controls.Add(this.cmdSave);
            this.panel1.Controls.Add(this.cmdClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 550);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(882, 49);
            this.panel1.TabIndex = 50;
            this.panel1.Text = "panel1";
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdRefresh, false);
            this.AuthorizProvider.SetDescription(this.cmdRefresh, "");
            this.AuthorizProvider.SetID(this.cmdRefresh, "336D66EA-B6B4-4920-9154-1B0CDE8DDE7C");
            this.cmdRefresh.Location = new System.Drawing.Point(712, 12);
            this.cmdRefresh.Name = "cmdRefresh";
            this.AuthorizProvider.SetParent(this.cmdRefresh, "");
            this.cmdRefresh.ReadOnly = false;
            this.cmdRefresh.RightEnable = true;
            this.cmdRefresh.Size = new System.Drawing.Size(74, 32);
            this.cmdRefresh.TabIndex = 0;
            this.cmdRefresh.Text = "刷新";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdFinished
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdFinished, true);
            this.AuthorizProvider.SetDescription(this.cmdFinished, "");
            this.AuthorizProvider.SetID(this.cmdFinished, "80633C46-5368-4E00-ACBF-AA4F8D4A2963");
            this.cmdFinished.Location = new System.Drawing.Point(12, 6);
            this.cmdFinished.Name = "cmdFinished";
            this.AuthorizProvider.SetParent(this.cmdFinished, "");
            this.cmdFinished.ReadOnly = false;
            this.cmdFinished.RightEnable = true;
            this.cmdFinished.Size = new System.Drawing.Size(74, 32);
            this.cmdFinished.TabIndex = 0;
            this.cmdFinished.Text = "停用";
            this.cmdFinished.Click += new System.EventHandler(this.cmdFinished_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, true);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.AuthorizProvider.SetID(this.cmdSave, "80633C46-5368-4E00-ACBF-AA4F8D4A2963");
            this.cmdSave.Location = new System.Drawing.Point(616, 12);
            this.cmdSave.Name = "cmdSave";
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(80, 32);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "保存";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "35624BF9-60E5-4814-922D-D52A15FB6B6B");
            this.cmdClose.Location = new System.Drawing.Point(792, 12);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(74, 32);
            this.cmdClose.TabIndex = 0;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // authorizableRetailPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableRetailPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableRetailPrice, "");
            this.authorizableRetailPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableRetailPrice, "8C180276-4C00-4A2A-9344-B9A90540C319");
            this.AuthorizProvider.SetParent(this.authorizableRetailPrice, "");
            this.authorizableRetailPrice.ReadOnly = false;
            this.authorizableRetailPrice.RightEnable = true;
            // 
            // authorizableCostPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableCostPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableCostPrice, "");
            this.authorizableCostPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableCostPrice, "04737DA2-E135-437B-90A0-4956F075A592");
            this.AuthorizProvider.SetParent(this.authorizableCostPrice, "");
            this.authorizableCostPrice.ReadOnly = false;
            this.authorizableCostPrice.RightEnable = true;
            // 
            // authorizableBizPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableBizPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableBizPrice, "");
            this.authorizableBizPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableBizPrice, "C6F39840-EDE1-45CE-A267-964374F74B81");
            this.AuthorizProvider.SetParent(this.authorizableBizPrice, "");
            this.authorizableBizPrice.ReadOnly = false;
            this.authorizableBizPrice.RightEnable = true;
            // 
            // authorizableListPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableListPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableListPrice, "");
            this.authorizableListPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableListPrice, "345A1047-BA84-4DFB-A7BF-92BC5FCA98D1");
            this.AuthorizProvider.SetParent(this.authorizableListPrice, "");
            this.authorizableListPrice.ReadOnly = false;
            this.authorizableListPrice.RightEnable = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmProduct
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(882, 599);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "D62F795B-2C43-4513-8A65-69C6A8D74DFB");
            this.MinimizeBox = false;
            this.Name = "frmProduct";
            this.AuthorizProvider.SetParent(this, "");
            this.ShowInTaskbar = false;
            this.Text = "查看GSMProduct";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFinished.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiSafetyStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDiscontinuedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoryCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVenderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetrievalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductENName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFeature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtabPhoto.ResumeLayout(false);
            this.xtabFeatrue.ResumeLayout(false);
            this.xtabPrice.ResumeLayout(false);
            this.groupPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spiCostPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiBizPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiRetailPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiListPrice.Properties)).EndInit();
            this.xtabDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnDownload)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAllAttachment.Properties)).EndInit();
            this.xtabRemark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
