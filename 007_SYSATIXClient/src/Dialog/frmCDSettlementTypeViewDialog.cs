/*
 * Shows settlement-type rows in a grid inside the inherited SearchDialog3 layout. The grid is
 * docked into the inherited panel and handed to the base through GridControl and MainView.
 * CollectionType reports the entity collection type; only the selection column is editable.
 */
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ALLATRO.UI;

namespace SYSATIX.Client.Dialog
{
	public class frmCDSettlementTypeViewDialog : ALLATRO.UI.SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcCDSettlementTypeView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDSettlementTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSettlementType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

		/// <summary>
		/// Stays null unless designer code adds to it, so Dispose checks for null first.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCDSettlementTypeViewDialog()
			: base()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) components.Dispose();
			}

			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		//  NOTE: The following procedure is required by the Windows Form Designer.
		//  It can be modified using the Windows Form Designer.  
		//  Do not modify it using the code editor.
		protected virtual void InitializeComponent()
		{
            this.grcCDSettlementTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDSettlementTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSettlementType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDSettlementTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDSettlementTypeView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDSettlementTypeView);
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
            // grcCDSettlementTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDSettlementTypeView, false);
            this.AuthorizProvider.SetDescription(this.grcCDSettlementTypeView, "");
            this.grcCDSettlementTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDSettlementTypeView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDSettlementTypeView, "F2348416-9D7D-49C7-A90E-699DFE3172B1");
            this.grcCDSettlementTypeView.Location = new System.Drawing.Point(2, 2);
            this.grcCDSettlementTypeView.MainView = this.grvCDSettlementTypeView;
            this.grcCDSettlementTypeView.Name = "grcCDSettlementTypeView";
            this.AuthorizProvider.SetParent(this.grcCDSettlementTypeView, "");
            this.grcCDSettlementTypeView.Size = new System.Drawing.Size(612, 232);
            this.grcCDSettlementTypeView.TabIndex = 0;
            this.grcCDSettlementTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDSettlementTypeView});
            // 
            // grvCDSettlementTypeView
            // 
            this.grvCDSettlementTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolSettlementType,
            this.gcolDescription});
            this.grvCDSettlementTypeView.GridControl = this.grcCDSettlementTypeView;
            this.grvCDSettlementTypeView.Name = "grvCDSettlementTypeView";
            this.grvCDSettlementTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDSettlementTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDSettlementTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDSettlementTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDSettlementTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDSettlementTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDSettlementTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolSettlementType
            // 
            this.gcolSettlementType.Caption = "结算方式";
            this.gcolSettlementType.FieldName = "SettlementType";
            this.gcolSettlementType.Name = "gcolSettlementType";
            this.gcolSettlementType.OptionsColumn.ReadOnly = true;
            this.gcolSettlementType.Visible = true;
            this.gcolSettlementType.VisibleIndex = 1;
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
            // frmCDSettlementTypeViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDSettlementTypeView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDSettlementTypeView;
            this.Name = "frmCDSettlementTypeViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "结算方式";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDSettlementTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDSettlementTypeView)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

        /// <summary>
        /// Returns a type, not an instance; its rows need IsSelected, SettlementType and
        /// Description for the columns to bind.
        /// </summary>
        protected override System.Type CollectionType
        {
            get { return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDSettlementTypeView>); }
        }
	}
}
