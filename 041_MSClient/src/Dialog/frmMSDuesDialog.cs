/*
 * Provides a search dialog over dues records, built like the other search dialogs. Its grid has an
 * editable IsSelected selection column and a read-only MemberName column. The grid is handed to
 * SearchDialog as its GridControl, and CollectionType names a PersistenceCollection of MSDues as
 * the row source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;
using ALLATRO.UI;
using DevExpress.XtraGrid.Columns;
using MS.Entity;

namespace MS.Client.Dialog
{
	/// <summary>
	/// 会费记录检索窗体
	/// </summary>
	public class frmMSDuesDialog : SearchDialog
	{
		private DevExpress.XtraGrid.GridControl grcMSDues;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMSDues;
        /// <summary>
        /// Bound to IsSelected with the inherited repositoryItemSelected editor; it is the only
        /// column users can edit.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMemberName;
	
		/// <summary> 必需的设计器变量。</summary>
		private System.ComponentModel.IContainer components = null;

		public frmMSDuesDialog()
		{
			// Builds the grid and its columns; nothing here is usable until it returns.
			InitializeComponent();
		}

		/// <summary> 清理所有正在使用的资源。</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called after the components check in every case, so the base cleanup is never
			// skipped.
			base.Dispose( disposing );
		}
		
        #region Windows 窗体设计器生成的代码
        
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// 
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMSDues = new DevExpress.XtraGrid.GridControl();
            this.grvMSDues = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMemberName = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.grcMSDues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMSDues)).BeginInit();

            this.SuspendLayout();
            // 
            // grcMSDues
            // 
            this.grcMSDues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMSDues.Location = new System.Drawing.Point(9, 16);
            this.grcMSDues.MainView = this.grvMSDues;
            this.grcMSDues.Name = "grcMSDues";
            this.grcMSDues.Size = new System.Drawing.Size(595, 370);
            this.grcMSDues.TabIndex = 0;
            this.grcMSDues.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMSDues});
            // 
            // grvMSDues
            // 
            this.grvMSDues.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolMemberName });
            this.grvMSDues.GridControl = this.grcMSDues;
            this.grvMSDues.Name = "grvMSDues";
            this.grvMSDues.OptionsCustomization.AllowGroup = true;
            this.grvMSDues.OptionsView.ShowAutoFilterRow = true;
            this.grvMSDues.OptionsDetail.AllowZoomDetail = false;
            this.grvMSDues.OptionsDetail.EnableMasterViewMode = false;
            this.grvMSDues.OptionsDetail.ShowDetailTabs = false;
            this.grvMSDues.OptionsView.ColumnAutoWidth = false;
            this.grvMSDues.OptionsView.ShowDetailButtons = false;
            this.grvMSDues.OptionsView.ShowGroupPanel = false;

            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;

            this.gcolMemberName.Caption = "姓名";
            this.gcolMemberName.Name = "gcolMemberName";
            this.gcolMemberName.FieldName = "MemberName";
            this.gcolMemberName.Visible = true;
            this.gcolMemberName.OptionsColumn.ReadOnly = true;
            this.gcolMemberName.VisibleIndex = 6;

            // 
            // frmMSDuesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.Controls.Add(this.grcMSDues);
            this.GridControl = this.grcMSDues;
            this.Name = "frmMSDuesDialog";
            this.Text = "会费记录";
            this.Controls.SetChildIndex(this.grcMSDues, 0);

            ((System.ComponentModel.ISupportInitialize)(this.grcMSDues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMSDues)).EndInit();
            this.ResumeLayout(false);        
        }
        #endregion Windows 窗体设计器生成的代码


        #region Property

        protected override Type CollectionType
        {
              // Changing MSDues here requires the MemberName and IsSelected field names to exist
              // on the new type.
              get { return typeof( PersistenceCollection<MSDues>); }
        }

        #endregion Property
	}
}
