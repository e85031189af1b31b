/*
 * Lists organization types in an editable grid on top of the ALLATRO.UI.TableEdite base, with two
 * columns bound to the OrganizationType and Description fields. The constructor tells the base
 * which collection type holds the rows. The designer code hands the base its GridControl and
 * MainView, and ties the New, Copy, Delete and Save bar items to permission entries.
 */
using System;


namespace SYSATIX.Client
{
	/// <summary>
	/// frmOGOrganizationTypeGrid 的摘要说明。
	/// </summary>
	public class frmOGOrganizationTypeGrid : ALLATRO.UI.TableEdite
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
 
		private bool enableEdit = false;

        private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGOrganizationTypeOrganizationType;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemOGOrganizationTypeOrganizationType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGOrganizationTypeDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemOGOrganizationTypeDescription;
		private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4New;
		private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Copy;
		private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Delete;
		private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Save;

		public frmOGOrganizationTypeGrid() : base()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();

			CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<PRIROLOR.Entity.OGOrganizationType>);
		}

		/// <summary>
		/// Only stores a flag; unlike frmCompanyInfo, the value is not passed on to a child
		/// control.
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

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			// Double-clicks on the grid are wired at load time, after the base load logic has run.
			gridControl.DoubleClick += new EventHandler(this.gridControl_DoubleClick);
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolOGOrganizationTypeOrganizationType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemOGOrganizationTypeOrganizationType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcolOGOrganizationTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemOGOrganizationTypeDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.barItemAuthorizable4New = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
			this.barItemAuthorizable4Copy = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
			this.barItemAuthorizable4Delete = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
			this.barItemAuthorizable4Save = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOrganizationTypeOrganizationType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOrganizationTypeDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 25);
			this.panel2.Size = new System.Drawing.Size(580, 32);
			// 
			// Pager
			// 
			this.AuthorizProvider.SetAuthorizable(this.Pager, false);
			this.AuthorizProvider.SetDescription(this.Pager, "");
			this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
			this.AuthorizProvider.SetParent(this.Pager, "");
			this.Pager.Size = new System.Drawing.Size(576, 28);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.gridControl);
			this.panelControl2.Location = new System.Drawing.Point(0, 57);
			this.panelControl2.Size = new System.Drawing.Size(580, 343);
			this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(2, 316);
			this.panel1.Size = new System.Drawing.Size(576, 25);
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
			this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
			this.AuthorizProvider.SetID(this.gridControl, "457C9139-D0A7-48F6-8D93-A0190BCA2D30");
			this.gridControl.Location = new System.Drawing.Point(2, 2);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.AuthorizProvider.SetParent(this.gridControl, "");
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												  this.repositoryitemOGOrganizationTypeOrganizationType,
																												  this.repositoryitemOGOrganizationTypeDescription});
			this.gridControl.Size = new System.Drawing.Size(576, 314);
			this.gridControl.TabIndex = 1;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							this.gcolOGOrganizationTypeOrganizationType,
																							this.gcolOGOrganizationTypeDescription});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsDetail.AllowZoomDetail = false;
			this.gridView.OptionsDetail.EnableMasterViewMode = false;
			this.gridView.OptionsDetail.ShowDetailTabs = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowDetailButtons = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// gcolOGOrganizationTypeOrganizationType
			// 
			this.gcolOGOrganizationTypeOrganizationType.Caption = "客户类型";
			this.gcolOGOrganizationTypeOrganizationType.ColumnEdit = this.repositoryitemOGOrganizationTypeOrganizationType;
			this.gcolOGOrganizationTypeOrganizationType.FieldName = "OrganizationType";
			this.gcolOGOrganizationTypeOrganizationType.Name = "gcolOGOrganizationTypeOrganizationType";
			this.gcolOGOrganizationTypeOrganizationType.Visible = true;
			this.gcolOGOrganizationTypeOrganizationType.VisibleIndex = 0;
			// 
			// repositoryitemOGOrganizationTypeOrganizationType
			// 
			this.repositoryitemOGOrganizationTypeOrganizationType.AutoHeight = false;
			this.repositoryitemOGOrganizationTypeOrganizationType.Name = "repositoryitemOGOrganizationTypeOrganizationType";
			// 
			// gcolOGOrganizationTypeDescription
			// 
			this.gcolOGOrganizationTypeDescription.Caption = "描述";
			this.gcolOGOrganizationTypeDescription.ColumnEdit = this.repositoryitemOGOrganizationTypeDescription;
			this.gcolOGOrganizationTypeDescription.FieldName = "Description";
			this.gcolOGOrganizationTypeDescription.Name = "gcolOGOrganizationTypeDescription";
			this.gcolOGOrganizationTypeDescription.Visible = true;
			this.gcolOGOrganizationTypeDescription.VisibleIndex = 1;
			// 
			// repositoryitemOGOrganizationTypeDescription
			// 
			this.repositoryitemOGOrganizationTypeDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGOrganizationTypeDescription.Name = "repositoryitemOGOrganizationTypeDescription";
			// 
			// barItemAuthorizable4New
			// 
			this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4New, true);
			this.barItemAuthorizable4New.BarItem = this.bbiNew;
			this.AuthorizProvider.SetDescription(this.barItemAuthorizable4New, "新增客户类型");
			this.barItemAuthorizable4New.Enabled = true;
			this.AuthorizProvider.SetID(this.barItemAuthorizable4New, "44EFFC49-4649-4E1B-A8BE-79D9F33EFF71");
			this.AuthorizProvider.SetParent(this.barItemAuthorizable4New, "1092CC58-EDD9-4647-80F4-2D20FA0044FE");
			this.barItemAuthorizable4New.ReadOnly = false;
			this.barItemAuthorizable4New.RightEnable = true;
			// 
			// barItemAuthorizable4Copy
			// 
			this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Copy, true);
			this.barItemAuthorizable4Copy.BarItem = this.bbiCopy;
			this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Copy, "新增客户类型");
			this.barItemAuthorizable4Copy.Enabled = true;
			this.AuthorizProvider.SetID(this.barItemAuthorizable4Copy, "44EFFC49-4649-4E1B-A8BE-79D9F33EFF71");
			this.AuthorizProvider.SetParent(this.barItemAuthorizable4Copy, "1092CC58-EDD9-4647-80F4-2D20FA0044FE");
			this.barItemAuthorizable4Copy.ReadOnly = false;
			this.barItemAuthorizable4Copy.RightEnable = true;
			// 
			// barItemAuthorizable4Delete
			// 
			this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Delete, true);
			this.barItemAuthorizable4Delete.BarItem = this.bbiDelete;
			this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Delete, "删除客户类型");
			this.barItemAuthorizable4Delete.Enabled = true;
			this.AuthorizProvider.SetID(this.barItemAuthorizable4Delete, "C1C96C75-6AA4-4AAA-9E91-B35BB74D8F4B");
			this.AuthorizProvider.SetParent(this.barItemAuthorizable4Delete, "1092CC58-EDD9-4647-80F4-2D20FA0044FE");
			this.barItemAuthorizable4Delete.ReadOnly = false;
			this.barItemAuthorizable4Delete.RightEnable = true;
			// 
			// barItemAuthorizable4Save
			// 
			this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Save, true);
			this.barItemAuthorizable4Save.BarItem = this.bbiSave;
			this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Save, "客户类型维护");
			this.barItemAuthorizable4Save.Enabled = true;
			this.AuthorizProvider.SetID(this.barItemAuthorizable4Save, "B0F7C900-A6F6-42E0-9D6E-CB876BD49542");
			this.AuthorizProvider.SetParent(this.barItemAuthorizable4Save, "1092CC58-EDD9-4647-80F4-2D20FA0044FE");
			this.barItemAuthorizable4Save.ReadOnly = false;
			this.barItemAuthorizable4Save.RightEnable = true;
			// 
			// frmOGOrganizationTypeGrid
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.AuthorizProvider.SetDescription(this, "查看");
			this.GridControl = this.gridControl;
			this.AuthorizProvider.SetID(this, "97D41E32-2634-49E4-A06A-3FA1F37815A0");
			this.MainView = this.gridView;
			this.Name = "frmOGOrganizationTypeGrid";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "客户类型列表";
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOrganizationTypeOrganizationType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGOrganizationTypeDescription)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
