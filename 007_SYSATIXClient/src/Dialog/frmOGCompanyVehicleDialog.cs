/*
 * Builds a search dialog that lists a dealer's main vehicle models in a DevExpress grid with a
 * row-selection check box. It has the same layout as the other company dialogs: a grid docked in
 * the inherited panelControl2, registered with the base dialog as GridControl and MainView, and a
 * CollectionType override that names the entity collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ALLATRO.UI;
using G2.Session;
using G2.Factory;
using ALLATRO.Persistence;
using G2.Serial;
using DevExpress.XtraGrid.Views.Grid;
using SYSATIX.Entity;
using OGCompanyVehicle = PRIROLOR.Entity.OGCompanyVehicle;

namespace SYSATIX.Client.Dialog
{
	public class frmOGCompanyVehicleDialog : ALLATRO.UI.SearchDialog3
{
	#region 构造函数
        public frmOGCompanyVehicleDialog()
        {
            InitializeComponent();
	     }
	#endregion

        private DevExpress.XtraGrid.GridControl grcOGCompanyVehicle;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOGCompanyVehicle;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolModelsName;
        private System.ComponentModel.IContainer components = null;

        #region 以下为组件设计自动生成代码，不可修改
		
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if (components != null)
                {

                    components.Dispose();

                }
			}

			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Only three columns: the editable IsSelected check box, then read-only CompanyCode and
		/// ModelsName, in that visible order.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.grcOGCompanyVehicle = new DevExpress.XtraGrid.GridControl();
            this.grvOGCompanyVehicle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompanyVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompanyVehicle)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcOGCompanyVehicle);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            this.AuthorizProvider.SetAuthorizable(this.grcOGCompanyVehicle, false);
            this.AuthorizProvider.SetDescription(this.grcOGCompanyVehicle, "");
            this.grcOGCompanyVehicle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGCompanyVehicle.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGCompanyVehicle, "4D8964BE-36BE-4D55-8064-F25967858DED");
            this.grcOGCompanyVehicle.Location = new System.Drawing.Point(2, 2);
            this.grcOGCompanyVehicle.MainView = this.grvOGCompanyVehicle;
            this.grcOGCompanyVehicle.Name = "grcOGCompanyVehicle";
            this.AuthorizProvider.SetParent(this.grcOGCompanyVehicle, "");
            this.grcOGCompanyVehicle.Size = new System.Drawing.Size(612, 232);
            this.grcOGCompanyVehicle.TabIndex = 0;
            this.grcOGCompanyVehicle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGCompanyVehicle});
            this.grvOGCompanyVehicle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCompanyCode,
            this.gcolModelsName});
            this.grvOGCompanyVehicle.GridControl = this.grcOGCompanyVehicle;
            this.grvOGCompanyVehicle.Name = "grvOGCompanyVehicle";
            this.grvOGCompanyVehicle.OptionsDetail.AllowZoomDetail = false;
            this.grvOGCompanyVehicle.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGCompanyVehicle.OptionsDetail.ShowDetailTabs = false;
            this.grvOGCompanyVehicle.OptionsView.ColumnAutoWidth = false;
            this.grvOGCompanyVehicle.OptionsView.ShowAutoFilterRow = true;
            this.grvOGCompanyVehicle.OptionsView.ShowDetailButtons = false;
            this.grvOGCompanyVehicle.OptionsView.ShowGroupPanel = false;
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
            // gcolCompanyCode
            // 
            this.gcolCompanyCode.Caption = "客户代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 1;
            // 
            // gcolModelsName
            // 
            this.gcolModelsName.Caption = "车型名称";
            this.gcolModelsName.FieldName = "ModelsName";
            this.gcolModelsName.Name = "gcolModelsName";
            this.gcolModelsName.OptionsColumn.ReadOnly = true;
            this.gcolModelsName.Visible = true;
            this.gcolModelsName.VisibleIndex = 2;
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGCompanyVehicle;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGCompanyVehicle;
            this.Name = "frmOGCompanyVehicleDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "经销商主营车型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompanyVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompanyVehicle)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// OGCompanyVehicle here resolves through the file's using alias to PRIROLOR.Entity, not
        /// SYSATIX.Entity, so the collection holds that namespace's type.
        /// </summary>
        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<OGCompanyVehicle>); }
        }
    }
}
