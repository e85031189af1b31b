/*
 * Builds a payment-term picker on top of SearchDialog3. A grid placed in the inherited
 * panelControl2 shows an IsSelected checkbox column plus read-only PaymentTerm and Description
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
	/// PaymentTermView Dialog
	/// </summary>
	public class frmCDPaymentTermViewDialog : ALLATRO.UI.SearchDialog3 {
        private DevExpress.XtraGrid.GridControl grcCDPaymentTermView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDPaymentTermView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPaymentTerm;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
		/// <summary>
		/// Stays null, because InitializeComponent never fills it, which is why Dispose null-checks
		/// it before disposing.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public frmCDPaymentTermViewDialog() {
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
            this.grcCDPaymentTermView = new DevExpress.XtraGrid.GridControl();
            this.grvCDPaymentTermView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPaymentTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDPaymentTermView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDPaymentTermView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDPaymentTermView);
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
            // grcCDPaymentTermView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDPaymentTermView, false);
            this.AuthorizProvider.SetDescription(this.grcCDPaymentTermView, "");
            this.grcCDPaymentTermView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDPaymentTermView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDPaymentTermView, "372C7A01-3CBE-4AB1-9B4A-C3E02B37D83B");
            this.grcCDPaymentTermView.Location = new System.Drawing.Point(2, 2);
            this.grcCDPaymentTermView.MainView = this.grvCDPaymentTermView;
            this.grcCDPaymentTermView.Name = "grcCDPaymentTermView";
            this.AuthorizProvider.SetParent(this.grcCDPaymentTermView, "");
            this.grcCDPaymentTermView.Size = new System.Drawing.Size(612, 232);
            this.grcCDPaymentTermView.TabIndex = 0;
            this.grcCDPaymentTermView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDPaymentTermView});
            // 
            // grvCDPaymentTermView
            // 
            this.grvCDPaymentTermView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolPaymentTerm,
            this.gcolDescription});
            this.grvCDPaymentTermView.GridControl = this.grcCDPaymentTermView;
            this.grvCDPaymentTermView.Name = "grvCDPaymentTermView";
            this.grvCDPaymentTermView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDPaymentTermView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDPaymentTermView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDPaymentTermView.OptionsView.ColumnAutoWidth = false;
            this.grvCDPaymentTermView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDPaymentTermView.OptionsView.ShowDetailButtons = false;
            this.grvCDPaymentTermView.OptionsView.ShowGroupPanel = false;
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
            // gcolPaymentTerm
            // 
            this.gcolPaymentTerm.Caption = "付款方式";
            this.gcolPaymentTerm.FieldName = "PaymentTerm";
            this.gcolPaymentTerm.Name = "gcolPaymentTerm";
            this.gcolPaymentTerm.OptionsColumn.ReadOnly = true;
            this.gcolPaymentTerm.Visible = true;
            this.gcolPaymentTerm.VisibleIndex = 1;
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
            // frmCDPaymentTermViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDPaymentTermView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDPaymentTermView;
            this.Name = "frmCDPaymentTermViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "付款方式定义";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDPaymentTermView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDPaymentTermView)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		#region 成员变量、属性

		#endregion

        /// <summary>
        /// Gives the base dialog the collection type it works with. Its CDPaymentTermView items are
        /// what the column FieldName values PaymentTerm, Description and IsSelected refer to.
        /// </summary>
        protected override Type CollectionType {
			get {
                return typeof(PersistenceCollection<CDPaymentTermView>);
			}
		}
 	 
	}
}
