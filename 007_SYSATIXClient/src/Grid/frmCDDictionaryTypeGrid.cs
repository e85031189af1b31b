/*
 * Shows CDDictionaryType records in a DevExpress grid on the TableEdite base form, with nine
 * columns bound by FieldName to the entity's properties. The constructor builds the controls and
 * then gives the base the collection type that holds the rows. On load, the grid's double-click is
 * hooked and the module-type column's lookup editor is filled through CDModelTypeProvider. The
 * designer code passes the grid and its view to the base through GridControl and MainView, so the
 * base form's table handling acts on this grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using ALLATRO.UI;
using ALLATRO.UI.Provider;

using ALLATRO.Persistence;

using SYSATIX.Entity;
using SYSATIX.Client;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.Grid
{
	public class frmCDDictionaryTypeGrid : ALLATRO.UI.TableEdite
	{
		 #region 定义变量

        /// <summary>
        /// Backing value for EnableEdit; it stays false until a caller sets the property.
        /// </summary>
        private bool enableEdit = false;

        #endregion

		/// <summary>
		/// Docked inside the inherited panelControl2 and also assigned to the base form's
		/// GridControl property.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeCodeType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeModelType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypePrefix;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeCodeLen;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeIsFix;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeRegularExpression;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeIsSystem;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryTypeRemark;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDDictionaryTypeCodeType;
		/// <summary>
		/// Editor for the ModelType column; the designer sets no data source on it, and its list
		/// comes from OnLoadEx.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemCDDictionaryTypeModelType;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDDictionaryTypeDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDDictionaryTypePrefix;
		/// <summary>
		/// Spin editor for the numeric CodeLen column.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemCDDictionaryTypeCodeLen;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemCDDictionaryTypeIsFix;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDDictionaryTypeRegularExpression;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemCDDictionaryTypeIsSystem;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDDictionaryTypeRemark;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造方法
        /// </summary>
		public frmCDDictionaryTypeGrid() 
		{
			InitializeComponent();
            // Tells the base form to hold the grid's rows in a PersistenceCollection of
            // CDDictionaryType entities.
            this.CollectionType = typeof(PersistenceCollection<CDDictionaryType>);
		}

        #region 访问器

        /// <summary>
        /// 得到或设置是否能编辑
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

        #endregion

        #region 重载函数及事件

        protected override void OnLoadEx(EventArgs e)
        {
            // The base load logic runs first, before this form adds its own handler and lookup
            // data.
            base.OnLoadEx(e);
            //双击事击
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
            // Hands the ModelType lookup editor to BasicProvide, which fills it from
            // CDModelTypeProvider.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDModelTypeProvider),
                this.repositoryitemCDDictionaryTypeModelType);

        }

        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base releases its own resources after the designer container has been disposed.
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDDictionaryTypeGrid));
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDDictionaryTypeCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDDictionaryTypeModelType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDDictionaryTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDDictionaryTypePrefix = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDDictionaryTypeCodeLen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDDictionaryTypeIsFix = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDDictionaryTypeRegularExpression = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDDictionaryTypeIsSystem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDDictionaryTypeRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDDictionaryTypeCodeType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDDictionaryTypeModelType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemCDDictionaryTypeDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemCDDictionaryTypePrefix = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDDictionaryTypeCodeLen = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.repositoryitemCDDictionaryTypeIsFix = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemCDDictionaryTypeRegularExpression = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemCDDictionaryTypeIsSystem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemCDDictionaryTypeRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeCodeType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeModelType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypePrefix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeCodeLen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeIsFix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeRegularExpression)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeIsSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeRemark)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl
			// 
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
			this.gridControl.Location = new System.Drawing.Point(0, 22);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																													this.repositoryitemCDDictionaryTypeCodeType,
																													this.repositoryitemCDDictionaryTypeModelType,
																													this.repositoryitemCDDictionaryTypeDescription,
																													this.repositoryitemCDDictionaryTypePrefix,
																													this.repositoryitemCDDictionaryTypeCodeLen,
																													this.repositoryitemCDDictionaryTypeIsFix,
																													this.repositoryitemCDDictionaryTypeRegularExpression,
																													this.repositoryitemCDDictionaryTypeIsSystem,
																													this.repositoryitemCDDictionaryTypeRemark});
			this.gridControl.Size = new System.Drawing.Size(895, 322);
			this.gridControl.TabIndex = 1;
			this.gridControl.UseEmbeddedNavigator = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.gridView});
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							this.gcolCDDictionaryTypeCodeType,
																							this.gcolCDDictionaryTypeModelType,
																							this.gcolCDDictionaryTypeDescription,
																							this.gcolCDDictionaryTypePrefix,
																							this.gcolCDDictionaryTypeCodeLen,
																							this.gcolCDDictionaryTypeIsFix,
																							this.gcolCDDictionaryTypeRegularExpression,
																							this.gcolCDDictionaryTypeIsSystem,
																							this.gcolCDDictionaryTypeRemark});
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
			// 
			// gcolCDDictionaryTypeCodeType
			// 
			this.gcolCDDictionaryTypeCodeType.Caption = "代码类型";
			this.gcolCDDictionaryTypeCodeType.Name = "gcolCDDictionaryTypeCodeType";
			this.gcolCDDictionaryTypeCodeType.ColumnEdit = this.repositoryitemCDDictionaryTypeCodeType;
			this.gcolCDDictionaryTypeCodeType.Visible = true;
			this.gcolCDDictionaryTypeCodeType.FieldName = "CodeType";
			this.gcolCDDictionaryTypeCodeType.VisibleIndex = 1;
			// 
			// gcolCDDictionaryTypeModelType
			// 
			this.gcolCDDictionaryTypeModelType.Caption = "业务模块";
			this.gcolCDDictionaryTypeModelType.Name = "gcolCDDictionaryTypeModelType";
			this.gcolCDDictionaryTypeModelType.ColumnEdit = this.repositoryitemCDDictionaryTypeModelType;
			this.gcolCDDictionaryTypeModelType.Visible = true;
			this.gcolCDDictionaryTypeModelType.FieldName = "ModelType";
			this.gcolCDDictionaryTypeModelType.VisibleIndex = 2;
			// 
			// gcolCDDictionaryTypeDescription
			// 
			this.gcolCDDictionaryTypeDescription.Caption = "描述";
			this.gcolCDDictionaryTypeDescription.Name = "gcolCDDictionaryTypeDescription";
			this.gcolCDDictionaryTypeDescription.ColumnEdit = this.repositoryitemCDDictionaryTypeDescription;
			this.gcolCDDictionaryTypeDescription.Visible = true;
			this.gcolCDDictionaryTypeDescription.FieldName = "Description";
			this.gcolCDDictionaryTypeDescription.VisibleIndex = 3;
			// 
			// gcolCDDictionaryTypePrefix
			// 
			this.gcolCDDictionaryTypePrefix.Caption = "代码前缀";
			this.gcolCDDictionaryTypePrefix.Name = "gcolCDDictionaryTypePrefix";
			this.gcolCDDictionaryTypePrefix.ColumnEdit = this.repositoryitemCDDictionaryTypePrefix;
			this.gcolCDDictionaryTypePrefix.Visible = true;
			this.gcolCDDictionaryTypePrefix.FieldName = "Prefix";
			this.gcolCDDictionaryTypePrefix.VisibleIndex = 4;
			// 
			// gcolCDDictionaryTypeCodeLen
			// 
			this.gcolCDDictionaryTypeCodeLen.Caption = "代码长度";
			this.gcolCDDictionaryTypeCodeLen.Name = "gcolCDDictionaryTypeCodeLen";
			this.gcolCDDictionaryTypeCodeLen.ColumnEdit = this.repositoryitemCDDictionaryTypeCodeLen;
			this.gcolCDDictionaryTypeCodeLen.Visible = true;
			this.gcolCDDictionaryTypeCodeLen.FieldName = "CodeLen";
			this.gcolCDDictionaryTypeCodeLen.VisibleIndex = 5;
			// 
			// gcolCDDictionaryTypeIsFix
			// 
			this.gcolCDDictionaryTypeIsFix.Caption = "是否固定长度";
			this.gcolCDDictionaryTypeIsFix.Name = "gcolCDDictionaryTypeIsFix";
			this.gcolCDDictionaryTypeIsFix.ColumnEdit = this.repositoryitemCDDictionaryTypeIsFix;
			this.gcolCDDictionaryTypeIsFix.Visible = true;
			this.gcolCDDictionaryTypeIsFix.FieldName = "IsFix";
			this.gcolCDDictionaryTypeIsFix.VisibleIndex = 6;
			// 
			// gcolCDDictionaryTypeRegularExpression
			// 
			this.gcolCDDictionaryTypeRegularExpression.Caption = "代码校验正则表达式";
			this.gcolCDDictionaryTypeRegularExpression.Name = "gcolCDDictionaryTypeRegularExpression";
			this.gcolCDDictionaryTypeRegularExpression.ColumnEdit = this.repositoryitemCDDictionaryTypeRegularExpression;
			this.gcolCDDictionaryTypeRegularExpression.Visible = true;
			this.gcolCDDictionaryTypeRegularExpression.FieldName = "RegularExpression";
			this.gcolCDDictionaryTypeRegularExpression.VisibleIndex = 7;
			// 
			// gcolCDDictionaryTypeIsSystem
			// 
			this.gcolCDDictionaryTypeIsSystem.Caption = "是否为系统代码";
			this.gcolCDDictionaryTypeIsSystem.Name = "gcolCDDictionaryTypeIsSystem";
			this.gcolCDDictionaryTypeIsSystem.ColumnEdit = this.repositoryitemCDDictionaryTypeIsSystem;
			this.gcolCDDictionaryTypeIsSystem.Visible = true;
			this.gcolCDDictionaryTypeIsSystem.FieldName = "IsSystem";
			this.gcolCDDictionaryTypeIsSystem.VisibleIndex = 8;
			// 
			// gcolCDDictionaryTypeRemark
			// 
			this.gcolCDDictionaryTypeRemark.Caption = "说明";
			this.gcolCDDictionaryTypeRemark.Name = "gcolCDDictionaryTypeRemark";
			this.gcolCDDictionaryTypeRemark.ColumnEdit = this.repositoryitemCDDictionaryTypeRemark;
			this.gcolCDDictionaryTypeRemark.Visible = true;
			this.gcolCDDictionaryTypeRemark.FieldName = "Remark";
			this.gcolCDDictionaryTypeRemark.VisibleIndex = 9;
			// 
			// repositoryitemCDDictionaryTypeCodeType
			// 
			this.repositoryitemCDDictionaryTypeCodeType.AutoHeight = false;
			this.repositoryitemCDDictionaryTypeCodeType.Name = "repositoryitemCDDictionaryTypeCodeType";
			// 
			// repositoryitemCDDictionaryTypeModelType
			// 
			this.repositoryitemCDDictionaryTypeModelType.AutoHeight = false;
			this.repositoryitemCDDictionaryTypeModelType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDDictionaryTypeModelType.Name = "repositoryitemCDDictionaryTypeModelType";
			this.repositoryitemCDDictionaryTypeModelType.NullText = "";
			// 
			// repositoryitemCDDictionaryTypeDescription
			// 
			this.repositoryitemCDDictionaryTypeDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDDictionaryTypeDescription.Name = "repositoryitemCDDictionaryTypeDescription";
			// 
			// repositoryitemCDDictionaryTypePrefix
			// 
			this.repositoryitemCDDictionaryTypePrefix.AutoHeight = false;
			this.repositoryitemCDDictionaryTypePrefix.Name = "repositoryitemCDDictionaryTypePrefix";
			// 
			// repositoryitemCDDictionaryTypeCodeLen
			// 
			this.repositoryitemCDDictionaryTypeCodeLen.AutoHeight = false;
			this.repositoryitemCDDictionaryTypeCodeLen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryitemCDDictionaryTypeCodeLen.Name = "repositoryitemCDDictionaryTypeCodeLen";
			// 
			// repositoryitemCDDictionaryTypeIsFix
			// 
			this.repositoryitemCDDictionaryTypeIsFix.AutoHeight = false;
			this.repositoryitemCDDictionaryTypeIsFix.Name = "repositoryitemCDDictionaryTypeIsFix";
			// 
			// repositoryitemCDDictionaryTypeRegularExpression
			// 
			this.repositoryitemCDDictionaryTypeRegularExpression.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																	  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDDictionaryTypeRegularExpression.Name = "repositoryitemCDDictionaryTypeRegularExpression";
			// 
			// repositoryitemCDDictionaryTypeIsSystem
			// 
			this.repositoryitemCDDictionaryTypeIsSystem.AutoHeight = false;
			this.repositoryitemCDDictionaryTypeIsSystem.Name = "repositoryitemCDDictionaryTypeIsSystem";
			// 
			// repositoryitemCDDictionaryTypeRemark
			// 
			this.repositoryitemCDDictionaryTypeRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDDictionaryTypeRemark.Name = "repositoryitemCDDictionaryTypeRemark";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.gridControl);
			this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
			// 
			// AuthorizProvider
			// 
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
			ALLATRO.UI.AuthorizProvider.SetID(this, "");
			ALLATRO.UI.AuthorizProvider.SetParent(this, "");
			this.GridControl = this.gridControl;
			this.MainView = this.gridView;

			// 
			// frmCDDictionaryTypeGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "frmCDDictionaryTypeGrid";
			this.Text = "代码类型定义列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeCodeType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeModelType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypePrefix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeCodeLen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeIsFix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeRegularExpression)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeIsSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDDictionaryTypeRemark)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
