namespace SOLBENO.Client.RP
{
    partial class frmChargesList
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

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelActionDate = new ALLATRO.UI.Controls.Label(this.components);
            this.dteFromTime = new ALLATRO.UI.Controls.DateEditWithRange();
            this.dteToTime = new ALLATRO.UI.Controls.DateEditWithRange();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolRPChargePayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargePayerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRPChargeActivityType = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.lkpPartner = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpChargeCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtOrderNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            this.ListGridPanel.SuspendLayout();
            this.SearchConditionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCurrcey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpBookingNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpChargeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Location = new System.Drawing.Point(0, 28);
            this.Split.Size = new System.Drawing.Size(918, 456);
            this.Split.SplitterPosition = 65;
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(910, 26);
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Controls.Add(this.gridControl);
            this.ListGridPanel.Size = new System.Drawing.Size(914, 351);
            // 
            // SearchConditionPanel
            // 
            this.SearchConditionPanel.Controls.Add(this.txtOrderNumber);
            this.SearchConditionPanel.Controls.Add(this.label3);
            this.SearchConditionPanel.Controls.Add(this.label2);
            this.SearchConditionPanel.Controls.Add(this.label1);
            this.SearchConditionPanel.Controls.Add(this.labelActionDate);
            this.SearchConditionPanel.Controls.Add(this.lkpChargeCode);
            this.SearchConditionPanel.Controls.Add(this.lkpPartner);
            this.SearchConditionPanel.Controls.Add(this.dteToTime);
            this.SearchConditionPanel.Controls.Add(this.dteFromTime);
            this.SearchConditionPanel.Size = new System.Drawing.Size(914, 61);
            // 
            // labelActionDate
            // 
            this.labelActionDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActionDate.ForeColor = System.Drawing.Color.Black;
            this.labelActionDate.Location = new System.Drawing.Point(36, 5);
            this.labelActionDate.Name = "labelActionDate";
            this.labelActionDate.Size = new System.Drawing.Size(75, 17);
            this.labelActionDate.TabIndex = 18;
            this.labelActionDate.Text = "记账日期";
            this.labelActionDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteFromTime
            // 
            this.dteFromTime.AllowNullInput = true;
            this.dteFromTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Year;
            this.dteFromTime.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteFromTime.EnableQuickContext = false;
            this.dteFromTime.EnterMoveNextControl = true;
            this.dteFromTime.FromDateEdit = null;
            this.dteFromTime.Location = new System.Drawing.Point(121, 3);
            this.dteFromTime.MaxLength = 0;
            this.dteFromTime.Name = "dteFromTime";
            this.dteFromTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFromTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteFromTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteFromTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFromTime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteFromTime.Properties.NullText = "____-__-__";
            this.dteFromTime.ReadOnly = false;
            this.dteFromTime.Size = new System.Drawing.Size(102, 21);
            this.dteFromTime.TabIndex = 0;
            this.dteFromTime.ToDateEdit = null;
            this.dteFromTime.ValidateGroup = null;
            // 
            // dteToTime
            // 
            this.dteToTime.AllowNullInput = true;
            this.dteToTime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.Year;
            this.dteToTime.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteToTime.EnableQuickContext = false;
            this.dteToTime.EnterMoveNextControl = true;
            this.dteToTime.FromDateEdit = null;
            this.dteToTime.Location = new System.Drawing.Point(239, 3);
            this.dteToTime.MaxLength = 0;
            this.dteToTime.Name = "dteToTime";
            this.dteToTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteToTime.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteToTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteToTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteToTime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteToTime.Properties.NullText = "____-__-__";
            this.dteToTime.ReadOnly = false;
            this.dteToTime.Size = new System.Drawing.Size(102, 21);
            this.dteToTime.TabIndex = 1;
            this.dteToTime.ToDateEdit = null;
            this.dteToTime.ValidateGroup = null;
            // 
            // gridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            this.AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.AuthorizProvider.SetID(this.gridControl, "1270874D-793F-441A-B0EA-CA577BA35532");
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rlkpBookingNo,
            this.rtxtCurrcey,
            this.rtxtQty});
            this.gridControl.Size = new System.Drawing.Size(914, 351);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolRPChargePayer,
            this.gcolRPChargePayerName,
            this.gcolRPChargeBookingNo,
            this.gcolRPChargeActivityType,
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
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // gcolRPChargePayer
            // 
            this.gcolRPChargePayer.Caption = "付款方代码";
            this.gcolRPChargePayer.FieldName = "Payer";
            this.gcolRPChargePayer.Name = "gcolRPChargePayer";
            this.gcolRPChargePayer.OptionsColumn.ReadOnly = true;
            this.gcolRPChargePayer.Visible = true;
            this.gcolRPChargePayer.VisibleIndex = 0;
            this.gcolRPChargePayer.Width = 120;
            // 
            // gcolRPChargePayerName
            // 
            this.gcolRPChargePayerName.Caption = "付款方";
            this.gcolRPChargePayerName.FieldName = "PayerName";
            this.gcolRPChargePayerName.Name = "gcolRPChargePayerName";
            this.gcolRPChargePayerName.Visible = true;
            this.gcolRPChargePayerName.VisibleIndex = 1;
            this.gcolRPChargePayerName.Width = 233;
            // 
            // gcolRPChargeBookingNo
            // 
            this.gcolRPChargeBookingNo.Caption = "业务单号";
            this.gcolRPChargeBookingNo.FieldName = "OrderNumber";
            this.gcolRPChargeBookingNo.Name = "gcolRPChargeBookingNo";
            this.gcolRPChargeBookingNo.Visible = true;
            this.gcolRPChargeBookingNo.VisibleIndex = 9;
            // 
            // gcolRPChargeActivityType
            // 
            this.gcolRPChargeActivityType.Caption = "业务类型";
            this.gcolRPChargeActivityType.FieldName = "BizType";
            this.gcolRPChargeActivityType.Name = "gcolRPChargeActivityType";
            this.gcolRPChargeActivityType.Visible = true;
            this.gcolRPChargeActivityType.VisibleIndex = 10;
            // 
            // gcolRPChargeChargeCode
            // 
            this.gcolRPChargeChargeCode.Caption = "费用类型";
            this.gcolRPChargeChargeCode.FieldName = "ChargeCode";
            this.gcolRPChargeChargeCode.Name = "gcolRPChargeChargeCode";
            this.gcolRPChargeChargeCode.Visible = true;
            this.gcolRPChargeChargeCode.VisibleIndex = 4;
            this.gcolRPChargeChargeCode.Width = 91;
            // 
            // gcolRPChargeProdNo
            // 
            this.gcolRPChargeProdNo.Caption = "产品编码";
            this.gcolRPChargeProdNo.FieldName = "ProductId";
            this.gcolRPChargeProdNo.Name = "gcolRPChargeProdNo";
            this.gcolRPChargeProdNo.Visible = true;
            this.gcolRPChargeProdNo.VisibleIndex = 11;
            this.gcolRPChargeProdNo.Width = 161;
            // 
            // gcolRPChargeProdModels
            // 
            this.gcolRPChargeProdModels.Caption = "产品规格型号";
            this.gcolRPChargeProdModels.FieldName = "ProductModel";
            this.gcolRPChargeProdModels.Name = "gcolRPChargeProdModels";
            this.gcolRPChargeProdModels.Visible = true;
            this.gcolRPChargeProdModels.VisibleIndex = 3;
            this.gcolRPChargeProdModels.Width = 104;
            // 
            // gcolRPChargeProdName
            // 
            this.gcolRPChargeProdName.Caption = "产品名称";
            this.gcolRPChargeProdName.FieldName = "ProductName";
            this.gcolRPChargeProdName.Name = "gcolRPChargeProdName";
            this.gcolRPChargeProdName.Visible = true;
            this.gcolRPChargeProdName.VisibleIndex = 14;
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
            this.gcolRPChargeQTY.VisibleIndex = 6;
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
            this.gcolRPChargeRate.VisibleIndex = 5;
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
            this.gcolRPChargeRateBase.VisibleIndex = 7;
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
            this.gcolRPChargeAmount.VisibleIndex = 8;
            // 
            // gcolRPChargeChargeDate
            // 
            this.gcolRPChargeChargeDate.Caption = "记账日期";
            this.gcolRPChargeChargeDate.FieldName = "ChargeDate";
            this.gcolRPChargeChargeDate.Name = "gcolRPChargeChargeDate";
            this.gcolRPChargeChargeDate.Visible = true;
            this.gcolRPChargeChargeDate.VisibleIndex = 2;
            this.gcolRPChargeChargeDate.Width = 86;
            // 
            // gcolBizRemark
            // 
            this.gcolBizRemark.Caption = "业务备注";
            this.gcolBizRemark.FieldName = "BizRemark";
            this.gcolBizRemark.Name = "gcolBizRemark";
            this.gcolBizRemark.Visible = true;
            this.gcolBizRemark.VisibleIndex = 12;
            this.gcolBizRemark.Width = 210;
            // 
            // gcolRPChargeRemark
            // 
            this.gcolRPChargeRemark.Caption = "备注";
            this.gcolRPChargeRemark.FieldName = "Remark";
            this.gcolRPChargeRemark.Name = "gcolRPChargeRemark";
            this.gcolRPChargeRemark.Visible = true;
            this.gcolRPChargeRemark.VisibleIndex = 13;
            this.gcolRPChargeRemark.Width = 224;
            // 
            // gcolRPChargeCreateUser
            // 
            this.gcolRPChargeCreateUser.Caption = "创建用户";
            this.gcolRPChargeCreateUser.FieldName = "CreateUser";
            this.gcolRPChargeCreateUser.Name = "gcolRPChargeCreateUser";
            this.gcolRPChargeCreateUser.Visible = true;
            this.gcolRPChargeCreateUser.VisibleIndex = 15;
            // 
            // gcolRPChargeCreateDatetime
            // 
            this.gcolRPChargeCreateDatetime.Caption = "创建日期";
            this.gcolRPChargeCreateDatetime.FieldName = "CreateDatetime";
            this.gcolRPChargeCreateDatetime.Name = "gcolRPChargeCreateDatetime";
            this.gcolRPChargeCreateDatetime.Visible = true;
            this.gcolRPChargeCreateDatetime.VisibleIndex = 16;
            // 
            // gcolRPChargeLastUpdateUser
            // 
            this.gcolRPChargeLastUpdateUser.Caption = "修改用户";
            this.gcolRPChargeLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolRPChargeLastUpdateUser.Name = "gcolRPChargeLastUpdateUser";
            this.gcolRPChargeLastUpdateUser.Visible = true;
            this.gcolRPChargeLastUpdateUser.VisibleIndex = 17;
            // 
            // gcolRPChargeLastUpdateDatetime
            // 
            this.gcolRPChargeLastUpdateDatetime.Caption = "修改日期";
            this.gcolRPChargeLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolRPChargeLastUpdateDatetime.Name = "gcolRPChargeLastUpdateDatetime";
            this.gcolRPChargeLastUpdateDatetime.Visible = true;
            this.gcolRPChargeLastUpdateDatetime.VisibleIndex = 18;
            // 
            // rlkpBookingNo
            // 
            this.rlkpBookingNo.AutoHeight = false;
            this.rlkpBookingNo.Name = "rlkpBookingNo";
            // 
            // lkpPartner
            // 
            this.lkpPartner.AllowNullInput = true;
            this.lkpPartner.CodeField = null;
            this.lkpPartner.EnterMoveNextControl = true;
            this.lkpPartner.Location = new System.Drawing.Point(601, 3);
            this.lkpPartner.MaxLength = 0;
            this.lkpPartner.Name = "lkpPartner";
            this.lkpPartner.NameControl = null;
            this.lkpPartner.NameField = null;
            this.lkpPartner.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPartner.Properties.NullText = "";
            this.lkpPartner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPartner.ReadOnly = false;
            this.lkpPartner.Size = new System.Drawing.Size(220, 21);
            this.lkpPartner.TabIndex = 3;
            this.lkpPartner.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(536, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 17;
            this.label1.Text = "单位";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpChargeCode
            // 
            this.lkpChargeCode.AllowNullInput = true;
            this.lkpChargeCode.CodeField = null;
            this.lkpChargeCode.EnterMoveNextControl = true;
            this.lkpChargeCode.Location = new System.Drawing.Point(412, 3);
            this.lkpChargeCode.MaxLength = 0;
            this.lkpChargeCode.Name = "lkpChargeCode";
            this.lkpChargeCode.NameControl = null;
            this.lkpChargeCode.NameField = null;
            this.lkpChargeCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpChargeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpChargeCode.Properties.NullText = "";
            this.lkpChargeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpChargeCode.ReadOnly = false;
            this.lkpChargeCode.Size = new System.Drawing.Size(118, 21);
            this.lkpChargeCode.TabIndex = 2;
            this.lkpChargeCode.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(347, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "费用类型";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(56, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 17;
            this.label3.Text = "业务单号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AllowNullInput = true;
            this.txtOrderNumber.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtOrderNumber.EnterMoveNextControl = true;
            this.txtOrderNumber.Location = new System.Drawing.Point(121, 30);
            this.txtOrderNumber.MaxLength = 0;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrderNumber.ReadOnly = false;
            this.txtOrderNumber.Size = new System.Drawing.Size(220, 21);
            this.txtOrderNumber.TabIndex = 5;
            this.txtOrderNumber.ValidateGroup = null;
            // 
            // frmChargesList
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizeID4New = "4E485FE4-5DB8-4376-8EE2-ADB254071B57";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaritemCopyVisibility = false;
            this.BaritemDeleteVisibility = false;
            this.BaritemOpenVisibility = false;
            this.BaritemSaveVisibility = false;
            this.BaritemToolsVisibility = false;
            this.ClientSize = new System.Drawing.Size(918, 484);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.gridView;
            this.Name = "frmChargesList";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "应收款查询";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.ListGridPanel.ResumeLayout(false);
            this.SearchConditionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFromTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCurrcey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlkpBookingNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpChargeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ALLATRO.UI.Controls.Label labelActionDate;
        private ALLATRO.UI.Controls.DateEditWithRange dteToTime;
        private ALLATRO.UI.Controls.DateEditWithRange dteFromTime;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargePayerName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeBookingNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeActivityType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeChargeCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeProdNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeProdModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeProdName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeQTY;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeRate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeRateBase;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeChargeDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargeLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rlkpBookingNo;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.LookUpEdit lkpChargeCode;
        private ALLATRO.UI.Controls.LookUpEdit lkpPartner;
        private ALLATRO.UI.Controls.Label label3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtCurrcey;
        private ALLATRO.UI.Controls.TextEdit txtOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRPChargePayer;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBizRemark;
    }
}
