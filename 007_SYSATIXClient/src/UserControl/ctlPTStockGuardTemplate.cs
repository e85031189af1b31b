/*
 * Shows one stock-guard template for viewing or editing: a header panel of template fields above a
 * grid of its detail rows. The template entity is kept as the base control's DataSource, and
 * StockGuardTemplate casts it back. OnLoadEx binds the header panel and points the grid at the
 * entity's detail list. ResetDataSource later swaps in another entity. The New and Delete buttons
 * change that same list, then refresh the grid so it shows the change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using G2.Factory;
using G2.Session;
using ALLATRO.Utils;
using G2.Glob;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;

using ALLATRO.Persistence;

using SYSATIX.Entity;
using PT.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.UserControl
{
    public class ctlPTStockGuardTemplate : ALLATRO.UI.Controls.UserControl
    {
        #region <== 自动生成自动...生成的代码 ==>
        private ALLATRO.UI.Controls.Label labelWarehouseCode;
        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.Label labelTemplateName;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        /// <summary>
        /// Read-only by default. OnLoadEx fills its list from PTWarehouseProvider.
        /// </summary>
        private ALLATRO.UI.Controls.LookUpEdit lkpWarehouseCode;
        private ALLATRO.UI.Controls.TextEdit txtTemplateName;
        private ALLATRO.UI.Controls.CheckEdit chkIsPublic;

        private ALLATRO.UI.Controls.TextEdit txtRemark;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private ALLATRO.UI.Controls.Panel PanelStockGuardTemplate;
        public DevExpress.XtraGrid.GridControl grdDetail;
        public DevExpress.XtraGrid.Views.Grid.GridView gdvDetail;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTStockGuardTemplateDetailPriceClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemPTStockGuardTemplateDetailPriceClass;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTStockGuardTemplateDetailFromPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemPTStockGuardTemplateDetailFromPrice;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTStockGuardTemplateDetailToPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemPTStockGuardTemplateDetailToPrice;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTStockGuardTemplateDetailRefSalesMonthes;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemPTStockGuardTemplateDetailRefSalesMonthes;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTStockGuardTemplateDetailRadixWhenNonSales;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTStockGuardTemplateDetailHighestStoreWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemPTStockGuardTemplateDetailHighestStoreWeight;
        public DevExpress.XtraGrid.Columns.GridColumn gcolPTStockGuardTemplateDetailLeastStoreWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemPTStockGuardTemplateDetailLeastStoreWeight;

        private RepositoryItemTextEdit repositoryitemPTStockGuardTemplateDetailCreateUser;
        private RepositoryItemTextEdit repositoryitemPTStockGuardTemplateDetailCreateUserOffice;
        private RepositoryItemDateEdit repositoryitemPTStockGuardTemplateDetailCreateDatetime;
        private RepositoryItemTextEdit repositoryitemPTStockGuardTemplateDetailLastUpdateUser;
        private RepositoryItemTextEdit repositoryitemPTStockGuardTemplateDetailLastUserOffice;
        private RepositoryItemDateEdit repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime;
        private ALLATRO.UI.Controls.GroupBox groupBox1;
        private ALLATRO.UI.Controls.Button cmdDeleteDetail;
        private ALLATRO.UI.Controls.Button cmdNewDetail;
        /// <summary>
        /// Same pattern as the warehouse lookup, filled from OGCompanyProviderV2. Unlike it, this
        /// lookup does not allow null input.
        /// </summary>
        private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemLookUpEdit repositoryItemWarehouse;
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region <== 构造函数 ==>
        /// <summary>
        /// Defaults to true, so the parameterless designer constructor gives an editable control.
        /// </summary>
        private bool enableEdit = true;
        public ctlPTStockGuardTemplate()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the entity and the edit flag. Binding them to controls waits until OnLoadEx.
        /// </summary>
        public ctlPTStockGuardTemplate(PTStockGuardTemplate entity, bool enableEdit)
        {
            InitializeComponent();
            this.StockGuardTemplate = entity;
            this.EnableEdit = enableEdit;
        }
        #endregion

        #region <== 属性 ==>
        /// <summary>
        /// Read only by OnLoadEx, where it is passed to Binding for the header panel.
        /// </summary>
        public bool EnableEdit
        {
            set { enableEdit = value; }
            get { return enableEdit; }
        }

        /// <summary>
        /// The setter writes into the base DataSource, and the getter casts it back. Assigning an
        /// object of another type to DataSource makes the getter throw InvalidCastException.
        /// </summary>
        public PTStockGuardTemplate StockGuardTemplate
        {
            get { return (PTStockGuardTemplate)this.DataSource; }
            set { this.DataSource = value; }
        }
        #endregion

        #region <== 重载函数 ==>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Runs before Binding, so whatever it sets on the entity is in place when the panel
            // controls read it.
            if (StockGuardTemplate != null)
                PersistenceEntity.InitReviseInfo(StockGuardTemplate);

            if (StockGuardTemplate != null)
            {
                base.Binding(PanelStockGuardTemplate.Controls, typeof(PTStockGuardTemplate), StockGuardTemplate, EnableEdit);
                // The grid edits the entity's own detail list, so New and Delete must change this
                // list and then refresh the grid.
                grdDetail.DataSource = StockGuardTemplate.StockGuardTemplateDetailList;

            }

            // Runs even when no entity is set, so both lookups get their lists in either case.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(PTWarehouseProvider), this.lkpWarehouseCode, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(OGCompanyProviderV2), this.lkpCompanyCode, true, true);
        }

        private void cmdNewDetail_Click(object sender, EventArgs e)
        {
            // Adds a detail to the bound list through the entity. RefreshDataSource then makes the
            // grid re-read the list so the new row shows.
            PTStockGuardTemplateDetail stockGuardDetail=StockGuardTemplate.AppendStockGuardTemplateDetail();
                grdDetail.RefreshDataSource();

        }

        private void cmdDeleteDetail_Click(object sender, EventArgs e)
        {
            // detail is null when no data row has focus, for example on an empty grid, and the
            // click then does nothing.
            PTStockGuardTemplateDetail detail = (PTStockGuardTemplateDetail)gdvDetail.GetRow(gdvDetail.FocusedRowHandle);
            if (detail != null)
            {
                // A row that was never persisted is dropped from the list at once. A stored row
                // needs confirmation first, and answering No returns before any change.
                if (detail.IsPersistent == true)
                {

                    if (MessageBox.Show("是否确认要删除选择的明细?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

                    detail.Delete();
                }
                // Runs for both persisted and new rows. For a persisted row it follows
                // detail.Delete().
                StockGuardTemplate.StockGuardTemplateDetailList.Remove(detail);


                grdDetail.RefreshDataSource();
            }

        }
        #endregion

        #region <== 公开成员 ==>
        /// <summary>
        /// Called when the control switches to another entity. The grid is rebound because it still
        /// points at the previous entity's detail list.
        /// </summary>
        public override void ResetDataSource(Object entity, bool allowEdit)
        {
            base.ResetDataSource(entity, allowEdit);
            grdDetail.DataSource = StockGuardTemplate.StockGuardTemplateDetailList;
            // The template name is editable only while the entity is not yet persistent. OnLoadEx
            // does not touch this flag, so after load it keeps the designer value of false.
            if (StockGuardTemplate.IsPersistent)
            {
                this.txtTemplateName.ReadOnly = true;
            }
            else
            {
                this.txtTemplateName.ReadOnly = false;
            }
        
        }
        #endregion

        #region <== 内部成员 ==>

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // Disposes the designer components first, then lets the base control release its own
            // resources.
            base.Dispose(disposing);
        }

        #region <== 代码生成器生成的方法 ==>
        /// <summary>
        /// Grid setup: rows sort ascending by FromPrice. FromPrice, ToPrice, RefSalesMonthes and
        /// RadixWhenNonSales spin editors cap at 10000, and RefSalesMonthes starts at 1. The two
        /// weight editors cap at 1000. PriceClass uses a combo box with three items and a hidden
        /// text editor, so a value can only be picked from that list.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelWarehouseCode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelTemplateName = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpWarehouseCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtTemplateName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.chkIsPublic = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.txtRemark = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.PanelStockGuardTemplate = new ALLATRO.UI.Controls.Panel(this.components);
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.grdDetail = new DevExpress.XtraGrid.GridControl();
            this.gdvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPTStockGuardTemplateDetailFromPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemPTStockGuardTemplateDetailFromPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolPTStockGuardTemplateDetailToPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemPTStockGuardTemplateDetailToPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolPTStockGuardTemplateDetailPriceClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemPTStockGuardTemplateDetailPriceClass = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemPTStockGuardTemplateDetailCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemPTStockGuardTemplateDetailCreateUserOffice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemPTStockGuardTemplateDetailCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemPTStockGuardTemplateDetailLastUserOffice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupBox1 = new ALLATRO.UI.Controls.GroupBox(this.components);
            this.cmdDeleteDetail = new ALLATRO.UI.Controls.Button();
            this.cmdNewDetail = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPublic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelStockGuardTemplate)).BeginInit();
            this.PanelStockGuardTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailFromPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailToPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailPriceClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailCreateUserOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailLastUserOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelWarehouseCode
            // 
            this.labelWarehouseCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWarehouseCode.Location = new System.Drawing.Point(27, 37);
            this.labelWarehouseCode.Name = "labelWarehouseCode";
            this.labelWarehouseCode.Size = new System.Drawing.Size(73, 16);
            this.labelWarehouseCode.TabIndex = 1;
            this.labelWarehouseCode.Text = "仓库编码";
            this.labelWarehouseCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCompanyCode.Location = new System.Drawing.Point(292, 8);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(131, 18);
            this.labelCompanyCode.TabIndex = 3;
            this.labelCompanyCode.Text = "所属公司";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTemplateName
            // 
            this.labelTemplateName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemplateName.Location = new System.Drawing.Point(27, 9);
            this.labelTemplateName.Name = "labelTemplateName";
            this.labelTemplateName.Size = new System.Drawing.Size(73, 16);
            this.labelTemplateName.TabIndex = 5;
            this.labelTemplateName.Text = "模板名称";
            this.labelTemplateName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(27, 68);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(73, 16);
            this.labelRemark.TabIndex = 9;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(27, 93);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(73, 16);
            this.labelLastUpdateUser.TabIndex = 17;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(294, 90);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(125, 16);
            this.labelLastUpdateDatetime.TabIndex = 21;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpWarehouseCode
            // 
            this.lkpWarehouseCode.AllowNullInput = true;
            this.lkpWarehouseCode.CodeField = null;
            this.lkpWarehouseCode.EnterMoveNextControl = true;
            this.lkpWarehouseCode.Location = new System.Drawing.Point(106, 35);
            this.lkpWarehouseCode.MaxLength = 0;
            this.lkpWarehouseCode.Name = "lkpWarehouseCode";
            this.lkpWarehouseCode.NameControl = null;
            this.lkpWarehouseCode.NameField = null;
            this.lkpWarehouseCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpWarehouseCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lkpWarehouseCode.Properties.Appearance.Options.UseBackColor = true;
            this.lkpWarehouseCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpWarehouseCode.Properties.NullText = "";
            this.lkpWarehouseCode.Properties.ReadOnly = true;
            this.lkpWarehouseCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpWarehouseCode.ReadOnly = true;
            this.lkpWarehouseCode.Size = new System.Drawing.Size(160, 21);
            this.lkpWarehouseCode.TabIndex = 2;
            this.lkpWarehouseCode.ValidateGroup = null;
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.AllowNullInput = true;
            this.txtTemplateName.EnterMoveNextControl = true;
            this.txtTemplateName.Location = new System.Drawing.Point(106, 6);
            this.txtTemplateName.MaxLength = 0;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTemplateName.ReadOnly = false;
            this.txtTemplateName.Size = new System.Drawing.Size(160, 21);
            this.txtTemplateName.TabIndex = 0;
            this.txtTemplateName.ValidateGroup = null;
            // 
            // chkIsPublic
            // 
            this.chkIsPublic.AllowNullInput = false;
            this.chkIsPublic.Location = new System.Drawing.Point(429, 35);
            this.chkIsPublic.MaxLength = 0;
            this.chkIsPublic.Name = "chkIsPublic";
            this.chkIsPublic.Properties.Caption = "是否公用";
            this.chkIsPublic.ReadOnly = false;
            this.chkIsPublic.Size = new System.Drawing.Size(160, 19);
            this.chkIsPublic.TabIndex = 3;
            this.chkIsPublic.ValidateGroup = null;
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(106, 62);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(483, 21);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(106, 90);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 5;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2008, 6, 30, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(429, 88);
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
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(162, 21);
            this.dteLastUpdateDatetime.TabIndex = 6;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // PanelStockGuardTemplate
            // 
            this.PanelStockGuardTemplate.Controls.Add(this.lkpCompanyCode);
            this.PanelStockGuardTemplate.Controls.Add(this.labelWarehouseCode);
            this.PanelStockGuardTemplate.Controls.Add(this.dteLastUpdateDatetime);
            this.PanelStockGuardTemplate.Controls.Add(this.labelCompanyCode);
            this.PanelStockGuardTemplate.Controls.Add(this.labelTemplateName);
            this.PanelStockGuardTemplate.Controls.Add(this.txtLastUpdateUser);
            this.PanelStockGuardTemplate.Controls.Add(this.labelRemark);
            this.PanelStockGuardTemplate.Controls.Add(this.txtRemark);
            this.PanelStockGuardTemplate.Controls.Add(this.chkIsPublic);
            this.PanelStockGuardTemplate.Controls.Add(this.labelLastUpdateUser);
            this.PanelStockGuardTemplate.Controls.Add(this.txtTemplateName);
            this.PanelStockGuardTemplate.Controls.Add(this.labelLastUpdateDatetime);
            this.PanelStockGuardTemplate.Controls.Add(this.lkpWarehouseCode);
            this.PanelStockGuardTemplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelStockGuardTemplate.Location = new System.Drawing.Point(0, 0);
            this.PanelStockGuardTemplate.Name = "PanelStockGuardTemplate";
            this.PanelStockGuardTemplate.Size = new System.Drawing.Size(805, 118);
            this.PanelStockGuardTemplate.TabIndex = 23;
            this.PanelStockGuardTemplate.Text = "pnlInfo";
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.AllowNullInput = false;
            this.lkpCompanyCode.CodeField = null;
            this.lkpCompanyCode.EnterMoveNextControl = true;
            this.lkpCompanyCode.Location = new System.Drawing.Point(429, 7);
            this.lkpCompanyCode.MaxLength = 0;
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.NameControl = null;
            this.lkpCompanyCode.NameField = null;
            this.lkpCompanyCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpCompanyCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lkpCompanyCode.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.Properties.NullText = "请选择仓库所属公司";
            this.lkpCompanyCode.Properties.ReadOnly = true;
            this.lkpCompanyCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCompanyCode.ReadOnly = true;
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 21);
            this.lkpCompanyCode.TabIndex = 1;
            this.lkpCompanyCode.ValidateGroup = null;
            // 
            // grdDetail
            // 
            this.grdDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.grdDetail, false);
            AuthorizProvider.SetDescription(this.grdDetail, "");
            this.grdDetail.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.Edit.ImageIndex = 9;
            this.grdDetail.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdDetail.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdDetail.EmbeddedNavigator.Name = "";
            this.grdDetail.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.grdDetail, "2F5A01A5-13A0-4678-B7A3-A4068C782AC3");
            this.grdDetail.Location = new System.Drawing.Point(3, 24);
            this.grdDetail.MainView = this.gdvDetail;
            this.grdDetail.Name = "grdDetail";
            AuthorizProvider.SetParent(this.grdDetail, "");
            this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemPTStockGuardTemplateDetailPriceClass,
            this.repositoryitemPTStockGuardTemplateDetailFromPrice,
            this.repositoryitemPTStockGuardTemplateDetailToPrice,
            this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes,
            this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales,
            this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight,
            this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight,
            this.repositoryitemPTStockGuardTemplateDetailCreateUser,
            this.repositoryitemPTStockGuardTemplateDetailCreateUserOffice,
            this.repositoryitemPTStockGuardTemplateDetailCreateDatetime,
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateUser,
            this.repositoryitemPTStockGuardTemplateDetailLastUserOffice,
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime,
            this.repositoryItemWarehouse,
            this.repositoryItemComboBox1});
            this.grdDetail.Size = new System.Drawing.Size(802, 326);
            this.grdDetail.TabIndex = 2;
            this.grdDetail.UseEmbeddedNavigator = true;
            this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvDetail});
            // 
            // gdvDetail
            // 
            this.gdvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolPTStockGuardTemplateDetailFromPrice,
            this.gcolPTStockGuardTemplateDetailToPrice,
            this.gcolPTStockGuardTemplateDetailPriceClass,
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes,
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales,
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight,
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight});
            this.gdvDetail.CustomizationFormBounds = new System.Drawing.Rectangle(953, 486, 208, 177);
            this.gdvDetail.GridControl = this.grdDetail;
            this.gdvDetail.Name = "gdvDetail";
            this.gdvDetail.OptionsDetail.AllowZoomDetail = false;
            this.gdvDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gdvDetail.OptionsDetail.ShowDetailTabs = false;
            this.gdvDetail.OptionsView.ColumnAutoWidth = false;
            this.gdvDetail.OptionsView.ShowAutoFilterRow = true;
            this.gdvDetail.OptionsView.ShowDetailButtons = false;
            this.gdvDetail.OptionsView.ShowGroupPanel = false;
            this.gdvDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcolPTStockGuardTemplateDetailFromPrice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcolPTStockGuardTemplateDetailFromPrice
            // 
            this.gcolPTStockGuardTemplateDetailFromPrice.Caption = "起始价格";
            this.gcolPTStockGuardTemplateDetailFromPrice.ColumnEdit = this.repositoryitemPTStockGuardTemplateDetailFromPrice;
            this.gcolPTStockGuardTemplateDetailFromPrice.FieldName = "FromPrice";
            this.gcolPTStockGuardTemplateDetailFromPrice.Name = "gcolPTStockGuardTemplateDetailFromPrice";
            this.gcolPTStockGuardTemplateDetailFromPrice.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcolPTStockGuardTemplateDetailFromPrice.Visible = true;
            this.gcolPTStockGuardTemplateDetailFromPrice.VisibleIndex = 0;
            this.gcolPTStockGuardTemplateDetailFromPrice.Width = 89;
            // 
            // repositoryitemPTStockGuardTemplateDetailFromPrice
            // 
            this.repositoryitemPTStockGuardTemplateDetailFromPrice.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailFromPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemPTStockGuardTemplateDetailFromPrice.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryitemPTStockGuardTemplateDetailFromPrice.Name = "repositoryitemPTStockGuardTemplateDetailFromPrice";
            // 
            // gcolPTStockGuardTemplateDetailToPrice
            // 
            this.gcolPTStockGuardTemplateDetailToPrice.Caption = "结束价格";
            this.gcolPTStockGuardTemplateDetailToPrice.ColumnEdit = this.repositoryitemPTStockGuardTemplateDetailToPrice;
            this.gcolPTStockGuardTemplateDetailToPrice.FieldName = "ToPrice";
            this.gcolPTStockGuardTemplateDetailToPrice.Name = "gcolPTStockGuardTemplateDetailToPrice";
            this.gcolPTStockGuardTemplateDetailToPrice.Visible = true;
            this.gcolPTStockGuardTemplateDetailToPrice.VisibleIndex = 1;
            // 
            // repositoryitemPTStockGuardTemplateDetailToPrice
            // 
            this.repositoryitemPTStockGuardTemplateDetailToPrice.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailToPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemPTStockGuardTemplateDetailToPrice.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryitemPTStockGuardTemplateDetailToPrice.Name = "repositoryitemPTStockGuardTemplateDetailToPrice";
            // 
            // gcolPTStockGuardTemplateDetailPriceClass
            // 
            this.gcolPTStockGuardTemplateDetailPriceClass.Caption = "价格类别";
            this.gcolPTStockGuardTemplateDetailPriceClass.ColumnEdit = this.repositoryItemComboBox1;
            this.gcolPTStockGuardTemplateDetailPriceClass.FieldName = "PriceClass";
            this.gcolPTStockGuardTemplateDetailPriceClass.Name = "gcolPTStockGuardTemplateDetailPriceClass";
            this.gcolPTStockGuardTemplateDetailPriceClass.Visible = true;
            this.gcolPTStockGuardTemplateDetailPriceClass.VisibleIndex = 2;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "低",
            "中",
            "高"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gcolPTStockGuardTemplateDetailRefSalesMonthes
            // 
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes.Caption = "参考销售月数";
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes.ColumnEdit = this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes;
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes.FieldName = "RefSalesMonthes";
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes.Name = "gcolPTStockGuardTemplateDetailRefSalesMonthes";
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes.Visible = true;
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes.VisibleIndex = 3;
            this.gcolPTStockGuardTemplateDetailRefSalesMonthes.Width = 105;
            // 
            // repositoryitemPTStockGuardTemplateDetailRefSalesMonthes
            // 
            this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes.Name = "repositoryitemPTStockGuardTemplateDetailRefSalesMonthes";
            // 
            // gcolPTStockGuardTemplateDetailRadixWhenNonSales
            // 
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales.Caption = "零销售时库存基数";
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales.ColumnEdit = this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales;
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales.FieldName = "RadixWhenNonSales";
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales.Name = "gcolPTStockGuardTemplateDetailRadixWhenNonSales";
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales.Visible = true;
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales.VisibleIndex = 4;
            this.gcolPTStockGuardTemplateDetailRadixWhenNonSales.Width = 128;
            // 
            // repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales
            // 
            this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales.Name = "repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales";
            // 
            // gcolPTStockGuardTemplateDetailHighestStoreWeight
            // 
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight.Caption = "最高库存权重";
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight.ColumnEdit = this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight;
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight.FieldName = "HighestStoreWeight";
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight.Name = "gcolPTStockGuardTemplateDetailHighestStoreWeight";
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight.Visible = true;
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight.VisibleIndex = 5;
            this.gcolPTStockGuardTemplateDetailHighestStoreWeight.Width = 102;
            // 
            // repositoryitemPTStockGuardTemplateDetailHighestStoreWeight
            // 
            this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight.Name = "repositoryitemPTStockGuardTemplateDetailHighestStoreWeight";
            // 
            // gcolPTStockGuardTemplateDetailLeastStoreWeight
            // 
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight.Caption = "最低库存权重";
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight.ColumnEdit = this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight;
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight.FieldName = "LeastStoreWeight";
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight.Name = "gcolPTStockGuardTemplateDetailLeastStoreWeight";
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight.Visible = true;
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight.VisibleIndex = 6;
            this.gcolPTStockGuardTemplateDetailLeastStoreWeight.Width = 111;
            // 
            // repositoryitemPTStockGuardTemplateDetailLeastStoreWeight
            // 
            this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight.Name = "repositoryitemPTStockGuardTemplateDetailLeastStoreWeight";
            // 
            // repositoryitemPTStockGuardTemplateDetailPriceClass
            // 
            this.repositoryitemPTStockGuardTemplateDetailPriceClass.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailPriceClass.Name = "repositoryitemPTStockGuardTemplateDetailPriceClass";
            // 
            // repositoryitemPTStockGuardTemplateDetailCreateUser
            // 
            this.repositoryitemPTStockGuardTemplateDetailCreateUser.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailCreateUser.Name = "repositoryitemPTStockGuardTemplateDetailCreateUser";
            // 
            // repositoryitemPTStockGuardTemplateDetailCreateUserOffice
            // 
            this.repositoryitemPTStockGuardTemplateDetailCreateUserOffice.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailCreateUserOffice.Name = "repositoryitemPTStockGuardTemplateDetailCreateUserOffice";
            // 
            // repositoryitemPTStockGuardTemplateDetailCreateDatetime
            // 
            this.repositoryitemPTStockGuardTemplateDetailCreateDatetime.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemPTStockGuardTemplateDetailCreateDatetime.Name = "repositoryitemPTStockGuardTemplateDetailCreateDatetime";
            // 
            // repositoryitemPTStockGuardTemplateDetailLastUpdateUser
            // 
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateUser.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateUser.Name = "repositoryitemPTStockGuardTemplateDetailLastUpdateUser";
            // 
            // repositoryitemPTStockGuardTemplateDetailLastUserOffice
            // 
            this.repositoryitemPTStockGuardTemplateDetailLastUserOffice.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailLastUserOffice.Name = "repositoryitemPTStockGuardTemplateDetailLastUserOffice";
            // 
            // repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime
            // 
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime.Name = "repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime";
            // 
            // repositoryItemWarehouse
            // 
            this.repositoryItemWarehouse.AutoHeight = false;
            this.repositoryItemWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemWarehouse.Name = "repositoryItemWarehouse";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdDeleteDetail);
            this.groupBox1.Controls.Add(this.cmdNewDetail);
            this.groupBox1.Controls.Add(this.grdDetail);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(805, 384);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.Text = "库存警戒明细";
            // 
            // cmdDeleteDetail
            // 
            this.cmdDeleteDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdDeleteDetail, true);
            AuthorizProvider.SetDescription(this.cmdDeleteDetail, "");
            AuthorizProvider.SetID(this.cmdDeleteDetail, "26B238CC-774E-4796-988C-7BDD28C1021F");
            this.cmdDeleteDetail.Location = new System.Drawing.Point(85, 355);
            this.cmdDeleteDetail.Name = "cmdDeleteDetail";
            AuthorizProvider.SetParent(this.cmdDeleteDetail, "");
            this.cmdDeleteDetail.ReadOnly = false;
            this.cmdDeleteDetail.RightEnable = true;
            this.cmdDeleteDetail.Size = new System.Drawing.Size(75, 23);
            this.cmdDeleteDetail.TabIndex = 4;
            this.cmdDeleteDetail.Text = "删除";
            this.cmdDeleteDetail.Click += new System.EventHandler(this.cmdDeleteDetail_Click);
            // 
            // cmdNewDetail
            // 
            this.cmdNewDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdNewDetail, true);
            AuthorizProvider.SetDescription(this.cmdNewDetail, "");
            AuthorizProvider.SetID(this.cmdNewDetail, "26B238CC-774E-4796-988C-7BDD28C1021F");
            this.cmdNewDetail.Location = new System.Drawing.Point(3, 356);
            this.cmdNewDetail.Name = "cmdNewDetail";
            AuthorizProvider.SetParent(this.cmdNewDetail, "");
            this.cmdNewDetail.ReadOnly = false;
            this.cmdNewDetail.RightEnable = true;
            this.cmdNewDetail.Size = new System.Drawing.Size(75, 23);
            this.cmdNewDetail.TabIndex = 3;
            this.cmdNewDetail.Text = "新增";
            this.cmdNewDetail.Click += new System.EventHandler(this.cmdNewDetail_Click);
            // 
            // ctlPTStockGuardTemplate
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PanelStockGuardTemplate);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "9CC8FD45-BA3B-4585-90B0-4B5F024AFCAF");
            this.Name = "ctlPTStockGuardTemplate";
            AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(805, 502);
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPublic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelStockGuardTemplate)).EndInit();
            this.PanelStockGuardTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailFromPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailToPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailRefSalesMonthes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailRadixWhenNonSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailHighestStoreWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailLeastStoreWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailPriceClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailCreateUserOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailLastUserOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemPTStockGuardTemplateDetailLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
