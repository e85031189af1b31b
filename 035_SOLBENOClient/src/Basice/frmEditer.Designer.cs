using ALLATRO.UI.Controls;

namespace SOLBENO.Client.Basice
{
    public partial class frmEditer : ALLATRO.UI.FormEx
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lnkShipment = new ALLATRO.UI.Controls.LinkLabel(this.components);
            this.tabWorkflow = new DevExpress.XtraTab.XtraTabControl();
            this.xtabRamarks = new DevExpress.XtraTab.XtraTabPage();
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.xtabCurrentWork = new DevExpress.XtraTab.XtraTabPage();
            this.txtWorkflow = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.xtabNextWork = new DevExpress.XtraTab.XtraTabPage();
            this.txtNextflow = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.dteOrderDate = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.labelOrderNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.txtStatus = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCustomerName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCustomer = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDeliveryWarehouseName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtPickupWarehouseName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtVenderName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtVender = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDocumentType = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtOrderNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.labelSellEndDate = new ALLATRO.UI.Controls.Label(this.components);
            this.panelCommand = new System.Windows.Forms.Panel();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.cmdNextStep = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.cmdDeleteOrder = new ALLATRO.UI.Controls.Button();
            this.cmdRefresh = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.tabDetails = new DevExpress.XtraTab.XtraTabControl();
            this.xtabProductList = new DevExpress.XtraTab.XtraTabPage();
            this.gridProduct = new DevExpress.XtraGrid.GridControl();
            this.viewProduct = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolPhoto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.goclIsSelected = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rchkIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolProductId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolPartNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolModels = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolFeature = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolLoc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolOrderQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolBillQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolShipQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolOrderAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolBillAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolShipAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSelectedAll = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.cmdDeleteItem = new ALLATRO.UI.Controls.Button();
            this.cmdAddItem = new ALLATRO.UI.Controls.Button();
            this.xtabPickupList = new DevExpress.XtraTab.XtraTabPage();
            this.gridPickupList = new DevExpress.XtraGrid.GridControl();
            this.viewPickupList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcoPickup_EntryId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcoPickup_Loc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcoPickup_ProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPartNo_Pickup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcoPickup_ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcoPickup_PlanQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcoPickup_ActionQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPickup_Remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdSendQty = new ALLATRO.UI.Controls.Button();
            this.cmdPrintPickupList = new ALLATRO.UI.Controls.Button();
            this.xtabEntryList = new DevExpress.XtraTab.XtraTabPage();
            this.gridEntryList = new DevExpress.XtraGrid.GridControl();
            this.viewEntryList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolEntry_Loc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEntry_ProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEntry_ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEntry_PlanQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEntry_ActionQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEntry_Remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPartNo_Entry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdReceiptQty = new ALLATRO.UI.Controls.Button();
            this.cmdPrintEntryList = new ALLATRO.UI.Controls.Button();
            this.xtabReceivablesList = new DevExpress.XtraTab.XtraTabPage();
            this.gridReceivables = new DevExpress.XtraGrid.GridControl();
            this.viewReceivables = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolRPChargeChargeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeProdNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeProdModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeQTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtQty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolRPChargeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtCurrcey = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolRPChargeRateBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeChargeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBizRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rlkpBookingNo = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.xtabReceivedList = new DevExpress.XtraTab.XtraTabPage();
            this.gridReceived = new DevExpress.XtraGrid.GridControl();
            this.viewReceived = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolTransCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpGridTransCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtabPayablesList = new DevExpress.XtraTab.XtraTabPage();
            this.gridPayables = new DevExpress.XtraGrid.GridControl();
            this.viewPayables = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.xtabPaymentList = new DevExpress.XtraTab.XtraTabPage();
            this.gridPayment = new DevExpress.XtraGrid.GridControl();
            this.viewPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtabAttachment = new DevExpress.XtraTab.XtraTabPage();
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
            this.xtabPacketList = new DevExpress.XtraTab.XtraTabPage();
            this.gridPacketList = new DevExpress.XtraGrid.GridControl();
            this.viewPacketList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmdExcelImportPacket = new ALLATRO.UI.Controls.Button();
            this.cmdDeletePacket = new ALLATRO.UI.Controls.Button();
            this.chkSelectedAllPacket = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkflow)).BeginInit();
            this.tabWorkflow.SuspendLayout();
            this.xtabRamarks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.xtabCurrentWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkflow.Properties)).BeginInit();
            this.xtabNextWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextflow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPickupWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).BeginInit();
            this.panelCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            this.tabDetails.SuspendLayout();
            this.xtabProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkIsSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedAll.Properties)).BeginInit();
            this.xtabPickupList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPickupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPickupList)).BeginInit();
            this.panel2.SuspendLayout();
            this.xtabEntryList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEntryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEntryList)).BeginInit();
            this.panel3.SuspendLayout();
            this.xtabReceivablesList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceivables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceivables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCurrcey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpBookingNo)).BeginInit();
            this.xtabReceivedList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGridTransCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            this.xtabPayablesList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPayables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            this.xtabPaymentList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            this.xtabAttachment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnDownload)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAllAttachment.Properties)).BeginInit();
            this.xtabPacketList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPacketList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPacketList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedAllPacket.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.lnkShipment);
            this.panelHeader.Controls.Add(this.tabWorkflow);
            this.panelHeader.Controls.Add(this.dteOrderDate);
            this.panelHeader.Controls.Add(this.label1);
            this.panelHeader.Controls.Add(this.label3);
            this.panelHeader.Controls.Add(this.label2);
            this.panelHeader.Controls.Add(this.labelOrderNumber);
            this.panelHeader.Controls.Add(this.txtStatus);
            this.panelHeader.Controls.Add(this.txtCustomerName);
            this.panelHeader.Controls.Add(this.txtCustomer);
            this.panelHeader.Controls.Add(this.txtDeliveryWarehouseName);
            this.panelHeader.Controls.Add(this.txtPickupWarehouseName);
            this.panelHeader.Controls.Add(this.txtVenderName);
            this.panelHeader.Controls.Add(this.txtVender);
            this.panelHeader.Controls.Add(this.txtDocumentType);
            this.panelHeader.Controls.Add(this.txtOrderNumber);
            this.panelHeader.Controls.Add(this.labelSellEndDate);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(927, 116);
            this.panelHeader.TabIndex = 5;
            // 
            // lnkShipment
            // 
            this.AuthorizProvider.SetAuthorizable(this.lnkShipment, true);
            this.lnkShipment.AutoSize = true;
            this.AuthorizProvider.SetDescription(this.lnkShipment, "");
            this.AuthorizProvider.SetID(this.lnkShipment, "5AC51F1D-3ECA-404E-B729-8DC543F2E7A7");
            this.lnkShipment.Location = new System.Drawing.Point(409, 42);
            this.lnkShipment.Name = "lnkShipment";
            this.AuthorizProvider.SetParent(this.lnkShipment, "");
            this.lnkShipment.ReadOnly = false;
            this.lnkShipment.RightEnable = true;
            this.lnkShipment.Size = new System.Drawing.Size(91, 14);
            this.lnkShipment.TabIndex = 37;
            this.lnkShipment.TabStop = true;
            this.lnkShipment.Text = "查看海运单信息";
            this.lnkShipment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShipment_LinkClicked);
            // 
            // tabWorkflow
            // 
            this.tabWorkflow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabWorkflow.Location = new System.Drawing.Point(559, 7);
            this.tabWorkflow.Name = "tabWorkflow";
            this.tabWorkflow.SelectedTabPage = this.xtabRamarks;
            this.tabWorkflow.Size = new System.Drawing.Size(365, 109);
            this.tabWorkflow.TabIndex = 36;
            this.tabWorkflow.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtabRamarks,
            this.xtabCurrentWork,
            this.xtabNextWork});
            // 
            // xtabRamarks
            // 
            this.xtabRamarks.Controls.Add(this.txtRemark);
            this.xtabRamarks.Name = "xtabRamarks";
            this.xtabRamarks.Size = new System.Drawing.Size(356, 77);
            this.xtabRamarks.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.Location = new System.Drawing.Point(0, 0);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(356, 77);
            this.txtRemark.TabIndex = 2;
            this.txtRemark.ValidateGroup = null;
            // 
            // xtabCurrentWork
            // 
            this.xtabCurrentWork.Controls.Add(this.txtWorkflow);
            this.xtabCurrentWork.Name = "xtabCurrentWork";
            this.xtabCurrentWork.Size = new System.Drawing.Size(356, 77);
            this.xtabCurrentWork.Text = "当前处理流程";
            // 
            // txtWorkflow
            // 
            this.txtWorkflow.AllowNullInput = true;
            this.txtWorkflow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWorkflow.Location = new System.Drawing.Point(0, 0);
            this.txtWorkflow.MaxLength = 0;
            this.txtWorkflow.Name = "txtWorkflow";
            this.txtWorkflow.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtWorkflow.ReadOnly = false;
            this.txtWorkflow.Size = new System.Drawing.Size(356, 77);
            this.txtWorkflow.TabIndex = 1;
            this.txtWorkflow.ValidateGroup = null;
            // 
            // xtabNextWork
            // 
            this.xtabNextWork.Controls.Add(this.txtNextflow);
            this.xtabNextWork.Name = "xtabNextWork";
            this.xtabNextWork.Size = new System.Drawing.Size(356, 77);
            this.xtabNextWork.Text = "下一处理流程";
            // 
            // txtNextflow
            // 
            this.txtNextflow.AllowNullInput = true;
            this.txtNextflow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNextflow.Location = new System.Drawing.Point(0, 0);
            this.txtNextflow.MaxLength = 0;
            this.txtNextflow.Name = "txtNextflow";
            this.txtNextflow.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNextflow.ReadOnly = false;
            this.txtNextflow.Size = new System.Drawing.Size(356, 77);
            this.txtNextflow.TabIndex = 2;
            this.txtNextflow.ValidateGroup = null;
            // 
            // dteOrderDate
            // 
            this.dteOrderDate.AllowNullInput = true;
            this.dteOrderDate.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Date;
            this.dteOrderDate.EditValue = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.dteOrderDate.EnterMoveNextControl = true;
            this.dteOrderDate.Location = new System.Drawing.Point(76, 36);
            this.dteOrderDate.MaxLength = 0;
            this.dteOrderDate.Name = "dteOrderDate";
            this.dteOrderDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteOrderDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteOrderDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteOrderDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteOrderDate.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteOrderDate.Properties.NullText = "____-__-__";
            this.dteOrderDate.ReadOnly = false;
            this.dteOrderDate.Size = new System.Drawing.Size(93, 21);
            this.dteOrderDate.TabIndex = 34;
            this.dteOrderDate.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(173, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "状态:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "到货单位:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "供货单位:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOrderNumber
            // 
            this.labelOrderNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOrderNumber.Location = new System.Drawing.Point(1, 12);
            this.labelOrderNumber.Name = "labelOrderNumber";
            this.labelOrderNumber.Size = new System.Drawing.Size(70, 15);
            this.labelOrderNumber.TabIndex = 5;
            this.labelOrderNumber.Text = "单号:";
            this.labelOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStatus
            // 
            this.txtStatus.AllowNullInput = true;
            this.txtStatus.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtStatus.EnterMoveNextControl = true;
            this.txtStatus.Location = new System.Drawing.Point(228, 38);
            this.txtStatus.MaxLength = 0;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtStatus.ReadOnly = false;
            this.txtStatus.Size = new System.Drawing.Size(88, 21);
            this.txtStatus.TabIndex = 6;
            this.txtStatus.ValidateGroup = null;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.AllowNullInput = true;
            this.txtCustomerName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtCustomerName.EnterMoveNextControl = true;
            this.txtCustomerName.Location = new System.Drawing.Point(173, 90);
            this.txtCustomerName.MaxLength = 0;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCustomerName.ReadOnly = false;
            this.txtCustomerName.Size = new System.Drawing.Size(233, 21);
            this.txtCustomerName.TabIndex = 6;
            this.txtCustomerName.ValidateGroup = null;
            // 
            // txtCustomer
            // 
            this.txtCustomer.AllowNullInput = true;
            this.txtCustomer.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtCustomer.EnterMoveNextControl = true;
            this.txtCustomer.Location = new System.Drawing.Point(77, 90);
            this.txtCustomer.MaxLength = 0;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCustomer.ReadOnly = false;
            this.txtCustomer.Size = new System.Drawing.Size(90, 21);
            this.txtCustomer.TabIndex = 6;
            this.txtCustomer.ValidateGroup = null;
            // 
            // txtDeliveryWarehouseName
            // 
            this.txtDeliveryWarehouseName.AllowNullInput = true;
            this.txtDeliveryWarehouseName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtDeliveryWarehouseName.EnterMoveNextControl = true;
            this.txtDeliveryWarehouseName.Location = new System.Drawing.Point(412, 90);
            this.txtDeliveryWarehouseName.MaxLength = 0;
            this.txtDeliveryWarehouseName.Name = "txtDeliveryWarehouseName";
            this.txtDeliveryWarehouseName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDeliveryWarehouseName.ReadOnly = false;
            this.txtDeliveryWarehouseName.Size = new System.Drawing.Size(141, 21);
            this.txtDeliveryWarehouseName.TabIndex = 6;
            this.txtDeliveryWarehouseName.ValidateGroup = null;
            // 
            // txtPickupWarehouseName
            // 
            this.txtPickupWarehouseName.AllowNullInput = true;
            this.txtPickupWarehouseName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtPickupWarehouseName.EnterMoveNextControl = true;
            this.txtPickupWarehouseName.Location = new System.Drawing.Point(412, 63);
            this.txtPickupWarehouseName.MaxLength = 0;
            this.txtPickupWarehouseName.Name = "txtPickupWarehouseName";
            this.txtPickupWarehouseName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPickupWarehouseName.ReadOnly = false;
            this.txtPickupWarehouseName.Size = new System.Drawing.Size(141, 21);
            this.txtPickupWarehouseName.TabIndex = 6;
            this.txtPickupWarehouseName.ValidateGroup = null;
            // 
            // txtVenderName
            // 
            this.txtVenderName.AllowNullInput = true;
            this.txtVenderName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtVenderName.EnterMoveNextControl = true;
            this.txtVenderName.Location = new System.Drawing.Point(173, 63);
            this.txtVenderName.MaxLength = 0;
            this.txtVenderName.Name = "txtVenderName";
            this.txtVenderName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtVenderName.ReadOnly = false;
            this.txtVenderName.Size = new System.Drawing.Size(233, 21);
            this.txtVenderName.TabIndex = 6;
            this.txtVenderName.ValidateGroup = null;
            // 
            // txtVender
            // 
            this.txtVender.AllowNullInput = true;
            this.txtVender.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtVender.EnterMoveNextControl = true;
            this.txtVender.Location = new System.Drawing.Point(77, 63);
            this.txtVender.MaxLength = 0;
            this.txtVender.Name = "txtVender";
            this.txtVender.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtVender.ReadOnly = false;
            this.txtVender.Size = new System.Drawing.Size(90, 21);
            this.txtVender.TabIndex = 6;
            this.txtVender.ValidateGroup = null;
            // 
            // txtDocumentType
            // 
            this.txtDocumentType.AllowNullInput = true;
            this.txtDocumentType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtDocumentType.EnterMoveNextControl = true;
            this.txtDocumentType.Location = new System.Drawing.Point(77, 9);
            this.txtDocumentType.MaxLength = 0;
            this.txtDocumentType.Name = "txtDocumentType";
            this.txtDocumentType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDocumentType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtDocumentType.Properties.Appearance.Options.UseBackColor = true;
            this.txtDocumentType.Properties.ReadOnly = true;
            this.txtDocumentType.ReadOnly = true;
            this.txtDocumentType.Size = new System.Drawing.Size(145, 21);
            this.txtDocumentType.TabIndex = 6;
            this.txtDocumentType.ValidateGroup = null;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AllowNullInput = true;
            this.txtOrderNumber.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Numeric;
            this.txtOrderNumber.EnterMoveNextControl = true;
            this.txtOrderNumber.Location = new System.Drawing.Point(228, 9);
            this.txtOrderNumber.MaxLength = 0;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrderNumber.ReadOnly = false;
            this.txtOrderNumber.Size = new System.Drawing.Size(153, 21);
            this.txtOrderNumber.TabIndex = 6;
            this.txtOrderNumber.ValidateGroup = null;
            // 
            // labelSellEndDate
            // 
            this.labelSellEndDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSellEndDate.Location = new System.Drawing.Point(6, 38);
            this.labelSellEndDate.Name = "labelSellEndDate";
            this.labelSellEndDate.Size = new System.Drawing.Size(64, 16);
            this.labelSellEndDate.TabIndex = 35;
            this.labelSellEndDate.Text = "下单日期:";
            this.labelSellEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelCommand
            // 
            this.panelCommand.Controls.Add(this.cmdClose);
            this.panelCommand.Controls.Add(this.cmdNextStep);
            this.panelCommand.Controls.Add(this.cmdCancel);
            this.panelCommand.Controls.Add(this.cmdDeleteOrder);
            this.panelCommand.Controls.Add(this.cmdRefresh);
            this.panelCommand.Controls.Add(this.cmdSave);
            this.panelCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCommand.Location = new System.Drawing.Point(0, 480);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.Size = new System.Drawing.Size(927, 36);
            this.panelCommand.TabIndex = 6;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "E58245F5-E00A-4BFB-B112-2FFF25D3834F");
            this.cmdClose.Location = new System.Drawing.Point(863, 3);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(52, 32);
            this.cmdClose.TabIndex = 0;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdNextStep
            // 
            this.cmdNextStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdNextStep, false);
            this.AuthorizProvider.SetDescription(this.cmdNextStep, "");
            this.AuthorizProvider.SetID(this.cmdNextStep, "B3C9260F-F4DD-47E9-B73F-39E373D8C2A9");
            this.cmdNextStep.Location = new System.Drawing.Point(382, 3);
            this.cmdNextStep.Name = "cmdNextStep";
            this.AuthorizProvider.SetParent(this.cmdNextStep, "");
            this.cmdNextStep.ReadOnly = false;
            this.cmdNextStep.RightEnable = true;
            this.cmdNextStep.Size = new System.Drawing.Size(117, 32);
            this.cmdNextStep.TabIndex = 0;
            this.cmdNextStep.Text = "操作";
            this.cmdNextStep.Click += new System.EventHandler(this.cmdNextStep_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.AuthorizProvider.SetID(this.cmdCancel, "08CD7435-2057-4A13-AE7E-28B8F6392008");
            this.cmdCancel.Location = new System.Drawing.Point(17, 3);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(72, 32);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "业务取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdDeleteOrder
            // 
            this.cmdDeleteOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdDeleteOrder, false);
            this.AuthorizProvider.SetDescription(this.cmdDeleteOrder, "");
            this.AuthorizProvider.SetID(this.cmdDeleteOrder, "69FE654F-AF59-46C6-B3FE-3B7CE29CB521");
            this.cmdDeleteOrder.Location = new System.Drawing.Point(92, 3);
            this.cmdDeleteOrder.Name = "cmdDeleteOrder";
            this.AuthorizProvider.SetParent(this.cmdDeleteOrder, "");
            this.cmdDeleteOrder.ReadOnly = false;
            this.cmdDeleteOrder.RightEnable = true;
            this.cmdDeleteOrder.Size = new System.Drawing.Size(72, 32);
            this.cmdDeleteOrder.TabIndex = 0;
            this.cmdDeleteOrder.Text = "删除单据";
            this.cmdDeleteOrder.Click += new System.EventHandler(this.cmdDeleteOrder_Click);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdRefresh, false);
            this.AuthorizProvider.SetDescription(this.cmdRefresh, "");
            this.AuthorizProvider.SetID(this.cmdRefresh, "D409DF08-A68B-41B8-973E-D6D33F696CFE");
            this.cmdRefresh.Location = new System.Drawing.Point(185, 4);
            this.cmdRefresh.Name = "cmdRefresh";
            this.AuthorizProvider.SetParent(this.cmdRefresh, "");
            this.cmdRefresh.ReadOnly = false;
            this.cmdRefresh.RightEnable = true;
            this.cmdRefresh.Size = new System.Drawing.Size(75, 32);
            this.cmdRefresh.TabIndex = 0;
            this.cmdRefresh.Text = "数据刷新";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, false);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.AuthorizProvider.SetID(this.cmdSave, "A306735A-03B3-441F-9C0A-2373734D5BC3");
            this.cmdSave.Location = new System.Drawing.Point(266, 4);
            this.cmdSave.Name = "cmdSave";
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(77, 32);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "数据保存";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // tabDetails
            // 
            this.tabDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetails.Location = new System.Drawing.Point(0, 116);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedTabPage = this.xtabProductList;
            this.tabDetails.Size = new System.Drawing.Size(927, 364);
            this.tabDetails.TabIndex = 7;
            this.tabDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtabProductList,
            this.xtabPickupList,
            this.xtabEntryList,
            this.xtabReceivablesList,
            this.xtabReceivedList,
            this.xtabPayablesList,
            this.xtabPaymentList,
            this.xtabAttachment,
            this.xtabPacketList});
            this.tabDetails.Text = "xtraTabControl2";
            // 
            // xtabProductList
            // 
            this.xtabProductList.Controls.Add(this.gridProduct);
            this.xtabProductList.Controls.Add(this.panel1);
            this.xtabProductList.Name = "xtabProductList";
            this.xtabProductList.Size = new System.Drawing.Size(918, 332);
            this.xtabProductList.Text = "物资品明细";
            // 
            // gridProduct
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridProduct, false);
            this.AuthorizProvider.SetDescription(this.gridProduct, "");
            this.gridProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridProduct.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridProduct.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridProduct.EmbeddedNavigator.Name = "";
            this.gridProduct.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridProduct, "BC4FCFD4-B5D0-4949-9E4C-EC2BB1B8BB44");
            this.gridProduct.Location = new System.Drawing.Point(0, 0);
            this.gridProduct.MainView = this.viewProduct;
            this.gridProduct.Name = "gridProduct";
            this.AuthorizProvider.SetParent(this.gridProduct, "");
            this.gridProduct.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1,
            this.rchkIsSelected});
            this.gridProduct.Size = new System.Drawing.Size(918, 296);
            this.gridProduct.TabIndex = 5;
            this.gridProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProduct});
            // 
            // viewProduct
            // 
            this.viewProduct.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand1,
            this.gridBand4,
            this.gridBand2});
            this.viewProduct.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.goclIsSelected,
            this.gcolProductId,
            this.gcolProductName,
            this.gcolCategory,
            this.gcolModels,
            this.gcolPhoto,
            this.gcolFeature,
            this.gcolPrice,
            this.gcolOrderQty,
            this.gcolOrderAmount,
            this.gcolBillQty,
            this.gcolBillAmount,
            this.gcolShipQty,
            this.gcolShipAmount,
            this.gcolPartNo,
            this.gcolLoc});
            this.viewProduct.GridControl = this.gridProduct;
            this.viewProduct.Name = "viewProduct";
            this.viewProduct.OptionsView.ShowDetailButtons = false;
            this.viewProduct.OptionsView.ShowFooter = true;
            this.viewProduct.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "照片";
            this.gridBand3.Columns.Add(this.gcolPhoto);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 203;
            // 
            // gcolPhoto
            // 
            this.gcolPhoto.AutoFillDown = true;
            this.gcolPhoto.Caption = "照片";
            this.gcolPhoto.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gcolPhoto.FieldName = "Photo";
            this.gcolPhoto.Name = "gcolPhoto";
            this.gcolPhoto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolPhoto.OptionsColumn.ReadOnly = true;
            this.gcolPhoto.ToolTip = "双击图片,可以大窗口显示.";
            this.gcolPhoto.Visible = true;
            this.gcolPhoto.Width = 203;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEdit1.DoubleClick += new System.EventHandler(this.repositoryItemPictureEdit1_DoubleClick);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "物品信息";
            this.gridBand1.Columns.Add(this.goclIsSelected);
            this.gridBand1.Columns.Add(this.gcolProductId);
            this.gridBand1.Columns.Add(this.gcolPartNo);
            this.gridBand1.Columns.Add(this.gcolProductName);
            this.gridBand1.Columns.Add(this.gcolCategory);
            this.gridBand1.Columns.Add(this.gcolModels);
            this.gridBand1.Columns.Add(this.gcolFeature);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 400;
            // 
            // goclIsSelected
            // 
            this.goclIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.goclIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.goclIsSelected.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.goclIsSelected.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.goclIsSelected.AutoFillDown = true;
            this.goclIsSelected.Caption = "选择";
            this.goclIsSelected.ColumnEdit = this.rchkIsSelected;
            this.goclIsSelected.FieldName = "IsSelected";
            this.goclIsSelected.MinWidth = 10;
            this.goclIsSelected.Name = "goclIsSelected";
            this.goclIsSelected.Visible = true;
            this.goclIsSelected.Width = 108;
            // 
            // rchkIsSelected
            // 
            this.rchkIsSelected.AutoHeight = false;
            this.rchkIsSelected.Name = "rchkIsSelected";
            // 
            // gcolProductId
            // 
            this.gcolProductId.AutoFillDown = true;
            this.gcolProductId.Caption = "系统代码";
            this.gcolProductId.FieldName = "ProductId";
            this.gcolProductId.Name = "gcolProductId";
            this.gcolProductId.OptionsColumn.AllowEdit = false;
            this.gcolProductId.Width = 160;
            // 
            // gcolPartNo
            // 
            this.gcolPartNo.Caption = "物品条码";
            this.gcolPartNo.FieldName = "PartNo";
            this.gcolPartNo.Name = "gcolPartNo";
            this.gcolPartNo.Visible = true;
            this.gcolPartNo.Width = 200;
            // 
            // gcolProductName
            // 
            this.gcolProductName.AutoFillDown = true;
            this.gcolProductName.Caption = "名称";
            this.gcolProductName.FieldName = "ProductName";
            this.gcolProductName.Name = "gcolProductName";
            this.gcolProductName.OptionsColumn.AllowEdit = false;
            this.gcolProductName.RowIndex = 1;
            this.gcolProductName.Visible = true;
            this.gcolProductName.Width = 400;
            // 
            // gcolCategory
            // 
            this.gcolCategory.Caption = "类别";
            this.gcolCategory.FieldName = "CategoryName";
            this.gcolCategory.Name = "gcolCategory";
            this.gcolCategory.OptionsColumn.AllowEdit = false;
            this.gcolCategory.RowIndex = 2;
            this.gcolCategory.Visible = true;
            this.gcolCategory.Width = 100;
            // 
            // gcolModels
            // 
            this.gcolModels.AutoFillDown = true;
            this.gcolModels.Caption = "规格";
            this.gcolModels.FieldName = "ModelCode";
            this.gcolModels.Name = "gcolModels";
            this.gcolModels.OptionsColumn.AllowEdit = false;
            this.gcolModels.RowIndex = 2;
            this.gcolModels.SummaryItem.DisplayFormat = "订购品种数:{0}";
            this.gcolModels.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gcolModels.Visible = true;
            this.gcolModels.Width = 220;
            // 
            // gcolFeature
            // 
            this.gcolFeature.Caption = "特征";
            this.gcolFeature.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gcolFeature.FieldName = "Feature";
            this.gcolFeature.Name = "gcolFeature";
            this.gcolFeature.OptionsColumn.ReadOnly = true;
            this.gcolFeature.RowIndex = 3;
            this.gcolFeature.Width = 80;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "数量";
            this.gridBand4.Columns.Add(this.gcolLoc);
            this.gridBand4.Columns.Add(this.gcolOrderQty);
            this.gridBand4.Columns.Add(this.gcolBillQty);
            this.gridBand4.Columns.Add(this.gcolShipQty);
            this.gridBand4.Columns.Add(this.gcolPrice);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 233;
            // 
            // gcolLoc
            // 
            this.gcolLoc.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolLoc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolLoc.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolLoc.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolLoc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolLoc.AutoFillDown = true;
            this.gcolLoc.Caption = "库位";
            this.gcolLoc.FieldName = "Loc";
            this.gcolLoc.Name = "gcolLoc";
            this.gcolLoc.Visible = true;
            this.gcolLoc.Width = 65;
            // 
            // gcolOrderQty
            // 
            this.gcolOrderQty.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcolOrderQty.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcolOrderQty.AppearanceCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcolOrderQty.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.gcolOrderQty.AppearanceCell.Options.UseBackColor = true;
            this.gcolOrderQty.AppearanceCell.Options.UseBorderColor = true;
            this.gcolOrderQty.AppearanceCell.Options.UseForeColor = true;
            this.gcolOrderQty.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gcolOrderQty.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gcolOrderQty.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gcolOrderQty.AppearanceHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcolOrderQty.AppearanceHeader.Options.UseBackColor = true;
            this.gcolOrderQty.AppearanceHeader.Options.UseBorderColor = true;
            this.gcolOrderQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolOrderQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOrderQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolOrderQty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOrderQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolOrderQty.AutoFillDown = true;
            this.gcolOrderQty.Caption = "订购数量";
            this.gcolOrderQty.FieldName = "OrderQty";
            this.gcolOrderQty.Name = "gcolOrderQty";
            this.gcolOrderQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolOrderQty.Visible = true;
            this.gcolOrderQty.Width = 34;
            // 
            // gcolBillQty
            // 
            this.gcolBillQty.AppearanceHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcolBillQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolBillQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolBillQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolBillQty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolBillQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolBillQty.AutoFillDown = true;
            this.gcolBillQty.Caption = "开单数量";
            this.gcolBillQty.FieldName = "BillQty";
            this.gcolBillQty.Name = "gcolBillQty";
            this.gcolBillQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolBillQty.Visible = true;
            this.gcolBillQty.Width = 36;
            // 
            // gcolShipQty
            // 
            this.gcolShipQty.AppearanceHeader.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcolShipQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolShipQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolShipQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolShipQty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolShipQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolShipQty.AutoFillDown = true;
            this.gcolShipQty.Caption = "已完成量";
            this.gcolShipQty.FieldName = "ActualQuantity";
            this.gcolShipQty.Name = "gcolShipQty";
            this.gcolShipQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolShipQty.Visible = true;
            this.gcolShipQty.Width = 40;
            // 
            // gcolPrice
            // 
            this.gcolPrice.AutoFillDown = true;
            this.gcolPrice.Caption = "价格";
            this.gcolPrice.FieldName = "UnitPrice";
            this.gcolPrice.Name = "gcolPrice";
            this.gcolPrice.OptionsColumn.AllowEdit = false;
            this.gcolPrice.Visible = true;
            this.gcolPrice.Width = 58;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "数量&金额";
            this.gridBand2.Columns.Add(this.gcolOrderAmount);
            this.gridBand2.Columns.Add(this.gcolBillAmount);
            this.gridBand2.Columns.Add(this.gcolShipAmount);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 75;
            // 
            // gcolOrderAmount
            // 
            this.gcolOrderAmount.AutoFillDown = true;
            this.gcolOrderAmount.Caption = "订购金额";
            this.gcolOrderAmount.FieldName = "OrderAmount";
            this.gcolOrderAmount.Name = "gcolOrderAmount";
            this.gcolOrderAmount.OptionsColumn.AllowEdit = false;
            this.gcolOrderAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolOrderAmount.Visible = true;
            // 
            // gcolBillAmount
            // 
            this.gcolBillAmount.AutoFillDown = true;
            this.gcolBillAmount.Caption = "开单金额";
            this.gcolBillAmount.FieldName = "BillAmount";
            this.gcolBillAmount.Name = "gcolBillAmount";
            this.gcolBillAmount.RowIndex = 1;
            this.gcolBillAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolBillAmount.Visible = true;
            // 
            // gcolShipAmount
            // 
            this.gcolShipAmount.AutoFillDown = true;
            this.gcolShipAmount.Caption = "已完成金额";
            this.gcolShipAmount.FieldName = "ShipAmount";
            this.gcolShipAmount.Name = "gcolShipAmount";
            this.gcolShipAmount.RowIndex = 2;
            this.gcolShipAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolShipAmount.Visible = true;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkSelectedAll);
            this.panel1.Controls.Add(this.cmdDeleteItem);
            this.panel1.Controls.Add(this.cmdAddItem);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 296);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 36);
            this.panel1.TabIndex = 7;
            // 
            // chkSelectedAll
            // 
            this.chkSelectedAll.AllowNullInput = false;
            this.chkSelectedAll.Location = new System.Drawing.Point(6, 8);
            this.chkSelectedAll.MaxLength = 0;
            this.chkSelectedAll.Name = "chkSelectedAll";
            this.chkSelectedAll.Properties.Caption = "全选";
            this.chkSelectedAll.ReadOnly = false;
            this.chkSelectedAll.Size = new System.Drawing.Size(69, 19);
            this.chkSelectedAll.TabIndex = 1;
            this.chkSelectedAll.ValidateGroup = null;
            this.chkSelectedAll.CheckedChanged += new System.EventHandler(this.chkSelectedAll_CheckedChanged);
            // 
            // cmdDeleteItem
            // 
            this.cmdDeleteItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdDeleteItem, false);
            this.AuthorizProvider.SetDescription(this.cmdDeleteItem, "");
            this.AuthorizProvider.SetID(this.cmdDeleteItem, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            this.cmdDeleteItem.Location = new System.Drawing.Point(89, 4);
            this.cmdDeleteItem.Name = "cmdDeleteItem";
            this.AuthorizProvider.SetParent(this.cmdDeleteItem, "");
            this.cmdDeleteItem.ReadOnly = false;
            this.cmdDeleteItem.RightEnable = true;
            this.cmdDeleteItem.Size = new System.Drawing.Size(50, 32);
            this.cmdDeleteItem.TabIndex = 0;
            this.cmdDeleteItem.Text = "删除";
            this.cmdDeleteItem.Click += new System.EventHandler(this.cmdDeleteItem_Click);
            // 
            // cmdAddItem
            // 
            this.cmdAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdAddItem, false);
            this.AuthorizProvider.SetDescription(this.cmdAddItem, "");
            this.AuthorizProvider.SetID(this.cmdAddItem, "F563AAC8-61CD-4A58-89E6-23222005F935");
            this.cmdAddItem.Location = new System.Drawing.Point(139, 4);
            this.cmdAddItem.Name = "cmdAddItem";
            this.AuthorizProvider.SetParent(this.cmdAddItem, "");
            this.cmdAddItem.ReadOnly = false;
            this.cmdAddItem.RightEnable = true;
            this.cmdAddItem.Size = new System.Drawing.Size(50, 32);
            this.cmdAddItem.TabIndex = 0;
            this.cmdAddItem.Text = "添加";
            this.cmdAddItem.Click += new System.EventHandler(this.cmdAddItem_Click);
            // 
            // xtabPickupList
            // 
            this.xtabPickupList.Controls.Add(this.gridPickupList);
            this.xtabPickupList.Controls.Add(this.panel2);
            this.xtabPickupList.Name = "xtabPickupList";
            this.xtabPickupList.Size = new System.Drawing.Size(918, 332);
            this.xtabPickupList.Text = "出库明细";
            // 
            // gridPickupList
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridPickupList, false);
            this.AuthorizProvider.SetDescription(this.gridPickupList, "");
            this.gridPickupList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridPickupList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridPickupList.EmbeddedNavigator.Name = "";
            this.gridPickupList.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridPickupList, "7904B3F0-3796-4CCA-8DF2-C142BCBB1DB9");
            this.gridPickupList.Location = new System.Drawing.Point(0, 0);
            this.gridPickupList.MainView = this.viewPickupList;
            this.gridPickupList.Name = "gridPickupList";
            this.AuthorizProvider.SetParent(this.gridPickupList, "");
            this.gridPickupList.Size = new System.Drawing.Size(918, 296);
            this.gridPickupList.TabIndex = 3;
            this.gridPickupList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPickupList});
            // 
            // viewPickupList
            // 
            this.viewPickupList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcoPickup_EntryId,
            this.gcoPickup_Loc,
            this.gcoPickup_ProductId,
            this.gcolPartNo_Pickup,
            this.gcoPickup_ProductName,
            this.gcoPickup_PlanQty,
            this.gcoPickup_ActionQty,
            this.gcolPickup_Remarks});
            this.viewPickupList.GridControl = this.gridPickupList;
            this.viewPickupList.Name = "viewPickupList";
            this.viewPickupList.OptionsDetail.AllowZoomDetail = false;
            this.viewPickupList.OptionsDetail.EnableMasterViewMode = false;
            this.viewPickupList.OptionsDetail.ShowDetailTabs = false;
            this.viewPickupList.OptionsView.ColumnAutoWidth = false;
            this.viewPickupList.OptionsView.ShowAutoFilterRow = true;
            this.viewPickupList.OptionsView.ShowDetailButtons = false;
            this.viewPickupList.OptionsView.ShowGroupPanel = false;
            // 
            // gcoPickup_EntryId
            // 
            this.gcoPickup_EntryId.Caption = "批次";
            this.gcoPickup_EntryId.FieldName = "EntryId";
            this.gcoPickup_EntryId.Name = "gcoPickup_EntryId";
            this.gcoPickup_EntryId.Visible = true;
            this.gcoPickup_EntryId.VisibleIndex = 0;
            this.gcoPickup_EntryId.Width = 73;
            // 
            // gcoPickup_Loc
            // 
            this.gcoPickup_Loc.Caption = "库位";
            this.gcoPickup_Loc.FieldName = "Loc";
            this.gcoPickup_Loc.Name = "gcoPickup_Loc";
            this.gcoPickup_Loc.Visible = true;
            this.gcoPickup_Loc.VisibleIndex = 1;
            this.gcoPickup_Loc.Width = 129;
            // 
            // gcoPickup_ProductId
            // 
            this.gcoPickup_ProductId.Caption = "系统代码";
            this.gcoPickup_ProductId.FieldName = "ProductId";
            this.gcoPickup_ProductId.Name = "gcoPickup_ProductId";
            this.gcoPickup_ProductId.Visible = true;
            this.gcoPickup_ProductId.VisibleIndex = 2;
            this.gcoPickup_ProductId.Width = 129;
            // 
            // gcolPartNo_Pickup
            // 
            this.gcolPartNo_Pickup.Caption = "物品条码";
            this.gcolPartNo_Pickup.FieldName = "PartNo";
            this.gcolPartNo_Pickup.Name = "gcolPartNo_Pickup";
            this.gcolPartNo_Pickup.Visible = true;
            this.gcolPartNo_Pickup.VisibleIndex = 3;
            this.gcolPartNo_Pickup.Width = 167;
            // 
            // gcoPickup_ProductName
            // 
            this.gcoPickup_ProductName.Caption = "物资名称";
            this.gcoPickup_ProductName.FieldName = "ProductName";
            this.gcoPickup_ProductName.Name = "gcoPickup_ProductName";
            this.gcoPickup_ProductName.Visible = true;
            this.gcoPickup_ProductName.VisibleIndex = 4;
            this.gcoPickup_ProductName.Width = 135;
            // 
            // gcoPickup_PlanQty
            // 
            this.gcoPickup_PlanQty.Caption = "计划量";
            this.gcoPickup_PlanQty.FieldName = "PickupQty";
            this.gcoPickup_PlanQty.Name = "gcoPickup_PlanQty";
            this.gcoPickup_PlanQty.Visible = true;
            this.gcoPickup_PlanQty.VisibleIndex = 5;
            this.gcoPickup_PlanQty.Width = 96;
            // 
            // gcoPickup_ActionQty
            // 
            this.gcoPickup_ActionQty.Caption = "完成量";
            this.gcoPickup_ActionQty.FieldName = "ActionQty";
            this.gcoPickup_ActionQty.Name = "gcoPickup_ActionQty";
            this.gcoPickup_ActionQty.Visible = true;
            this.gcoPickup_ActionQty.VisibleIndex = 6;
            this.gcoPickup_ActionQty.Width = 87;
            // 
            // gcolPickup_Remarks
            // 
            this.gcolPickup_Remarks.Caption = "备注";
            this.gcolPickup_Remarks.FieldName = "Remarks";
            this.gcolPickup_Remarks.Name = "gcolPickup_Remarks";
            this.gcolPickup_Remarks.Visible = true;
            this.gcolPickup_Remarks.VisibleIndex = 7;
            this.gcolPickup_Remarks.Width = 431;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdSendQty);
            this.panel2.Controls.Add(this.cmdPrintPickupList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 296);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(918, 36);
            this.panel2.TabIndex = 8;
            // 
            // cmdSendQty
            // 
            this.cmdSendQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdSendQty, false);
            this.AuthorizProvider.SetDescription(this.cmdSendQty, "");
            this.AuthorizProvider.SetID(this.cmdSendQty, "B89DE57B-6C66-4911-99BC-DE6FB127A223");
            this.cmdSendQty.Location = new System.Drawing.Point(707, 4);
            this.cmdSendQty.Name = "cmdSendQty";
            this.AuthorizProvider.SetParent(this.cmdSendQty, "");
            this.cmdSendQty.ReadOnly = false;
            this.cmdSendQty.RightEnable = true;
            this.cmdSendQty.Size = new System.Drawing.Size(125, 32);
            this.cmdSendQty.TabIndex = 0;
            this.cmdSendQty.Text = "使:实发=应发";
            this.cmdSendQty.Click += new System.EventHandler(this.cmdSendQty_Click);
            // 
            // cmdPrintPickupList
            // 
            this.cmdPrintPickupList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdPrintPickupList, false);
            this.AuthorizProvider.SetDescription(this.cmdPrintPickupList, "");
            this.AuthorizProvider.SetID(this.cmdPrintPickupList, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            this.cmdPrintPickupList.Location = new System.Drawing.Point(838, 4);
            this.cmdPrintPickupList.Name = "cmdPrintPickupList";
            this.AuthorizProvider.SetParent(this.cmdPrintPickupList, "");
            this.cmdPrintPickupList.ReadOnly = false;
            this.cmdPrintPickupList.RightEnable = true;
            this.cmdPrintPickupList.Size = new System.Drawing.Size(74, 32);
            this.cmdPrintPickupList.TabIndex = 0;
            this.cmdPrintPickupList.Text = "打印出库单";
            // 
            // xtabEntryList
            // 
            this.xtabEntryList.Controls.Add(this.gridEntryList);
            this.xtabEntryList.Controls.Add(this.panel3);
            this.xtabEntryList.Name = "xtabEntryList";
            this.xtabEntryList.Size = new System.Drawing.Size(918, 332);
            this.xtabEntryList.Text = "入库明细";
            // 
            // gridEntryList
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridEntryList, false);
            this.AuthorizProvider.SetDescription(this.gridEntryList, "");
            this.gridEntryList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridEntryList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridEntryList.EmbeddedNavigator.Name = "";
            this.gridEntryList.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridEntryList, "BA8A2D38-FB77-4257-9BF6-F9013969E105");
            this.gridEntryList.Location = new System.Drawing.Point(0, 0);
            this.gridEntryList.MainView = this.viewEntryList;
            this.gridEntryList.Name = "gridEntryList";
            this.AuthorizProvider.SetParent(this.gridEntryList, "");
            this.gridEntryList.Size = new System.Drawing.Size(918, 296);
            this.gridEntryList.TabIndex = 4;
            this.gridEntryList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEntryList});
            // 
            // viewEntryList
            // 
            this.viewEntryList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolEntry_Loc,
            this.gcolEntry_ProductId,
            this.gcolEntry_ProductName,
            this.gcolEntry_PlanQty,
            this.gcolEntry_ActionQty,
            this.gcolEntry_Remarks,
            this.gcolPartNo_Entry});
            this.viewEntryList.GridControl = this.gridEntryList;
            this.viewEntryList.Name = "viewEntryList";
            this.viewEntryList.OptionsDetail.AllowZoomDetail = false;
            this.viewEntryList.OptionsDetail.EnableMasterViewMode = false;
            this.viewEntryList.OptionsDetail.ShowDetailTabs = false;
            this.viewEntryList.OptionsView.ColumnAutoWidth = false;
            this.viewEntryList.OptionsView.ShowAutoFilterRow = true;
            this.viewEntryList.OptionsView.ShowDetailButtons = false;
            this.viewEntryList.OptionsView.ShowGroupPanel = false;
            // 
            // gcolEntry_Loc
            // 
            this.gcolEntry_Loc.Caption = "库位";
            this.gcolEntry_Loc.FieldName = "Loc";
            this.gcolEntry_Loc.Name = "gcolEntry_Loc";
            this.gcolEntry_Loc.Visible = true;
            this.gcolEntry_Loc.VisibleIndex = 0;
            this.gcolEntry_Loc.Width = 129;
            // 
            // gcolEntry_ProductId
            // 
            this.gcolEntry_ProductId.Caption = "系统代码";
            this.gcolEntry_ProductId.FieldName = "ProductId";
            this.gcolEntry_ProductId.Name = "gcolEntry_ProductId";
            this.gcolEntry_ProductId.Visible = true;
            this.gcolEntry_ProductId.VisibleIndex = 1;
            this.gcolEntry_ProductId.Width = 129;
            // 
            // gcolEntry_ProductName
            // 
            this.gcolEntry_ProductName.Caption = "物资名称";
            this.gcolEntry_ProductName.FieldName = "ProductName";
            this.gcolEntry_ProductName.Name = "gcolEntry_ProductName";
            this.gcolEntry_ProductName.Visible = true;
            this.gcolEntry_ProductName.VisibleIndex = 3;
            this.gcolEntry_ProductName.Width = 135;
            // 
            // gcolEntry_PlanQty
            // 
            this.gcolEntry_PlanQty.Caption = "计划量";
            this.gcolEntry_PlanQty.FieldName = "EntryQty";
            this.gcolEntry_PlanQty.Name = "gcolEntry_PlanQty";
            this.gcolEntry_PlanQty.Visible = true;
            this.gcolEntry_PlanQty.VisibleIndex = 4;
            this.gcolEntry_PlanQty.Width = 96;
            // 
            // gcolEntry_ActionQty
            // 
            this.gcolEntry_ActionQty.Caption = "完成量";
            this.gcolEntry_ActionQty.FieldName = "ActionQty";
            this.gcolEntry_ActionQty.Name = "gcolEntry_ActionQty";
            this.gcolEntry_ActionQty.Visible = true;
            this.gcolEntry_ActionQty.VisibleIndex = 5;
            this.gcolEntry_ActionQty.Width = 87;
            // 
            // gcolEntry_Remarks
            // 
            this.gcolEntry_Remarks.Caption = "备注";
            this.gcolEntry_Remarks.FieldName = "Remarks";
            this.gcolEntry_Remarks.Name = "gcolEntry_Remarks";
            this.gcolEntry_Remarks.Visible = true;
            this.gcolEntry_Remarks.VisibleIndex = 6;
            this.gcolEntry_Remarks.Width = 305;
            // 
            // gcolPartNo_Entry
            // 
            this.gcolPartNo_Entry.Caption = "物品条码";
            this.gcolPartNo_Entry.FieldName = "PartNo";
            this.gcolPartNo_Entry.Name = "gcolPartNo_Entry";
            this.gcolPartNo_Entry.Visible = true;
            this.gcolPartNo_Entry.VisibleIndex = 2;
            this.gcolPartNo_Entry.Width = 149;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmdReceiptQty);
            this.panel3.Controls.Add(this.cmdPrintEntryList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 296);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(918, 36);
            this.panel3.TabIndex = 8;
            // 
            // cmdReceiptQty
            // 
            this.cmdReceiptQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdReceiptQty, false);
            this.AuthorizProvider.SetDescription(this.cmdReceiptQty, "");
            this.AuthorizProvider.SetID(this.cmdReceiptQty, "B89DE57B-6C66-4911-99BC-DE6FB127A223");
            this.cmdReceiptQty.Location = new System.Drawing.Point(691, 3);
            this.cmdReceiptQty.Name = "cmdReceiptQty";
            this.AuthorizProvider.SetParent(this.cmdReceiptQty, "");
            this.cmdReceiptQty.ReadOnly = false;
            this.cmdReceiptQty.RightEnable = true;
            this.cmdReceiptQty.Size = new System.Drawing.Size(125, 32);
            this.cmdReceiptQty.TabIndex = 3;
            this.cmdReceiptQty.Text = "使:实收=应收";
            this.cmdReceiptQty.Click += new System.EventHandler(this.cmdReceipt_Click);
            // 
            // cmdPrintEntryList
            // 
            this.cmdPrintEntryList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdPrintEntryList, false);
            this.AuthorizProvider.SetDescription(this.cmdPrintEntryList, "");
            this.AuthorizProvider.SetID(this.cmdPrintEntryList, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            this.cmdPrintEntryList.Location = new System.Drawing.Point(838, 3);
            this.cmdPrintEntryList.Name = "cmdPrintEntryList";
            this.AuthorizProvider.SetParent(this.cmdPrintEntryList, "");
            this.cmdPrintEntryList.ReadOnly = false;
            this.cmdPrintEntryList.RightEnable = true;
            this.cmdPrintEntryList.Size = new System.Drawing.Size(74, 32);
            this.cmdPrintEntryList.TabIndex = 2;
            this.cmdPrintEntryList.Text = "打印入库单";
            // 
            // xtabReceivablesList
            // 
            this.xtabReceivablesList.Controls.Add(this.gridReceivables);
            this.xtabReceivablesList.Name = "xtabReceivablesList";
            this.xtabReceivablesList.Size = new System.Drawing.Size(918, 332);
            this.xtabReceivablesList.Text = "应收款";
            // 
            // gridReceivables
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridReceivables, false);
            this.AuthorizProvider.SetDescription(this.gridReceivables, "");
            this.gridReceivables.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridReceivables.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridReceivables.EmbeddedNavigator.Name = "";
            this.gridReceivables.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridReceivables, "1270874D-793F-441A-B0EA-CA577BA35532");
            this.gridReceivables.Location = new System.Drawing.Point(0, 0);
            this.gridReceivables.MainView = this.viewReceivables;
            this.gridReceivables.Name = "gridReceivables";
            this.AuthorizProvider.SetParent(this.gridReceivables, "");
            this.gridReceivables.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rlkpBookingNo,
            this.rtxtCurrcey,
            this.rtxtQty});
            this.gridReceivables.Size = new System.Drawing.Size(918, 332);
            this.gridReceivables.TabIndex = 3;
            this.gridReceivables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewReceivables});
            // 
            // viewReceivables
            // 
            this.viewReceivables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolRPChargeChargeCode,
            this.gcolRPChargeProdNo,
            this.gcolRPChargeProdModels,
            this.gcolRPChargeProdName,
            this.gcolRPChargeQTY,
            this.gcolRPChargeRate,
            this.gcolRPChargeRateBase,
            this.gcolRPChargeAmount,
            this.gcolRPChargeChargeDate,
            this.gcolBizRemark,
            this.gcolRPChargeRemark,
            this.gcolRPChargeCreateUser,
            this.gcolRPChargeCreateDatetime,
            this.gcolRPChargeLastUpdateUser,
            this.gcolRPChargeLastUpdateDatetime});
            this.viewReceivables.GridControl = this.gridReceivables;
            this.viewReceivables.Name = "viewReceivables";
            this.viewReceivables.OptionsDetail.AllowZoomDetail = false;
            this.viewReceivables.OptionsDetail.EnableMasterViewMode = false;
            this.viewReceivables.OptionsDetail.ShowDetailTabs = false;
            this.viewReceivables.OptionsView.ColumnAutoWidth = false;
            this.viewReceivables.OptionsView.ShowAutoFilterRow = true;
            this.viewReceivables.OptionsView.ShowDetailButtons = false;
            this.viewReceivables.OptionsView.ShowFooter = true;
            // 
            // gcolRPChargeChargeCode
            // 
            this.gcolRPChargeChargeCode.Caption = "费用类型";
            this.gcolRPChargeChargeCode.FieldName = "ChargeCode";
            this.gcolRPChargeChargeCode.Name = "gcolRPChargeChargeCode";
            this.gcolRPChargeChargeCode.Visible = true;
            this.gcolRPChargeChargeCode.VisibleIndex = 2;
            this.gcolRPChargeChargeCode.Width = 91;
            // 
            // gcolRPChargeProdNo
            // 
            this.gcolRPChargeProdNo.Caption = "产品编码";
            this.gcolRPChargeProdNo.FieldName = "ProductId";
            this.gcolRPChargeProdNo.Name = "gcolRPChargeProdNo";
            this.gcolRPChargeProdNo.Visible = true;
            this.gcolRPChargeProdNo.VisibleIndex = 7;
            this.gcolRPChargeProdNo.Width = 161;
            // 
            // gcolRPChargeProdModels
            // 
            this.gcolRPChargeProdModels.Caption = "产品规格型号";
            this.gcolRPChargeProdModels.FieldName = "ProductModel";
            this.gcolRPChargeProdModels.Name = "gcolRPChargeProdModels";
            this.gcolRPChargeProdModels.Visible = true;
            this.gcolRPChargeProdModels.VisibleIndex = 1;
            this.gcolRPChargeProdModels.Width = 104;
            // 
            // gcolRPChargeProdName
            // 
            this.gcolRPChargeProdName.Caption = "产品名称";
            this.gcolRPChargeProdName.FieldName = "ProductName";
            this.gcolRPChargeProdName.Name = "gcolRPChargeProdName";
            this.gcolRPChargeProdName.Visible = true;
            this.gcolRPChargeProdName.VisibleIndex = 10;
            this.gcolRPChargeProdName.Width = 190;
            // 
            // gcolRPChargeQTY
            // 
            this.gcolRPChargeQTY.Caption = "数量";
            this.gcolRPChargeQTY.ColumnEdit = this.rtxtQty;
            this.gcolRPChargeQTY.FieldName = "Qty";
            this.gcolRPChargeQTY.Name = "gcolRPChargeQTY";
            this.gcolRPChargeQTY.SummaryItem.DisplayFormat = "合计:{0}";
            this.gcolRPChargeQTY.SummaryItem.FieldName = "Qty";
            this.gcolRPChargeQTY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolRPChargeQTY.Visible = true;
            this.gcolRPChargeQTY.VisibleIndex = 4;
            this.gcolRPChargeQTY.Width = 94;
            // 
            // rtxtQty
            // 
            this.rtxtQty.AutoHeight = false;
            this.rtxtQty.DisplayFormat.FormatString = "n0";
            this.rtxtQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rtxtQty.Mask.EditMask = "n0";
            this.rtxtQty.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rtxtQty.Mask.UseMaskAsDisplayFormat = true;
            this.rtxtQty.Name = "rtxtQty";
            // 
            // gcolRPChargeRate
            // 
            this.gcolRPChargeRate.Caption = "费率";
            this.gcolRPChargeRate.ColumnEdit = this.rtxtCurrcey;
            this.gcolRPChargeRate.DisplayFormat.FormatString = "c";
            this.gcolRPChargeRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolRPChargeRate.FieldName = "Rate";
            this.gcolRPChargeRate.Name = "gcolRPChargeRate";
            this.gcolRPChargeRate.Visible = true;
            this.gcolRPChargeRate.VisibleIndex = 3;
            //
            // rtxtCurrcey
            // 
            this.rtxtCurrcey.AutoHeight = false;
            this.rtxtCurrcey.DisplayFormat.FormatString = "c";
            this.rtxtCurrcey.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rtxtCurrcey.Mask.EditMask = "c";
            this.rtxtCurrcey.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rtxtCurrcey.Mask.UseMaskAsDisplayFormat = true;
            this.rtxtCurrcey.Name = "rtxtCurrcey";
            // 
            // gcolRPChargeRateBase
            // 
            this.gcolRPChargeRateBase.Caption = "单位";
            this.gcolRPChargeRateBase.FieldName = "Unit";
            this.gcolRPChargeRateBase.Name = "gcolRPChargeRateBase";
            this.gcolRPChargeRateBase.Visible = true;
            this.gcolRPChargeRateBase.VisibleIndex = 5;
            this.gcolRPChargeRateBase.Width = 67;
            // 
            // gcolRPChargeAmount
            // 
            this.gcolRPChargeAmount.Caption = "金额";
            this.gcolRPChargeAmount.ColumnEdit = this.rtxtCurrcey;
            this.gcolRPChargeAmount.FieldName = "Amount";
            this.gcolRPChargeAmount.Name = "gcolRPChargeAmount";
            this.gcolRPChargeAmount.SummaryItem.DisplayFormat = "合计:{0}";
            this.gcolRPChargeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolRPChargeAmount.Visible = true;
            this.gcolRPChargeAmount.VisibleIndex = 6;
            // 
            // gcolRPChargeChargeDate
            // 
            this.gcolRPChargeChargeDate.Caption = "记账日期";
            this.gcolRPChargeChargeDate.FieldName = "ChargeDate";
            this.gcolRPChargeChargeDate.Name = "gcolRPChargeChargeDate";
            this.gcolRPChargeChargeDate.Visible = true;
            this.gcolRPChargeChargeDate.VisibleIndex = 0;
            this.gcolRPChargeChargeDate.Width = 86;
            // 
            // gcolBizRemark
            // 
            this.gcolBizRemark.Caption = "业务备注";
            this.gcolBizRemark.FieldName = "BizRemark";
            this.gcolBizRemark.Name = "gcolBizRemark";
            this.gcolBizRemark.Visible = true;
            this.gcolBizRemark.VisibleIndex = 8;
            this.gcolBizRemark.Width = 210;
            // 
            // gcolRPChargeRemark
            // 
            this.gcolRPChargeRemark.Caption = "备注";
            this.gcolRPChargeRemark.FieldName = "Remark";
            this.gcolRPChargeRemark.Name = "gcolRPChargeRemark";
            this.gcolRPChargeRemark.Visible = true;
            this.gcolRPChargeRemark.VisibleIndex = 9;
            this.gcolRPChargeRemark.Width = 224;
            // 
            // gcolRPChargeCreateUser
            // 
            this.gcolRPChargeCreateUser.Caption = "创建用户";
            this.gcolRPChargeCreateUser.FieldName = "CreateUser";
            this.gcolRPChargeCreateUser.Name = "gcolRPChargeCreateUser";
            this.gcolRPChargeCreateUser.Visible = true;
            this.gcolRPChargeCreateUser.VisibleIndex = 11;
            // 
            // gcolRPChargeCreateDatetime
            // 
            this.gcolRPChargeCreateDatetime.Caption = "创建日期";
            this.gcolRPChargeCreateDatetime.FieldName = "CreateDatetime";
            this.gcolRPChargeCreateDatetime.Name = "gcolRPChargeCreateDatetime";
            this.gcolRPChargeCreateDatetime.Visible = true;
            this.gcolRPChargeCreateDatetime.VisibleIndex = 12;
            // 
            // gcolRPChargeLastUpdateUser
            // 
            this.gcolRPChargeLastUpdateUser.Caption = "修改用户";
            this.gcolRPChargeLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolRPChargeLastUpdateUser.Name = "gcolRPChargeLastUpdateUser";
            this.gcolRPChargeLastUpdateUser.Visible = true;
            this.gcolRPChargeLastUpdateUser.VisibleIndex = 13;
            // 
            // gcolRPChargeLastUpdateDatetime
            // 
            this.gcolRPChargeLastUpdateDatetime.Caption = "修改日期";
            this.gcolRPChargeLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolRPChargeLastUpdateDatetime.Name = "gcolRPChargeLastUpdateDatetime";
            this.gcolRPChargeLastUpdateDatetime.Visible = true;
            this.gcolRPChargeLastUpdateDatetime.VisibleIndex = 14;
            // 
            // rlkpBookingNo
            // 
            this.rlkpBookingNo.AutoHeight = false;
            this.rlkpBookingNo.Name = "rlkpBookingNo";
            // 
            // xtabReceivedList
            // 
            this.xtabReceivedList.Controls.Add(this.gridReceived);
            this.xtabReceivedList.Name = "xtabReceivedList";
            this.xtabReceivedList.Size = new System.Drawing.Size(918, 332);
            this.xtabReceivedList.Text = "已收款";
            // 
            // gridReceived
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridReceived, false);
            this.AuthorizProvider.SetDescription(this.gridReceived, "");
            this.gridReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridReceived.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridReceived.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridReceived.EmbeddedNavigator.Name = "";
            this.gridReceived.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridReceived, "1270874D-793F-441A-B0EA-CA577BA35532");
            this.gridReceived.Location = new System.Drawing.Point(0, 0);
            this.gridReceived.MainView = this.viewReceived;
            this.gridReceived.Name = "gridReceived";
            this.AuthorizProvider.SetParent(this.gridReceived, "");
            this.gridReceived.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3,
            this.lkpGridTransCode});
            this.gridReceived.Size = new System.Drawing.Size(918, 332);
            this.gridReceived.TabIndex = 3;
            this.gridReceived.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewReceived});
            // 
            // viewReceived
            // 
            this.viewReceived.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolTransCode,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23});
            this.viewReceived.GridControl = this.gridReceived;
            this.viewReceived.Name = "viewReceived";
            this.viewReceived.OptionsDetail.AllowZoomDetail = false;
            this.viewReceived.OptionsDetail.EnableMasterViewMode = false;
            this.viewReceived.OptionsDetail.ShowDetailTabs = false;
            this.viewReceived.OptionsView.ColumnAutoWidth = false;
            this.viewReceived.OptionsView.ShowAutoFilterRow = true;
            this.viewReceived.OptionsView.ShowDetailButtons = false;
            this.viewReceived.OptionsView.ShowFooter = true;
            // 
            // gcolTransCode
            // 
            this.gcolTransCode.Caption = "借贷方式";
            this.gcolTransCode.ColumnEdit = this.lkpGridTransCode;
            this.gcolTransCode.FieldName = "TransCode";
            this.gcolTransCode.Name = "gcolTransCode";
            this.gcolTransCode.Visible = true;
            this.gcolTransCode.VisibleIndex = 1;
            this.gcolTransCode.Width = 91;
            // 
            // lkpGridTransCode
            // 
            this.lkpGridTransCode.AutoHeight = false;
            this.lkpGridTransCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpGridTransCode.Name = "lkpGridTransCode";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "金额";
            this.gridColumn16.ColumnEdit = this.repositoryItemTextEdit3;
            this.gridColumn16.FieldName = "Amount";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.SummaryItem.DisplayFormat = "合计:{0}";
            this.gridColumn16.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "c";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Mask.EditMask = "c";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "记账日期";
            this.gridColumn17.FieldName = "ChargeDate";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 0;
            this.gridColumn17.Width = 86;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "业务备注";
            this.gridColumn18.FieldName = "BizRemark";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 3;
            this.gridColumn18.Width = 210;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "备注";
            this.gridColumn19.FieldName = "Remark";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 4;
            this.gridColumn19.Width = 224;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "创建用户";
            this.gridColumn20.FieldName = "CreateUser";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 5;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "创建日期";
            this.gridColumn21.FieldName = "CreateDatetime";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 6;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "修改用户";
            this.gridColumn22.FieldName = "LastUpdateUser";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 7;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "修改日期";
            this.gridColumn23.FieldName = "LastUpdateDatetime";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 8;
            // 
            // xtabPayablesList
            // 
            this.xtabPayablesList.Controls.Add(this.gridPayables);
            this.xtabPayablesList.Name = "xtabPayablesList";
            this.xtabPayablesList.Size = new System.Drawing.Size(918, 332);
            this.xtabPayablesList.Text = "应付款";
            // 
            // gridPayables
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridPayables, false);
            this.AuthorizProvider.SetDescription(this.gridPayables, "");
            this.gridPayables.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridPayables.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridPayables.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridPayables.EmbeddedNavigator.Name = "";
            this.gridPayables.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridPayables, "1270874D-793F-441A-B0EA-CA577BA35532");
            this.gridPayables.Location = new System.Drawing.Point(0, 0);
            this.gridPayables.MainView = this.viewPayables;
            this.gridPayables.Name = "gridPayables";
            this.AuthorizProvider.SetParent(this.gridPayables, "");
            this.gridPayables.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit1});
            this.gridPayables.Size = new System.Drawing.Size(918, 332);
            this.gridPayables.TabIndex = 4;
            this.gridPayables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPayables});
            // 
            // viewPayables
            // 
            this.viewPayables.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15});
            this.viewPayables.GridControl = this.gridPayables;
            this.viewPayables.Name = "viewPayables";
            this.viewPayables.OptionsDetail.AllowZoomDetail = false;
            this.viewPayables.OptionsDetail.EnableMasterViewMode = false;
            this.viewPayables.OptionsDetail.ShowDetailTabs = false;
            this.viewPayables.OptionsView.ColumnAutoWidth = false;
            this.viewPayables.OptionsView.ShowAutoFilterRow = true;
            this.viewPayables.OptionsView.ShowDetailButtons = false;
            this.viewPayables.OptionsView.ShowFooter = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "费用类型";
            this.gridColumn1.FieldName = "ChargeCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 91;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "产品编码";
            this.gridColumn2.FieldName = "ProductId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 161;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "产品规格型号";
            this.gridColumn3.FieldName = "ProductModel";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 104;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "产品名称";
            this.gridColumn4.FieldName = "ProductName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            this.gridColumn4.Width = 190;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "数量";
            this.gridColumn5.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn5.FieldName = "Qty";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.SummaryItem.DisplayFormat = "合计:{0}";
            this.gridColumn5.SummaryItem.FieldName = "Qty";
            this.gridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 94;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "n0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "费率";
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn6.DisplayFormat.FormatString = "c";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Rate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "c";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "c";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "单位";
            this.gridColumn7.FieldName = "Unit";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 67;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "金额";
            this.gridColumn8.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn8.FieldName = "Amount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.SummaryItem.DisplayFormat = "合计:{0}";
            this.gridColumn8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "记账日期";
            this.gridColumn9.FieldName = "ChargeDate";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 86;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "业务备注";
            this.gridColumn10.FieldName = "BizRemark";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 210;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "备注";
            this.gridColumn11.FieldName = "Remark";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 224;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "创建用户";
            this.gridColumn12.FieldName = "CreateUser";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "创建日期";
            this.gridColumn13.FieldName = "CreateDatetime";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "修改用户";
            this.gridColumn14.FieldName = "LastUpdateUser";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "修改日期";
            this.gridColumn15.FieldName = "LastUpdateDatetime";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // xtabPaymentList
            // 
            this.xtabPaymentList.Controls.Add(this.gridPayment);
            this.xtabPaymentList.Name = "xtabPaymentList";
            this.xtabPaymentList.Size = new System.Drawing.Size(918, 332);
            this.xtabPaymentList.Text = "已付款";
            // 
            // gridPayment
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridPayment, false);
            this.AuthorizProvider.SetDescription(this.gridPayment, "");
            this.gridPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridPayment.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridPayment.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridPayment.EmbeddedNavigator.Name = "";
            this.gridPayment.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridPayment, "1270874D-793F-441A-B0EA-CA577BA35532");
            this.gridPayment.Location = new System.Drawing.Point(0, 0);
            this.gridPayment.MainView = this.viewPayment;
            this.gridPayment.Name = "gridPayment";
            this.AuthorizProvider.SetParent(this.gridPayment, "");
            this.gridPayment.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4,
            this.repositoryItemLookUpEdit1});
            this.gridPayment.Size = new System.Drawing.Size(918, 332);
            this.gridPayment.TabIndex = 4;
            this.gridPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPayment});
            // 
            // viewPayment
            // 
            this.viewPayment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32});
            this.viewPayment.GridControl = this.gridPayment;
            this.viewPayment.Name = "viewPayment";
            this.viewPayment.OptionsDetail.AllowZoomDetail = false;
            this.viewPayment.OptionsDetail.EnableMasterViewMode = false;
            this.viewPayment.OptionsDetail.ShowDetailTabs = false;
            this.viewPayment.OptionsView.ColumnAutoWidth = false;
            this.viewPayment.OptionsView.ShowAutoFilterRow = true;
            this.viewPayment.OptionsView.ShowDetailButtons = false;
            this.viewPayment.OptionsView.ShowFooter = true;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "借贷方式";
            this.gridColumn24.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn24.FieldName = "TransCode";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 1;
            this.gridColumn24.Width = 91;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "金额";
            this.gridColumn25.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn25.FieldName = "Amount";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.SummaryItem.DisplayFormat = "合计:{0}";
            this.gridColumn25.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "c";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Mask.EditMask = "c";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "记账日期";
            this.gridColumn26.FieldName = "ChargeDate";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 86;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "业务备注";
            this.gridColumn27.FieldName = "BizRemark";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 3;
            this.gridColumn27.Width = 210;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "备注";
            this.gridColumn28.FieldName = "Remark";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 4;
            this.gridColumn28.Width = 224;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "创建用户";
            this.gridColumn29.FieldName = "CreateUser";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 5;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "创建日期";
            this.gridColumn30.FieldName = "CreateDatetime";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 6;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "修改用户";
            this.gridColumn31.FieldName = "LastUpdateUser";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 7;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "修改日期";
            this.gridColumn32.FieldName = "LastUpdateDatetime";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 8;
            // 
            // xtabAttachment
            // 
            this.xtabAttachment.Controls.Add(this.gridAttachment);
            this.xtabAttachment.Controls.Add(this.panel5);
            this.xtabAttachment.Name = "xtabAttachment";
            this.xtabAttachment.Size = new System.Drawing.Size(918, 332);
            this.xtabAttachment.Text = "附件";
            // 
            // gridAttachment
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridAttachment, false);
            this.AuthorizProvider.SetDescription(this.gridAttachment, "");
            this.gridAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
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
            this.gridAttachment.Size = new System.Drawing.Size(918, 292);
            this.gridAttachment.TabIndex = 6;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "下载", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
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
            this.gridColumn36.VisibleIndex = 3;
            this.gridColumn36.Width = 382;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "文件大小(MK)";
            this.gridColumn37.FieldName = "MediaLenght";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 4;
            this.gridColumn37.Width = 87;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "文件类型";
            this.gridColumn38.FieldName = "MediaType";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            this.gridColumn38.Width = 98;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "上传用户";
            this.gridColumn41.FieldName = "SubmitUser";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 5;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "上传时间";
            this.gridColumn42.FieldName = "SubmitTime";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 6;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkSelectAllAttachment);
            this.panel5.Controls.Add(this.cmdDeleteAttachment);
            this.panel5.Controls.Add(this.cmdDownloadAllAttachment);
            this.panel5.Controls.Add(this.cmdUploadAttachment);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 292);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(918, 40);
            this.panel5.TabIndex = 5;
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
            this.AuthorizProvider.SetID(this.cmdDeleteAttachment, "E175F9AD-CEA8-4FAD-90FE-9A2A176E066E");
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
            this.AuthorizProvider.SetAuthorizable(this.cmdDownloadAllAttachment, true);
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
            this.AuthorizProvider.SetID(this.cmdUploadAttachment, "E175F9AD-CEA8-4FAD-90FE-9A2A176E066E");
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
            // xtabPacketList
            // 
            this.xtabPacketList.Controls.Add(this.gridPacketList);
            this.xtabPacketList.Controls.Add(this.panel4);
            this.xtabPacketList.Name = "xtabPacketList";
            this.xtabPacketList.Size = new System.Drawing.Size(918, 332);
            this.xtabPacketList.Text = "条码明细";
            // 
            // gridPacketList
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridPacketList, false);
            this.AuthorizProvider.SetDescription(this.gridPacketList, "");
            this.gridPacketList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridPacketList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridPacketList.EmbeddedNavigator.Name = "";
            this.gridPacketList.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridPacketList, "7904B3F0-3796-4CCA-8DF2-C142BCBB1DB9");
            this.gridPacketList.Location = new System.Drawing.Point(0, 0);
            this.gridPacketList.MainView = this.viewPacketList;
            this.gridPacketList.Name = "gridPacketList";
            this.AuthorizProvider.SetParent(this.gridPacketList, "");
            this.gridPacketList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridPacketList.Size = new System.Drawing.Size(918, 292);
            this.gridPacketList.TabIndex = 4;
            this.gridPacketList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPacketList});
            // 
            // viewPacketList
            // 
            this.viewPacketList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn44,
            this.gridColumn35,
            this.gridColumn33,
            this.gridColumn40,
            this.gridColumn34});
            this.viewPacketList.GridControl = this.gridPacketList;
            this.viewPacketList.Name = "viewPacketList";
            this.viewPacketList.OptionsDetail.AllowZoomDetail = false;
            this.viewPacketList.OptionsDetail.EnableMasterViewMode = false;
            this.viewPacketList.OptionsDetail.ShowDetailTabs = false;
            this.viewPacketList.OptionsView.ColumnAutoWidth = false;
            this.viewPacketList.OptionsView.ShowAutoFilterRow = true;
            this.viewPacketList.OptionsView.ShowDetailButtons = false;
            this.viewPacketList.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "选择";
            this.gridColumn44.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn44.FieldName = "IsSelected";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 0;
            this.gridColumn44.Width = 62;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "条码";
            this.gridColumn35.FieldName = "PrimaryNo";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            this.gridColumn35.Width = 129;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "物料代码";
            this.gridColumn33.FieldName = "ProductId";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 2;
            this.gridColumn33.Width = 210;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "备注";
            this.gridColumn40.FieldName = "Remark";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 4;
            this.gridColumn40.Width = 431;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "扫描日期";
            this.gridColumn34.FieldName = "ActionDate";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 3;
            this.gridColumn34.Width = 142;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkSelectedAllPacket);
            this.panel4.Controls.Add(this.cmdDeletePacket);
            this.panel4.Controls.Add(this.cmdExcelImportPacket);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 292);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(918, 40);
            this.panel4.TabIndex = 0;
            // 
            // cmdExcelImportPacket
            // 
            this.cmdExcelImportPacket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdExcelImportPacket, false);
            this.AuthorizProvider.SetDescription(this.cmdExcelImportPacket, "");
            this.AuthorizProvider.SetID(this.cmdExcelImportPacket, "89DEA652-193C-4B8C-8D63-71DF45501D17");
            this.cmdExcelImportPacket.Location = new System.Drawing.Point(188, 5);
            this.cmdExcelImportPacket.Name = "cmdExcelImportPacket";
            this.AuthorizProvider.SetParent(this.cmdExcelImportPacket, "");
            this.cmdExcelImportPacket.ReadOnly = false;
            this.cmdExcelImportPacket.RightEnable = true;
            this.cmdExcelImportPacket.Size = new System.Drawing.Size(117, 32);
            this.cmdExcelImportPacket.TabIndex = 2;
            this.cmdExcelImportPacket.Text = "Excel导入...";
            this.cmdExcelImportPacket.Click += new System.EventHandler(this.cmdExcelImportPacket_Click);
            // 
            // cmdDeletePacket
            // 
            this.cmdDeletePacket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdDeletePacket, false);
            this.AuthorizProvider.SetDescription(this.cmdDeletePacket, "");
            this.AuthorizProvider.SetID(this.cmdDeletePacket, "61BFDBF3-0E45-4C3F-A87D-38B05E00CA80");
            this.cmdDeletePacket.Location = new System.Drawing.Point(110, 5);
            this.cmdDeletePacket.Name = "cmdDeletePacket";
            this.AuthorizProvider.SetParent(this.cmdDeletePacket, "");
            this.cmdDeletePacket.ReadOnly = false;
            this.cmdDeletePacket.RightEnable = true;
            this.cmdDeletePacket.Size = new System.Drawing.Size(72, 32);
            this.cmdDeletePacket.TabIndex = 3;
            this.cmdDeletePacket.Text = "删除...";
            this.cmdDeletePacket.Click += new System.EventHandler(this.cmdDeletePacket_Click);
            // 
            // chkSelectedAllPacket
            // 
            this.chkSelectedAllPacket.AllowNullInput = false;
            this.chkSelectedAllPacket.Location = new System.Drawing.Point(13, 14);
            this.chkSelectedAllPacket.MaxLength = 0;
            this.chkSelectedAllPacket.Name = "chkSelectedAllPacket";
            this.chkSelectedAllPacket.Properties.Caption = "全选";
            this.chkSelectedAllPacket.ReadOnly = false;
            this.chkSelectedAllPacket.Size = new System.Drawing.Size(75, 19);
            this.chkSelectedAllPacket.TabIndex = 4;
            this.chkSelectedAllPacket.ValidateGroup = null;
            this.chkSelectedAllPacket.CheckedChanged += new System.EventHandler(this.chkSelectedAllPacket_CheckedChanged);
            // 
            // frmEditer
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 516);
            this.Controls.Add(this.tabDetails);
            this.Controls.Add(this.panelCommand);
            this.Controls.Add(this.panelHeader);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmEditer";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "单据编辑器";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabWorkflow)).EndInit();
            this.tabWorkflow.ResumeLayout(false);
            this.xtabRamarks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.xtabCurrentWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkflow.Properties)).EndInit();
            this.xtabNextWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNextflow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPickupWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).EndInit();
            this.panelCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            this.tabDetails.ResumeLayout(false);
            this.xtabProductList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkIsSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedAll.Properties)).EndInit();
            this.xtabPickupList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPickupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPickupList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.xtabEntryList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEntryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEntryList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.xtabReceivablesList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceivables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceivables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCurrcey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpBookingNo)).EndInit();
            this.xtabReceivedList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGridTransCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            this.xtabPayablesList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPayables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPayables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            this.xtabPaymentList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            this.xtabAttachment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnDownload)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAllAttachment.Properties)).EndInit();
            this.xtabPacketList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPacketList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPacketList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectedAllPacket.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
