/*
 * Shows employee records (OGEmployees) in a DevExpress grid hosted by the inherited TableEdite
 * form. The constructor builds the 32 columns and their editors, and tells the base which
 * collection type holds the rows. Each column's FieldName names an OGEmployees property. On load,
 * after the base load runs, four lookup editors get their lists from provider types. The manager
 * column's button opens an employee search dialog and writes the chosen EmployeeID into the cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using G2;
using G2.Glob;
using G2.Serial;
using G2.Factory;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;

using SYSATIX.Entity;

using BRAMENEX.Entity;
using SYSATIX.Client.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Grid
{
	/// <summary>
	/// 列表界面 员工信息管理
	/// </summary>
	public class frmOGEmployeesGrid : TableEdite
	{
		/// <summary>
		/// Backing field for EnableEdit; the property only reads and writes it.
		/// </summary>
		private bool enableEdit;
		/// <summary>
		/// Assigned to the inherited GridControl and MainView at the end of InitializeComponent, so
		/// the base form works through these same instances.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		/// <summary>
		/// One column per displayed OGEmployees property. VisibleIndex runs from 1 to 32 in
		/// declaration order, and each column's ColumnEdit is the matching repositoryitem field.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesEmployeeID;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesCompanyCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesOfficeCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesTermLeader;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesID;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesTitle;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesTitleOfCourtesy;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesBirthDate;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesAddress;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesEMail;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesPhoto;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesMobile;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesNotes;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesExtension;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesIsSystemUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesUserCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesEducationLevel;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesTechnicalLevel;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesOUID;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesEntryTime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesDepartureTme;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesFamilyStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesPostsStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesRemark;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesApprovalUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesApprovalDatetime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesCreateDatetime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesCreateUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesLastUpdateDatetime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGEmployeesLastUpdateUser;
		/// <summary>
		/// In-place editors, one per column, all registered in gridControl.RepositoryItems. The
		/// CompanyCode, OfficeCode, Title and TechnicalLevel lookup items start with no list and
		/// are filled in OnLoadEx.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesEmployeeID;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGEmployeesCompanyCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGEmployeesOfficeCode;
		/// <summary>
		/// Button editor for the manager column; its ButtonClick is wired to
		/// repositoryitemOGEmployeesTermLeader_ButtonClick.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryitemOGEmployeesTermLeader;
		/// <summary>
		/// MRU editors are used for Name, Notes and Remark; unlike most items they leave AutoHeight
		/// unset.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGEmployeesName;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesID;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGEmployeesTitle;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesTitleOfCourtesy;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGEmployeesBirthDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesAddress;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesEMail;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesPhoto;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesMobile;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGEmployeesNotes;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesExtension;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemOGEmployeesIsSystemUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesUserCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesEducationLevel;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGEmployeesTechnicalLevel;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesOUID;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGEmployeesEntryTime;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGEmployeesDepartureTme;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesFamilyStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesPostsStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGEmployeesRemark;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesApprovalUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGEmployeesApprovalDatetime;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGEmployeesCreateDatetime;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesCreateUser;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemOGEmployeesLastUpdateDatetime;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGEmployeesLastUpdateUser;
		/// <summary>
		/// Container disposed in Dispose; stays null until InitializeComponent assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public frmOGEmployeesGrid()
		{
			// InitializeComponent is virtual, so an override in a derived form runs here, before
			// that derived constructor's own body.
			InitializeComponent();
			// Sets the inherited collection type to a persistence collection of OGEmployees, the
			// same entity whose property names the columns bind to.
			CollectionType = typeof(PersistenceCollection<OGEmployees>);
		}

		/// <summary>
		/// 允许新增、删除功能
		/// </summary>
		public bool EnableEdit
		{
			get { return enableEdit; }
			set { enableEdit = value; }
		}		
		
		/// <summary>
		/// 装载设定
		/// </summary>
		protected override void OnLoadEx(EventArgs e)
		{
			// The base load runs before this form attaches its handler and fills the lookups.
			base.OnLoadEx(e);
			// The handler is added on each OnLoadEx call, not in InitializeComponent.
			gridControl.DoubleClick+=new EventHandler(this.gridControl_DoubleClick);
			// The lookup lists are filled through BasicProvide after the base load has run. Each
			// call binds one repository item to one provider type, and any cell using that item
			// shows the provider's list.
			BasicProvide.BeginSetLoopUpEdit(this,typeof(MyAndSubCompanyProvider),repositoryitemOGEmployeesCompanyCode);
			BasicProvide.BeginSetLoopUpEdit(this,typeof(OGOfficeProvider),repositoryitemOGEmployeesOfficeCode);
			BasicProvide.BeginSetLoopUpEdit(this,typeof(OGTitleProvider),repositoryitemOGEmployeesTitle);
			BasicProvide.BeginSetLoopUpEdit(this,typeof(OGTechnicalLevelProvider),repositoryitemOGEmployeesTechnicalLevel);
		}

		/// <summary>
		/// The sender is the in-place ButtonEdit of the cell being edited, so setting its EditValue
		/// changes only that cell.
		/// </summary>
		private void repositoryitemOGEmployeesTermLeader_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// A non-null result of another type would make this cast throw InvalidCastException.
			OGEmployees OGEmployeesTemp=(OGEmployees)	SearchDialog.ShowDialog(typeof(frmOGEmployeesDialog));
			// Null, for example when the dialog is closed without a choice, leaves the cell's
			// value unchanged.
			if (OGEmployeesTemp!=null)
			{
				((DevExpress.XtraEditors.ButtonEdit) sender).EditValue=OGEmployeesTemp.EmployeeID;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Releases designer components only when disposing is true, that is, from an explicit
		/// Dispose and not from finalization. gridControl is not disposed directly here; it sits in
		/// panelControl2's Controls collection.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// Guards against components still being null.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases, so the inherited form always gets to release its
			// own resources.
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGEmployeesGrid));
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolOGEmployeesEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesTermLeader = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesTitleOfCourtesy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesEMail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesPhoto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesMobile = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesNotes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesExtension = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesIsSystemUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesEducationLevel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesTechnicalLevel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesOUID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesEntryTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesDepartureTme = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesFamilyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesPostsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesApprovalUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesApprovalDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGEmployeesLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemOGEmployeesEmployeeID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGEmployeesOfficeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGEmployeesTermLeader = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryitemOGEmployeesName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGEmployeesID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesTitle = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGEmployeesTitleOfCourtesy = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesBirthDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGEmployeesAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesEMail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesPhoto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesMobile = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGEmployeesExtension = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesIsSystemUser = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemOGEmployeesUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesEducationLevel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesTechnicalLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGEmployeesOUID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesEntryTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGEmployeesDepartureTme = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGEmployeesFamilyStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesPostsStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGEmployeesApprovalUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesApprovalDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGEmployeesCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGEmployeesCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGEmployeesLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGEmployeesLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesEmployeeID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesCompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesOfficeCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesTermLeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesTitleOfCourtesy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesBirthDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesEMail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesPhoto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesMobile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesExtension)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesIsSystemUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesUserCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesEducationLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesTechnicalLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesOUID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesEntryTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesDepartureTme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesFamilyStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesPostsStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesRemark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesApprovalUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesApprovalDatetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesCreateDatetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesCreateUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesLastUpdateDatetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesLastUpdateUser)).BeginInit();
			this.SuspendLayout();
			// gridControl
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
			this.gridControl.Location = new System.Drawing.Point(0, 22);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											   this.repositoryitemOGEmployeesEmployeeID,
																											   this.repositoryitemOGEmployeesCompanyCode,
																											   this.repositoryitemOGEmployeesOfficeCode,
																											   this.repositoryitemOGEmployeesTermLeader,
																											   this.repositoryitemOGEmployeesName,
																											   this.repositoryitemOGEmployeesID,
																											   this.repositoryitemOGEmployeesTitle,
																											   this.repositoryitemOGEmployeesTitleOfCourtesy,
																											   this.repositoryitemOGEmployeesBirthDate,
																											   this.repositoryitemOGEmployeesAddress,
																											   this.repositoryitemOGEmployeesEMail,
																											   this.repositoryitemOGEmployeesPhoto,
																											   this.repositoryitemOGEmployeesMobile,
																											   this.repositoryitemOGEmployeesNotes,
																											   this.repositoryitemOGEmployeesExtension,
																											   this.repositoryitemOGEmployeesIsSystemUser,
																											   this.repositoryitemOGEmployeesUserCode,
																											   this.repositoryitemOGEmployeesEducationLevel,
																											   this.repositoryitemOGEmployeesTechnicalLevel,
																											   this.repositoryitemOGEmployeesOUID,
																											   this.repositoryitemOGEmployeesEntryTime,
																											   this.repositoryitemOGEmployeesDepartureTme,
																											   this.repositoryitemOGEmployeesFamilyStatus,
																											   this.repositoryitemOGEmployeesPostsStatus,
																											   this.repositoryitemOGEmployeesStatus,
																											   this.repositoryitemOGEmployeesRemark,
																											   this.repositoryitemOGEmployeesApprovalUser,
																											   this.repositoryitemOGEmployeesApprovalDatetime,
																											   this.repositoryitemOGEmployeesCreateDatetime,
																											   this.repositoryitemOGEmployeesCreateUser,
																											   this.repositoryitemOGEmployeesLastUpdateDatetime,
																											   this.repositoryitemOGEmployeesLastUpdateUser});
			this.gridControl.Size = new System.Drawing.Size(895, 322);
			this.gridControl.TabIndex = 1;
			this.gridControl.UseEmbeddedNavigator = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.gridView});
			// gridView
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							this.gcolOGEmployeesEmployeeID,
																							this.gcolOGEmployeesCompanyCode,
																							this.gcolOGEmployeesOfficeCode,
																							this.gcolOGEmployeesTermLeader,
																							this.gcolOGEmployeesName,
																							this.gcolOGEmployeesID,
																							this.gcolOGEmployeesTitle,
																							this.gcolOGEmployeesTitleOfCourtesy,
																							this.gcolOGEmployeesBirthDate,
																							this.gcolOGEmployeesAddress,
																							this.gcolOGEmployeesEMail,
																							this.gcolOGEmployeesPhoto,
																							this.gcolOGEmployeesMobile,
																							this.gcolOGEmployeesNotes,
																							this.gcolOGEmployeesExtension,
																							this.gcolOGEmployeesIsSystemUser,
																							this.gcolOGEmployeesUserCode,
																							this.gcolOGEmployeesEducationLevel,
																							this.gcolOGEmployeesTechnicalLevel,
																							this.gcolOGEmployeesOUID,
																							this.gcolOGEmployeesEntryTime,
																							this.gcolOGEmployeesDepartureTme,
																							this.gcolOGEmployeesFamilyStatus,
																							this.gcolOGEmployeesPostsStatus,
																							this.gcolOGEmployeesStatus,
																							this.gcolOGEmployeesRemark,
																							this.gcolOGEmployeesApprovalUser,
																							this.gcolOGEmployeesApprovalDatetime,
																							this.gcolOGEmployeesCreateDatetime,
																							this.gcolOGEmployeesCreateUser,
																							this.gcolOGEmployeesLastUpdateDatetime,
																							this.gcolOGEmployeesLastUpdateUser});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsCustomization.AllowGroup = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsDetail.AllowZoomDetail = false;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsDetail.ShowDetailTabs = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// gcolOGEmployeesEmployeeID
			this.gcolOGEmployeesEmployeeID.Caption = "员工代码";
			this.gcolOGEmployeesEmployeeID.Name = "gcolOGEmployeesEmployeeID";
			this.gcolOGEmployeesEmployeeID.ColumnEdit = this.repositoryitemOGEmployeesEmployeeID;
			this.gcolOGEmployeesEmployeeID.Visible = true;
			this.gcolOGEmployeesEmployeeID.FieldName = "EmployeeID";
			this.gcolOGEmployeesEmployeeID.VisibleIndex = 1;
			// gcolOGEmployeesCompanyCode
			this.gcolOGEmployeesCompanyCode.Caption = "所属公司代码";
			this.gcolOGEmployeesCompanyCode.Name = "gcolOGEmployeesCompanyCode";
			this.gcolOGEmployeesCompanyCode.ColumnEdit = this.repositoryitemOGEmployeesCompanyCode;
			this.gcolOGEmployeesCompanyCode.Visible = true;
			this.gcolOGEmployeesCompanyCode.FieldName = "CompanyCode";
			this.gcolOGEmployeesCompanyCode.VisibleIndex = 2;
			// gcolOGEmployeesOfficeCode
			this.gcolOGEmployeesOfficeCode.Caption = "所属部门";
			this.gcolOGEmployeesOfficeCode.Name = "gcolOGEmployeesOfficeCode";
			this.gcolOGEmployeesOfficeCode.ColumnEdit = this.repositoryitemOGEmployeesOfficeCode;
			this.gcolOGEmployeesOfficeCode.Visible = true;
			this.gcolOGEmployeesOfficeCode.FieldName = "OfficeCode";
			this.gcolOGEmployeesOfficeCode.VisibleIndex = 3;
			// gcolOGEmployeesTermLeader
			this.gcolOGEmployeesTermLeader.Caption = "主管经理";
			this.gcolOGEmployeesTermLeader.Name = "gcolOGEmployeesTermLeader";
			this.gcolOGEmployeesTermLeader.ColumnEdit = this.repositoryitemOGEmployeesTermLeader;
			this.gcolOGEmployeesTermLeader.Visible = true;
			this.gcolOGEmployeesTermLeader.FieldName = "TermLeader";
			this.gcolOGEmployeesTermLeader.VisibleIndex = 4;
			// gcolOGEmployeesName
			this.gcolOGEmployeesName.Caption = "姓名";
			this.gcolOGEmployeesName.Name = "gcolOGEmployeesName";
			this.gcolOGEmployeesName.ColumnEdit = this.repositoryitemOGEmployeesName;
			this.gcolOGEmployeesName.Visible = true;
			this.gcolOGEmployeesName.FieldName = "Name";
			this.gcolOGEmployeesName.VisibleIndex = 5;
			// gcolOGEmployeesID
			this.gcolOGEmployeesID.Caption = "身份证号";
			this.gcolOGEmployeesID.Name = "gcolOGEmployeesID";
			this.gcolOGEmployeesID.ColumnEdit = this.repositoryitemOGEmployeesID;
			this.gcolOGEmployeesID.Visible = true;
			this.gcolOGEmployeesID.FieldName = "ID";
			this.gcolOGEmployeesID.VisibleIndex = 6;
			// gcolOGEmployeesTitle
			this.gcolOGEmployeesTitle.Caption = "职务";
			this.gcolOGEmployeesTitle.Name = "gcolOGEmployeesTitle";
			this.gcolOGEmployeesTitle.ColumnEdit = this.repositoryitemOGEmployeesTitle;
			this.gcolOGEmployeesTitle.Visible = true;
			this.gcolOGEmployeesTitle.FieldName = "Title";
			this.gcolOGEmployeesTitle.VisibleIndex = 7;
			// gcolOGEmployeesTitleOfCourtesy
			this.gcolOGEmployeesTitleOfCourtesy.Caption = "称呼";
			this.gcolOGEmployeesTitleOfCourtesy.Name = "gcolOGEmployeesTitleOfCourtesy";
			this.gcolOGEmployeesTitleOfCourtesy.ColumnEdit = this.repositoryitemOGEmployeesTitleOfCourtesy;
			this.gcolOGEmployeesTitleOfCourtesy.Visible = true;
			this.gcolOGEmployeesTitleOfCourtesy.FieldName = "TitleOfCourtesy";
			this.gcolOGEmployeesTitleOfCourtesy.VisibleIndex = 8;
			// gcolOGEmployeesBirthDate
			this.gcolOGEmployeesBirthDate.Caption = "生日";
			this.gcolOGEmployeesBirthDate.Name = "gcolOGEmployeesBirthDate";
			this.gcolOGEmployeesBirthDate.ColumnEdit = this.repositoryitemOGEmployeesBirthDate;
			this.gcolOGEmployeesBirthDate.Visible = true;
			this.gcolOGEmployeesBirthDate.FieldName = "BirthDate";
			this.gcolOGEmployeesBirthDate.VisibleIndex = 9;
			// gcolOGEmployeesAddress
			this.gcolOGEmployeesAddress.Caption = "家庭住址";
			this.gcolOGEmployeesAddress.Name = "gcolOGEmployeesAddress";
			this.gcolOGEmployeesAddress.ColumnEdit = this.repositoryitemOGEmployeesAddress;
			this.gcolOGEmployeesAddress.Visible = true;
			this.gcolOGEmployeesAddress.FieldName = "Address";
			this.gcolOGEmployeesAddress.VisibleIndex = 10;
			// gcolOGEmployeesEMail
			this.gcolOGEmployeesEMail.Caption = "电子邮件";
			this.gcolOGEmployeesEMail.Name = "gcolOGEmployeesEMail";
			this.gcolOGEmployeesEMail.ColumnEdit = this.repositoryitemOGEmployeesEMail;
			this.gcolOGEmployeesEMail.Visible = true;
			this.gcolOGEmployeesEMail.FieldName = "EMail";
			this.gcolOGEmployeesEMail.VisibleIndex = 11;
			// gcolOGEmployeesPhoto
			this.gcolOGEmployeesPhoto.Caption = "电话";
			this.gcolOGEmployeesPhoto.Name = "gcolOGEmployeesPhoto";
			this.gcolOGEmployeesPhoto.ColumnEdit = this.repositoryitemOGEmployeesPhoto;
			this.gcolOGEmployeesPhoto.Visible = true;
			this.gcolOGEmployeesPhoto.FieldName = "Photo";
			this.gcolOGEmployeesPhoto.VisibleIndex = 12;
			// gcolOGEmployeesMobile
			this.gcolOGEmployeesMobile.Caption = "移动电话";
			this.gcolOGEmployeesMobile.Name = "gcolOGEmployeesMobile";
			this.gcolOGEmployeesMobile.ColumnEdit = this.repositoryitemOGEmployeesMobile;
			this.gcolOGEmployeesMobile.Visible = true;
			this.gcolOGEmployeesMobile.FieldName = "Mobile";
			this.gcolOGEmployeesMobile.VisibleIndex = 13;
			// gcolOGEmployeesNotes
			this.gcolOGEmployeesNotes.Caption = "联系地址";
			this.gcolOGEmployeesNotes.Name = "gcolOGEmployeesNotes";
			this.gcolOGEmployeesNotes.ColumnEdit = this.repositoryitemOGEmployeesNotes;
			this.gcolOGEmployeesNotes.Visible = true;
			this.gcolOGEmployeesNotes.FieldName = "Notes";
			this.gcolOGEmployeesNotes.VisibleIndex = 14;
			// gcolOGEmployeesExtension
			this.gcolOGEmployeesExtension.Caption = "兴趣";
			this.gcolOGEmployeesExtension.Name = "gcolOGEmployeesExtension";
			this.gcolOGEmployeesExtension.ColumnEdit = this.repositoryitemOGEmployeesExtension;
			this.gcolOGEmployeesExtension.Visible = true;
			this.gcolOGEmployeesExtension.FieldName = "Extension";
			this.gcolOGEmployeesExtension.VisibleIndex = 15;
			// gcolOGEmployeesIsSystemUser
			this.gcolOGEmployeesIsSystemUser.Caption = "是系统操作用户";
			this.gcolOGEmployeesIsSystemUser.Name = "gcolOGEmployeesIsSystemUser";
			this.gcolOGEmployeesIsSystemUser.ColumnEdit = this.repositoryitemOGEmployeesIsSystemUser;
			this.gcolOGEmployeesIsSystemUser.Visible = true;
			this.gcolOGEmployeesIsSystemUser.FieldName = "IsSystemUser";
			this.gcolOGEmployeesIsSystemUser.VisibleIndex = 16;
			// gcolOGEmployeesUserCode
			this.gcolOGEmployeesUserCode.Caption = "系统用户代码";
			this.gcolOGEmployeesUserCode.Name = "gcolOGEmployeesUserCode";
			this.gcolOGEmployeesUserCode.ColumnEdit = this.repositoryitemOGEmployeesUserCode;
			this.gcolOGEmployeesUserCode.Visible = true;
			this.gcolOGEmployeesUserCode.FieldName = "UserCode";
			this.gcolOGEmployeesUserCode.VisibleIndex = 17;
			// gcolOGEmployeesEducationLevel
			this.gcolOGEmployeesEducationLevel.Caption = "学历";
			this.gcolOGEmployeesEducationLevel.Name = "gcolOGEmployeesEducationLevel";
			this.gcolOGEmployeesEducationLevel.ColumnEdit = this.repositoryitemOGEmployeesEducationLevel;
			this.gcolOGEmployeesEducationLevel.Visible = true;
			this.gcolOGEmployeesEducationLevel.FieldName = "EducationLevel";
			this.gcolOGEmployeesEducationLevel.VisibleIndex = 18;
			// gcolOGEmployeesTechnicalLevel
			this.gcolOGEmployeesTechnicalLevel.Caption = "技术职称";
			this.gcolOGEmployeesTechnicalLevel.Name = "gcolOGEmployeesTechnicalLevel";
			this.gcolOGEmployeesTechnicalLevel.ColumnEdit = this.repositoryitemOGEmployeesTechnicalLevel;
			this.gcolOGEmployeesTechnicalLevel.Visible = true;
			this.gcolOGEmployeesTechnicalLevel.FieldName = "TechnicalLevel";
			this.gcolOGEmployeesTechnicalLevel.VisibleIndex = 19;
			// gcolOGEmployeesOUID
			this.gcolOGEmployeesOUID.Caption = "OUID";
			this.gcolOGEmployeesOUID.Name = "gcolOGEmployeesOUID";
			this.gcolOGEmployeesOUID.ColumnEdit = this.repositoryitemOGEmployeesOUID;
			this.gcolOGEmployeesOUID.Visible = true;
			this.gcolOGEmployeesOUID.FieldName = "OUID";
			this.gcolOGEmployeesOUID.VisibleIndex = 20;
			// gcolOGEmployeesEntryTime
			this.gcolOGEmployeesEntryTime.Caption = "入职时间";
			this.gcolOGEmployeesEntryTime.Name = "gcolOGEmployeesEntryTime";
			this.gcolOGEmployeesEntryTime.ColumnEdit = this.repositoryitemOGEmployeesEntryTime;
			this.gcolOGEmployeesEntryTime.Visible = true;
			this.gcolOGEmployeesEntryTime.FieldName = "EntryTime";
			this.gcolOGEmployeesEntryTime.VisibleIndex = 21;
			// gcolOGEmployeesDepartureTme
			this.gcolOGEmployeesDepartureTme.Caption = "离职时间";
			this.gcolOGEmployeesDepartureTme.Name = "gcolOGEmployeesDepartureTme";
			this.gcolOGEmployeesDepartureTme.ColumnEdit = this.repositoryitemOGEmployeesDepartureTme;
			this.gcolOGEmployeesDepartureTme.Visible = true;
			this.gcolOGEmployeesDepartureTme.FieldName = "DepartureTme";
			this.gcolOGEmployeesDepartureTme.VisibleIndex = 22;
			// gcolOGEmployeesFamilyStatus
			this.gcolOGEmployeesFamilyStatus.Caption = "家庭状况";
			this.gcolOGEmployeesFamilyStatus.Name = "gcolOGEmployeesFamilyStatus";
			this.gcolOGEmployeesFamilyStatus.ColumnEdit = this.repositoryitemOGEmployeesFamilyStatus;
			this.gcolOGEmployeesFamilyStatus.Visible = true;
			this.gcolOGEmployeesFamilyStatus.FieldName = "FamilyStatus";
			this.gcolOGEmployeesFamilyStatus.VisibleIndex = 23;
			// gcolOGEmployeesPostsStatus
			this.gcolOGEmployeesPostsStatus.Caption = "在职状态";
			this.gcolOGEmployeesPostsStatus.Name = "gcolOGEmployeesPostsStatus";
			this.gcolOGEmployeesPostsStatus.ColumnEdit = this.repositoryitemOGEmployeesPostsStatus;
			this.gcolOGEmployeesPostsStatus.Visible = true;
			this.gcolOGEmployeesPostsStatus.FieldName = "PostsStatus";
			this.gcolOGEmployeesPostsStatus.VisibleIndex = 24;
			// gcolOGEmployeesStatus
			this.gcolOGEmployeesStatus.Caption = "数据状态";
			this.gcolOGEmployeesStatus.Name = "gcolOGEmployeesStatus";
			this.gcolOGEmployeesStatus.ColumnEdit = this.repositoryitemOGEmployeesStatus;
			this.gcolOGEmployeesStatus.Visible = true;
			this.gcolOGEmployeesStatus.FieldName = "Status";
			this.gcolOGEmployeesStatus.VisibleIndex = 25;
			// gcolOGEmployeesRemark
			this.gcolOGEmployeesRemark.Caption = "备注";
			this.gcolOGEmployeesRemark.Name = "gcolOGEmployeesRemark";
			this.gcolOGEmployeesRemark.ColumnEdit = this.repositoryitemOGEmployeesRemark;
			this.gcolOGEmployeesRemark.Visible = true;
			this.gcolOGEmployeesRemark.FieldName = "Remark";
			this.gcolOGEmployeesRemark.VisibleIndex = 26;
			// gcolOGEmployeesApprovalUser
			this.gcolOGEmployeesApprovalUser.Caption = "审核人";
			this.gcolOGEmployeesApprovalUser.Name = "gcolOGEmployeesApprovalUser";
			this.gcolOGEmployeesApprovalUser.ColumnEdit = this.repositoryitemOGEmployeesApprovalUser;
			this.gcolOGEmployeesApprovalUser.Visible = true;
			this.gcolOGEmployeesApprovalUser.FieldName = "ApprovalUser";
			this.gcolOGEmployeesApprovalUser.VisibleIndex = 27;
			// gcolOGEmployeesApprovalDatetime
			this.gcolOGEmployeesApprovalDatetime.Caption = "审核日期";
			this.gcolOGEmployeesApprovalDatetime.Name = "gcolOGEmployeesApprovalDatetime";
			this.gcolOGEmployeesApprovalDatetime.ColumnEdit = this.repositoryitemOGEmployeesApprovalDatetime;
			this.gcolOGEmployeesApprovalDatetime.Visible = true;
			this.gcolOGEmployeesApprovalDatetime.FieldName = "ApprovalDatetime";
			this.gcolOGEmployeesApprovalDatetime.VisibleIndex = 28;
			// gcolOGEmployeesCreateDatetime
			this.gcolOGEmployeesCreateDatetime.Caption = "创建日期";
			this.gcolOGEmployeesCreateDatetime.Name = "gcolOGEmployeesCreateDatetime";
			this.gcolOGEmployeesCreateDatetime.ColumnEdit = this.repositoryitemOGEmployeesCreateDatetime;
			this.gcolOGEmployeesCreateDatetime.Visible = true;
			this.gcolOGEmployeesCreateDatetime.FieldName = "CreateDatetime";
			this.gcolOGEmployeesCreateDatetime.VisibleIndex = 29;
			// gcolOGEmployeesCreateUser
			this.gcolOGEmployeesCreateUser.Caption = "创建用户";
			this.gcolOGEmployeesCreateUser.Name = "gcolOGEmployeesCreateUser";
			this.gcolOGEmployeesCreateUser.ColumnEdit = this.repositoryitemOGEmployeesCreateUser;
			this.gcolOGEmployeesCreateUser.Visible = true;
			this.gcolOGEmployeesCreateUser.FieldName = "CreateUser";
			this.gcolOGEmployeesCreateUser.VisibleIndex = 30;
			// gcolOGEmployeesLastUpdateDatetime
			this.gcolOGEmployeesLastUpdateDatetime.Caption = "修改日期";
			this.gcolOGEmployeesLastUpdateDatetime.Name = "gcolOGEmployeesLastUpdateDatetime";
			this.gcolOGEmployeesLastUpdateDatetime.ColumnEdit = this.repositoryitemOGEmployeesLastUpdateDatetime;
			this.gcolOGEmployeesLastUpdateDatetime.Visible = true;
			this.gcolOGEmployeesLastUpdateDatetime.FieldName = "LastUpdateDatetime";
			this.gcolOGEmployeesLastUpdateDatetime.VisibleIndex = 31;
			// gcolOGEmployeesLastUpdateUser
			this.gcolOGEmployeesLastUpdateUser.Caption = "修改用户";
			this.gcolOGEmployeesLastUpdateUser.Name = "gcolOGEmployeesLastUpdateUser";
			this.gcolOGEmployeesLastUpdateUser.ColumnEdit = this.repositoryitemOGEmployeesLastUpdateUser;
			this.gcolOGEmployeesLastUpdateUser.Visible = true;
			this.gcolOGEmployeesLastUpdateUser.FieldName = "LastUpdateUser";
			this.gcolOGEmployeesLastUpdateUser.VisibleIndex = 32;
			// repositoryitemOGEmployeesEmployeeID
			this.repositoryitemOGEmployeesEmployeeID.AutoHeight = false;
			this.repositoryitemOGEmployeesEmployeeID.Name = "repositoryitemOGEmployeesEmployeeID";
			// repositoryitemOGEmployeesCompanyCode
			this.repositoryitemOGEmployeesCompanyCode.AutoHeight = false;
			this.repositoryitemOGEmployeesCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesCompanyCode.Name = "repositoryitemOGEmployeesCompanyCode";
			this.repositoryitemOGEmployeesCompanyCode.NullText = "";
			// repositoryitemOGEmployeesOfficeCode
			this.repositoryitemOGEmployeesOfficeCode.AutoHeight = false;
			this.repositoryitemOGEmployeesOfficeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesOfficeCode.Name = "repositoryitemOGEmployeesOfficeCode";
			this.repositoryitemOGEmployeesOfficeCode.NullText = "";
			// repositoryitemOGEmployeesTermLeader
			this.repositoryitemOGEmployeesTermLeader.AutoHeight = false;
			this.repositoryitemOGEmployeesTermLeader.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemOGEmployeesTermLeader.Name = "repositoryitemOGEmployeesTermLeader";
			this.repositoryitemOGEmployeesTermLeader.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryitemOGEmployeesTermLeader_ButtonClick);
			// repositoryitemOGEmployeesName
			this.repositoryitemOGEmployeesName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesName.Name = "repositoryitemOGEmployeesName";
			// repositoryitemOGEmployeesID
			this.repositoryitemOGEmployeesID.AutoHeight = false;
			this.repositoryitemOGEmployeesID.Name = "repositoryitemOGEmployeesID";
			// repositoryitemOGEmployeesTitle
			this.repositoryitemOGEmployeesTitle.AutoHeight = false;
			this.repositoryitemOGEmployeesTitle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesTitle.Name = "repositoryitemOGEmployeesTitle";
			this.repositoryitemOGEmployeesTitle.NullText = "";
			// repositoryitemOGEmployeesTitleOfCourtesy
			this.repositoryitemOGEmployeesTitleOfCourtesy.AutoHeight = false;
			this.repositoryitemOGEmployeesTitleOfCourtesy.Name = "repositoryitemOGEmployeesTitleOfCourtesy";
			// repositoryitemOGEmployeesBirthDate
			this.repositoryitemOGEmployeesBirthDate.AutoHeight = false;
			this.repositoryitemOGEmployeesBirthDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesBirthDate.Name = "repositoryitemOGEmployeesBirthDate";
			// repositoryitemOGEmployeesAddress
			this.repositoryitemOGEmployeesAddress.AutoHeight = false;
			this.repositoryitemOGEmployeesAddress.Name = "repositoryitemOGEmployeesAddress";
			// repositoryitemOGEmployeesEMail
			this.repositoryitemOGEmployeesEMail.AutoHeight = false;
			this.repositoryitemOGEmployeesEMail.Name = "repositoryitemOGEmployeesEMail";
			// repositoryitemOGEmployeesPhoto
			this.repositoryitemOGEmployeesPhoto.AutoHeight = false;
			this.repositoryitemOGEmployeesPhoto.Name = "repositoryitemOGEmployeesPhoto";
			// repositoryitemOGEmployeesMobile
			this.repositoryitemOGEmployeesMobile.AutoHeight = false;
			this.repositoryitemOGEmployeesMobile.Name = "repositoryitemOGEmployeesMobile";
			// repositoryitemOGEmployeesNotes
			this.repositoryitemOGEmployeesNotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesNotes.Name = "repositoryitemOGEmployeesNotes";
			// repositoryitemOGEmployeesExtension
			this.repositoryitemOGEmployeesExtension.AutoHeight = false;
			this.repositoryitemOGEmployeesExtension.Name = "repositoryitemOGEmployeesExtension";
			// repositoryitemOGEmployeesIsSystemUser
			this.repositoryitemOGEmployeesIsSystemUser.AutoHeight = false;
			this.repositoryitemOGEmployeesIsSystemUser.Name = "repositoryitemOGEmployeesIsSystemUser";
			// repositoryitemOGEmployeesUserCode
			this.repositoryitemOGEmployeesUserCode.AutoHeight = false;
			this.repositoryitemOGEmployeesUserCode.Name = "repositoryitemOGEmployeesUserCode";
			// repositoryitemOGEmployeesEducationLevel
			this.repositoryitemOGEmployeesEducationLevel.AutoHeight = false;
			this.repositoryitemOGEmployeesEducationLevel.Name = "repositoryitemOGEmployeesEducationLevel";
			// repositoryitemOGEmployeesTechnicalLevel
			this.repositoryitemOGEmployeesTechnicalLevel.AutoHeight = false;
			this.repositoryitemOGEmployeesTechnicalLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesTechnicalLevel.Name = "repositoryitemOGEmployeesTechnicalLevel";
			this.repositoryitemOGEmployeesTechnicalLevel.NullText = "";
			// repositoryitemOGEmployeesOUID
			this.repositoryitemOGEmployeesOUID.AutoHeight = false;
			this.repositoryitemOGEmployeesOUID.Name = "repositoryitemOGEmployeesOUID";
			// repositoryitemOGEmployeesEntryTime
			this.repositoryitemOGEmployeesEntryTime.AutoHeight = false;
			this.repositoryitemOGEmployeesEntryTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesEntryTime.Name = "repositoryitemOGEmployeesEntryTime";
			// repositoryitemOGEmployeesDepartureTme
			this.repositoryitemOGEmployeesDepartureTme.AutoHeight = false;
			this.repositoryitemOGEmployeesDepartureTme.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesDepartureTme.Name = "repositoryitemOGEmployeesDepartureTme";
			// repositoryitemOGEmployeesFamilyStatus
			this.repositoryitemOGEmployeesFamilyStatus.AutoHeight = false;
			this.repositoryitemOGEmployeesFamilyStatus.Name = "repositoryitemOGEmployeesFamilyStatus";
			// repositoryitemOGEmployeesPostsStatus
			this.repositoryitemOGEmployeesPostsStatus.AutoHeight = false;
			this.repositoryitemOGEmployeesPostsStatus.Name = "repositoryitemOGEmployeesPostsStatus";
			// repositoryitemOGEmployeesStatus
			this.repositoryitemOGEmployeesStatus.AutoHeight = false;
			this.repositoryitemOGEmployeesStatus.Name = "repositoryitemOGEmployeesStatus";
			// repositoryitemOGEmployeesRemark
			this.repositoryitemOGEmployeesRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesRemark.Name = "repositoryitemOGEmployeesRemark";
			// repositoryitemOGEmployeesApprovalUser
			this.repositoryitemOGEmployeesApprovalUser.AutoHeight = false;
			this.repositoryitemOGEmployeesApprovalUser.Name = "repositoryitemOGEmployeesApprovalUser";
			// repositoryitemOGEmployeesApprovalDatetime
			this.repositoryitemOGEmployeesApprovalDatetime.AutoHeight = false;
			this.repositoryitemOGEmployeesApprovalDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesApprovalDatetime.Name = "repositoryitemOGEmployeesApprovalDatetime";
			// repositoryitemOGEmployeesCreateDatetime
			this.repositoryitemOGEmployeesCreateDatetime.AutoHeight = false;
			this.repositoryitemOGEmployeesCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesCreateDatetime.Name = "repositoryitemOGEmployeesCreateDatetime";
			// repositoryitemOGEmployeesCreateUser
			this.repositoryitemOGEmployeesCreateUser.AutoHeight = false;
			this.repositoryitemOGEmployeesCreateUser.Name = "repositoryitemOGEmployeesCreateUser";
			// repositoryitemOGEmployeesLastUpdateDatetime
			this.repositoryitemOGEmployeesLastUpdateDatetime.AutoHeight = false;
			this.repositoryitemOGEmployeesLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGEmployeesLastUpdateDatetime.Name = "repositoryitemOGEmployeesLastUpdateDatetime";
			// repositoryitemOGEmployeesLastUpdateUser
			this.repositoryitemOGEmployeesLastUpdateUser.AutoHeight = false;
			this.repositoryitemOGEmployeesLastUpdateUser.Name = "repositoryitemOGEmployeesLastUpdateUser";
			// panelControl2
			this.panelControl2.Controls.Add(this.gridControl);
			this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.GridControl = gridControl;
			this.MainView = gridView;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "frmOGEmployeesGrid";
			this.Text = "员工信息列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesEmployeeID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesCompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesOfficeCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesTermLeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesTitleOfCourtesy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesBirthDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesEMail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesPhoto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesMobile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesExtension)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesIsSystemUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesUserCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesEducationLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesTechnicalLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesOUID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesEntryTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesDepartureTme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesFamilyStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesPostsStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesRemark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesApprovalUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesApprovalDatetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesCreateDatetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesCreateUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesLastUpdateDatetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGEmployeesLastUpdateUser)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
