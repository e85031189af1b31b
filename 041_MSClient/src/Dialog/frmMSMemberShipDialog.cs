/*
 * Shows club members in a DevExpress grid inside a search dialog, where each row can be ticked
 * through its selection column. InitializeComponent builds the grid. The first column is bound to
 * IsSelected and uses the repositoryItemSelected editor. The other thirteen columns are read-only
 * and bound to member fields such as LicenseNumber, MemberName and the phone and address fields.
 * The grid is then handed to the base dialog through GridControl. CollectionType tells the base to
 * use PersistenceCollection<MSMemberShip> as the source.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

using ALLATRO.Persistence;
using MS.Client.Grid;
using MS.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
namespace MS.Client.Dialog
{
	/// <summary>
	/// 会员对话框
	/// </summary>
	public class frmMSMemberShipDialog : ALLATRO.UI.SearchDialog
	{		
        /// <summary>
        /// Grid that InitializeComponent hands to the base dialog as GridControl; grvMSMemberShip
        /// is its only view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grcMSMemberShip;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMSMemberShip;

        /// <summary>
        /// The only column left editable, shown first at VisibleIndex 0; every other column sets
        /// OptionsColumn.ReadOnly.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;            //选择
        private DevExpress.XtraGrid.Columns.GridColumn gcolLicenseNumber;        //牌照号
        private DevExpress.XtraGrid.Columns.GridColumn gcolMemberName;           //会员姓名
        private DevExpress.XtraGrid.Columns.GridColumn gcolGender;               //性别
        private DevExpress.XtraGrid.Columns.GridColumn gcolHomePhone;            //电话
        private DevExpress.XtraGrid.Columns.GridColumn gcolMobilePhone;          //手机
        private DevExpress.XtraGrid.Columns.GridColumn gcolSmallPhone;           //小灵通
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;             //省市
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;                 //县市
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;              //联系地址
        private DevExpress.XtraGrid.Columns.GridColumn gcolPostZip;              //邮编
        private DevExpress.XtraGrid.Columns.GridColumn gcolOccupation;           //职业
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;               //备注
        private DevExpress.XtraGrid.Columns.GridColumn gcolDocumentStatus;       //状态       

		/// <summary>
		/// 资源清理
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call; on the finalizer
			// path only the base cleanup runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.grcMSMemberShip = new DevExpress.XtraGrid.GridControl();
            this.grvMSMemberShip = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolLicenseNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSmallPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPostZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOccupation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grcMSMemberShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMSMemberShip)).BeginInit();
            this.SuspendLayout();
            // 
            // grcMSMemberShip
            // 
            this.grcMSMemberShip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMSMemberShip.Location = new System.Drawing.Point(9, 16);
            this.grcMSMemberShip.MainView = this.grvMSMemberShip;
            this.grcMSMemberShip.Name = "grcMSMemberShip";
            this.grcMSMemberShip.Size = new System.Drawing.Size(595, 370);
            this.grcMSMemberShip.TabIndex = 0;
            this.grcMSMemberShip.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMSMemberShip});
            // 
            // grvMSMemberShip
            // 
            this.grvMSMemberShip.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolLicenseNumber,
            this.gcolMemberName,
            this.gcolGender,
            this.gcolHomePhone,
            this.gcolMobilePhone,
            this.gcolSmallPhone,
            this.gcolProvince,
            this.gcolCity,
            this.gcolAddress,
            this.gcolPostZip,
            this.gcolOccupation,
            this.gcolRemark,
            this.gcolDocumentStatus});
            this.grvMSMemberShip.GridControl = this.grcMSMemberShip;
            this.grvMSMemberShip.Name = "grvMSMemberShip";
            this.grvMSMemberShip.OptionsCustomization.AllowGroup = true;
            this.grvMSMemberShip.OptionsView.ShowAutoFilterRow = true;
            this.grvMSMemberShip.OptionsDetail.AllowZoomDetail = false;
            this.grvMSMemberShip.OptionsDetail.EnableMasterViewMode = false;
            this.grvMSMemberShip.OptionsDetail.ShowDetailTabs = false;
            this.grvMSMemberShip.OptionsView.ColumnAutoWidth = false;
            this.grvMSMemberShip.OptionsView.ShowDetailButtons = false;
            this.grvMSMemberShip.OptionsView.ShowGroupPanel = false;
            // 
            // gcolSelection
            // 
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            // 
            // gcolLicenseNumber
            // 
            this.gcolLicenseNumber.Caption = "牌照号";
            this.gcolLicenseNumber.Name = "gcolLicenseNumber";
            this.gcolLicenseNumber.FieldName = "LicenseNumber";
            this.gcolLicenseNumber.Visible = true;
            this.gcolLicenseNumber.OptionsColumn.ReadOnly = true;
            this.gcolLicenseNumber.VisibleIndex = 10;
            // 
            // gcolMemberName
            // 
            this.gcolMemberName.Caption = "姓名";
            this.gcolMemberName.Name = "gcolMemberName";
            this.gcolMemberName.FieldName = "MemberName";
            this.gcolMemberName.Visible = true;
            this.gcolMemberName.OptionsColumn.ReadOnly = true;
            this.gcolMemberName.VisibleIndex = 11;
            // 
            // gcolGender
            // 
            this.gcolGender.Caption = "性别";
            this.gcolGender.Name = "gcolGender";
            this.gcolGender.FieldName = "Gender";
            this.gcolGender.Visible = true;
            this.gcolGender.OptionsColumn.ReadOnly = true;
            this.gcolGender.VisibleIndex = 13;
            // 
            // gcolHomePhone
            // 
            this.gcolHomePhone.Caption = "固定电话";
            this.gcolHomePhone.Name = "gcolHomePhone";
            this.gcolHomePhone.FieldName = "HomePhone";
            this.gcolHomePhone.Visible = true;
            this.gcolHomePhone.OptionsColumn.ReadOnly = true;
            this.gcolHomePhone.VisibleIndex = 16;
            // 
            // gcolMobilePhone
            // 
            this.gcolMobilePhone.Caption = "手机";
            this.gcolMobilePhone.Name = "gcolMobilePhone";
            this.gcolMobilePhone.FieldName = "MobilePhone";
            this.gcolMobilePhone.Visible = true;
            this.gcolMobilePhone.OptionsColumn.ReadOnly = true;
            this.gcolMobilePhone.VisibleIndex = 17;
            // 
            // gcolSmallPhone
            // 
            this.gcolSmallPhone.Caption = "小灵通";
            this.gcolSmallPhone.Name = "gcolSmallPhone";
            this.gcolSmallPhone.FieldName = "SmallPhone";
            this.gcolSmallPhone.Visible = true;
            this.gcolSmallPhone.OptionsColumn.ReadOnly = true;
            this.gcolSmallPhone.VisibleIndex = 18;
            // 
            // gcolProvince
            // 
            this.gcolProvince.Caption = "省市";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.FieldName = "Province";
            this.gcolProvince.Visible = true;
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.VisibleIndex = 19;
            // 
            // gcolCity
            // 
            this.gcolCity.Caption = "市县";
            this.gcolCity.Name = "gcolCity";
            this.gcolCity.FieldName = "City";
            this.gcolCity.Visible = true;
            this.gcolCity.OptionsColumn.ReadOnly = true;
            this.gcolCity.VisibleIndex = 20;
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "联系地址";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Visible = true;
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.VisibleIndex = 21;
            // 
            // gcolPostZip
            // 
            this.gcolPostZip.Caption = "邮编";
            this.gcolPostZip.Name = "gcolPostZip";
            this.gcolPostZip.FieldName = "PostZip";
            this.gcolPostZip.Visible = true;
            this.gcolPostZip.OptionsColumn.ReadOnly = true;
            this.gcolPostZip.VisibleIndex = 22;
            // 
            // gcolOccupation
            // 
            this.gcolOccupation.Caption = "职业";
            this.gcolOccupation.Name = "gcolOccupation";
            this.gcolOccupation.FieldName = "Occupation";
            this.gcolOccupation.Visible = true;
            this.gcolOccupation.OptionsColumn.ReadOnly = true;
            this.gcolOccupation.VisibleIndex = 24;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Visible = true;
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.VisibleIndex = 27;
            // 
            // gcolDocumentStatus
            // 
            this.gcolDocumentStatus.Caption = "状态";
            this.gcolDocumentStatus.Name = "gcolDocumentStatus";
            this.gcolDocumentStatus.FieldName = "DocumentStatus";
            this.gcolDocumentStatus.Visible = true;
            this.gcolDocumentStatus.OptionsColumn.ReadOnly = true;
            this.gcolDocumentStatus.VisibleIndex = 28;
            // 
            // frmMSMemberShipDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.Controls.Add(this.grcMSMemberShip);
            this.GridControl = this.grcMSMemberShip;
            this.Name = "frmMSMemberShipDialog";
            this.Text = "俱乐部会员";
            this.Controls.SetChildIndex(this.grcMSMemberShip, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grcMSMemberShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMSMemberShip)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// 回收站
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Construction just builds the controls, so GridControl is set as soon as the object
        /// exists.
        /// </summary>
        public frmMSMemberShipDialog()
        {
            InitializeComponent();
        
        }

        /// <summary>
        /// Items of this collection supply the values named by each column's FieldName, for example
        /// LicenseNumber for gcolLicenseNumber.
        /// </summary>
        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<MSMemberShip>);
            }

        }
	}
}
