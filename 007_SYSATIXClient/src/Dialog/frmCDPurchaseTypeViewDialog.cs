/*
 * Builds a purchase-type picker on top of SearchDialog3. A grid placed in the inherited
 * panelControl2 shows an IsSelected checkbox column plus read-only PurchaseType and Description
 * columns, and it is registered as the base GridControl and MainView. CollectionType names the
 * entity collection for the base dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ALLATRO.Utils;
using ALLATRO.UI;
using G2.Session;
using G2.Factory;
using G2.Glob;
using ALLATRO.Persistence;
using SYSATIX.Client;
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;

using Color = System.Drawing.Color;
using Pen = System.Drawing.Pen;
using Brush = System.Drawing.Brush;

namespace SYSATIX.Client.Dialog {
	/// <summary>
	/// PurchaseTypeView Dialog
	/// </summary>
	public class frmCDPurchaseTypeViewDialog : ALLATRO.UI.SearchDialog3 {
        private DevExpress.XtraGrid.GridControl grcCDPurchaseTypeView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDPurchaseTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPurchaseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
		/// <summary>
		/// Stays null, because InitializeComponent never fills it, which is why Dispose null-checks
		/// it before disposing.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public frmCDPurchaseTypeViewDialog() {
			InitializeComponent();
		}

		/// <summary>
		/// 清除所有正在使用的资源
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region IPart 

		#endregion

		#region 设计器生成的代码
		protected virtual void InitializeComponent() {
            this.grcCDPurchaseTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDPurchaseTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPurchaseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDPurchaseTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDPurchaseTypeView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcCDPurchaseTypeView);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // linkLabel1
            // 
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            // 
            // cmdMoveUp
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            // 
            // cmdMoveDown
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcCDPurchaseTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDPurchaseTypeView, false);
            this.AuthorizProvider.SetDescription(this.grcCDPurchaseTypeView, "");
            this.grcCDPurchaseTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDPurchaseTypeView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDPurchaseTypeView, "AD1A65AD-325D-4F62-A078-BBA9461DBA64");
            this.grcCDPurchaseTypeView.Location = new System.Drawing.Point(2, 2);
            this.grcCDPurchaseTypeView.MainView = this.grvCDPurchaseTypeView;
            this.grcCDPurchaseTypeView.Name = "grcCDPurchaseTypeView";
            this.AuthorizProvider.SetParent(this.grcCDPurchaseTypeView, "");
            this.grcCDPurchaseTypeView.Size = new System.Drawing.Size(612, 232);
            this.grcCDPurchaseTypeView.TabIndex = 0;
            this.grcCDPurchaseTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDPurchaseTypeView});
            // 
            // grvCDPurchaseTypeView
            // 
            this.grvCDPurchaseTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolPurchaseType,
            this.gcolDescription});
            this.grvCDPurchaseTypeView.GridControl = this.grcCDPurchaseTypeView;
            this.grvCDPurchaseTypeView.Name = "grvCDPurchaseTypeView";
            this.grvCDPurchaseTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDPurchaseTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDPurchaseTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDPurchaseTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDPurchaseTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDPurchaseTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDPurchaseTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolPurchaseType
            // 
            this.gcolPurchaseType.Caption = "采购类型";
            this.gcolPurchaseType.FieldName = "PurchaseType";
            this.gcolPurchaseType.Name = "gcolPurchaseType";
            this.gcolPurchaseType.OptionsColumn.ReadOnly = true;
            this.gcolPurchaseType.Visible = true;
            this.gcolPurchaseType.VisibleIndex = 1;
            // 
            // gcolDescription
            // 
            this.gcolDescription.Caption = "描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 2;
            // 
            // frmCDPurchaseTypeViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDPurchaseTypeView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDPurchaseTypeView;
            this.Name = "frmCDPurchaseTypeViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "采购类型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDPurchaseTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDPurchaseTypeView)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		#region 成员变量、属性

		#endregion

        /// <summary>
        /// Gives the base dialog the collection type it works with. Its CDPurchaseTypeView items
        /// are what the column FieldName values PurchaseType, Description and IsSelected refer to.
        /// </summary>
        protected override Type CollectionType {
			get {
                return typeof(PersistenceCollection<CDPurchaseTypeView>);
			}
		}
 	 
	}
}
