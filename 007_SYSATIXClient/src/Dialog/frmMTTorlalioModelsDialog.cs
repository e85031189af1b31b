/*
 * Sets up a search dialog that lists MTTorlalioModels entities in a DevExpress grid and lets the
 * user tick rows through the IsSelected column. InitializeComponent builds the grid and places it
 * in panels inherited from SearchDialog3. It also assigns GridControl and MainView, which hands
 * the grid to the inherited search. NecessaryConditions and CollectionType tell the base class
 * what to query and which collection type to use. Callers must set EnableSpecial and fill
 * TorlalioModelList before a query runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Dialog
{
    public class frmMTTorlalioModelsDialog : ALLATRO.UI.SearchDialog3
    {
        /// <summary>
        /// Turns on the TorlalioModels restriction in NecessaryConditions; leaving it false ignores
        /// TorlalioModelList.
        /// </summary>
        public bool EnableSpecial;

        private DevExpress.XtraGrid.GridControl grcMTTorlalioModels;
        private GridView grvMTTorlalioModels;
        private GridColumn gcolSelection;
        private GridColumn gcolModelsName;
        private GridColumn gcolTorlalioBrand;
        private GridColumn gcolTorlalioCategory;
        private GridColumn gcolTorlalioSeries;
        private GridColumn gcolEngineModels;
        private GridColumn gcolGradesType;
        private GridColumn gcolPackageType;
        private GridColumn gcolFrameType;
        private GridColumn gcolTorlalioClass;
        private GridColumn gcolGBClass;
        private GridColumn gcolEngineType;
        private GridColumn gcolSalesGrade;
        private GridColumn gcolConfiguration;
        private GridColumn gcolProperties;
        private GridColumn gcolSellingPoint;
        private GridColumn gcolRemark;
        private GridColumn gcolTorlalioModels;

        /// <summary>
        /// Conditions applied to every query from this dialog: only rows with IsActivity true, and,
        /// when EnableSpecial is set, only rows whose TorlalioModels is in TorlalioModelList.
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            get
            {
                var objList = new System.Collections.Generic.List<QLCondition>();
                // This condition is added on every call, so inactive rows are excluded even when
                // EnableSpecial is false.
                objList.Add(new QLCondition(SelectionTypes.Equal, "IsActivity", true));
                // The list is copied to an array each time the getter runs, so codes added to
                // TorlalioModelList before the query is built still take effect. With EnableSpecial
                // set and the list empty, the Contain condition gets an empty array.
                if (EnableSpecial) objList.Add(new QLCondition(SelectionTypes.Contain, "TorlalioModels", TorlalioModelList.ToArray()));
                return objList.ToArray();
            }
        }

        /// <summary>
        /// Starts empty, and nothing in this class adds to it.
        /// </summary>
        public List<string> TorlalioModelList = new List<string>();

        private IContainer components = null;

        public frmMTTorlalioModelsDialog()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout come before all property settings, and the matching EndInit
        /// and ResumeLayout calls come last. This lets the controls apply the settings as one
        /// batch.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            grcMTTorlalioModels = new DevExpress.XtraGrid.GridControl();
            grvMTTorlalioModels = new GridView();
            gcolSelection = new GridColumn();
            gcolModelsName = new GridColumn();
            gcolTorlalioBrand = new GridColumn();
            gcolTorlalioCategory = new GridColumn();
            gcolTorlalioSeries = new GridColumn();
            gcolEngineModels = new GridColumn();
            gcolGradesType = new GridColumn();
            gcolPackageType = new GridColumn();
            gcolFrameType = new GridColumn();
            gcolTorlalioClass = new GridColumn();
            gcolGBClass = new GridColumn();
            gcolEngineType = new GridColumn();
            gcolSalesGrade = new GridColumn();
            gcolConfiguration = new GridColumn();
            gcolProperties = new GridColumn();
            gcolSellingPoint = new GridColumn();
            gcolRemark = new GridColumn();
            gcolTorlalioModels = new GridColumn();
            ((ISupportInitialize)repositoryItemSelected).BeginInit();
            ((ISupportInitialize)txtQuickText).BeginInit();
            ((ISupportInitialize)panel2).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)chkSelected2All.Properties).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)grcMTTorlalioModels).BeginInit();
            ((ISupportInitialize)grvMTTorlalioModels).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Location = new Point(0, 34);
            panel2.Size = new Size(784, 32);
            // 
            // Pager
            // 
            AuthorizProvider.SetAuthorizable(Pager, false);
            AuthorizProvider.SetDescription(Pager, "");
            AuthorizProvider.SetID(Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            AuthorizProvider.SetParent(Pager, "");
            Pager.Size = new Size(780, 28);
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(grcMTTorlalioModels);
            panelControl2.Location = new Point(0, 66);
            panelControl2.Size = new Size(784, 236);
            // 
            // linkLabel1
            // 
            AuthorizProvider.SetAuthorizable(linkLabel1, false);
            AuthorizProvider.SetDescription(linkLabel1, "");
            AuthorizProvider.SetID(linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            AuthorizProvider.SetParent(linkLabel1, "");
            // 
            // cmdMoveUp
            // 
            AuthorizProvider.SetAuthorizable(cmdMoveUp, false);
            AuthorizProvider.SetDescription(cmdMoveUp, "");
            AuthorizProvider.SetID(cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            AuthorizProvider.SetParent(cmdMoveUp, "");
            // 
            // cmdMoveDown
            // 
            AuthorizProvider.SetAuthorizable(cmdMoveDown, false);
            AuthorizProvider.SetDescription(cmdMoveDown, "");
            AuthorizProvider.SetID(cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            AuthorizProvider.SetParent(cmdMoveDown, "");
            // 
            // grcMTTorlalioModels
            // 
            AuthorizProvider.SetAuthorizable(grcMTTorlalioModels, false);
            AuthorizProvider.SetDescription(grcMTTorlalioModels, "");
            grcMTTorlalioModels.Dock = DockStyle.Fill;
            grcMTTorlalioModels.EmbeddedNavigator.Name = "";
            AuthorizProvider.SetID(grcMTTorlalioModels, "1ABAA201-4220-4063-AB66-B8A590E5A6F8");
            grcMTTorlalioModels.Location = new Point(2, 2);
            grcMTTorlalioModels.MainView = grvMTTorlalioModels;
            grcMTTorlalioModels.Name = "grcMTTorlalioModels";
            AuthorizProvider.SetParent(grcMTTorlalioModels, "");
            grcMTTorlalioModels.Size = new Size(780, 232);
            grcMTTorlalioModels.TabIndex = 0;
            grcMTTorlalioModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMTTorlalioModels });
            // 
            // grvMTTorlalioModels
            // 
            grvMTTorlalioModels.Columns.AddRange(new GridColumn[] {
                gcolSelection,
                gcolTorlalioModels,
                gcolModelsName,
                gcolTorlalioBrand,
                gcolTorlalioCategory,
                gcolTorlalioSeries,
                gcolEngineModels,
                gcolGradesType,
                gcolPackageType,
                gcolFrameType,
                gcolTorlalioClass,
                gcolGBClass,
                gcolEngineType,
                gcolSalesGrade,
                gcolConfiguration,
                gcolProperties,
                gcolSellingPoint,
                gcolRemark});
            grvMTTorlalioModels.GridControl = grcMTTorlalioModels;
            grvMTTorlalioModels.Name = "grvMTTorlalioModels";
            grvMTTorlalioModels.OptionsDetail.AllowZoomDetail = false;
            grvMTTorlalioModels.OptionsDetail.EnableMasterViewMode = false;
            grvMTTorlalioModels.OptionsDetail.ShowDetailTabs = false;
            grvMTTorlalioModels.OptionsView.ColumnAutoWidth = false;
            grvMTTorlalioModels.OptionsView.ShowAutoFilterRow = true;
            grvMTTorlalioModels.OptionsView.ShowDetailButtons = false;
            grvMTTorlalioModels.OptionsView.ShowGroupPanel = false;
            // 
            // gcolSelection
            // 
            gcolSelection.Caption = "选择";
            gcolSelection.ColumnEdit = repositoryItemSelected;
            gcolSelection.FieldName = "IsSelected";
            gcolSelection.Name = "gcolSelection";
            gcolSelection.Visible = true;
            gcolSelection.VisibleIndex = 0;
            gcolSelection.Width = 46;
            // 
            // gcolModelsName
            // 
            gcolModelsName.Caption = "车型名称";
            gcolModelsName.FieldName = "ModelsName";
            gcolModelsName.Name = "gcolModelsName";
            gcolModelsName.OptionsColumn.ReadOnly = true;
            gcolModelsName.Visible = true;
            gcolModelsName.VisibleIndex = 2;
            gcolModelsName.Width = 123;
            // 
            // gcolTorlalioBrand
            // 
            gcolTorlalioBrand.Caption = "品牌";
            gcolTorlalioBrand.FieldName = "TorlalioBrand";
            gcolTorlalioBrand.Name = "gcolTorlalioBrand";
            gcolTorlalioBrand.OptionsColumn.ReadOnly = true;
            gcolTorlalioBrand.Visible = true;
            gcolTorlalioBrand.VisibleIndex = 8;
            // 
            // gcolTorlalioCategory
            // 
            gcolTorlalioCategory.Caption = "车型类别";
            gcolTorlalioCategory.FieldName = "TorlalioCategory";
            gcolTorlalioCategory.Name = "gcolTorlalioCategory";
            gcolTorlalioCategory.OptionsColumn.ReadOnly = true;
            gcolTorlalioCategory.Visible = true;
            gcolTorlalioCategory.VisibleIndex = 3;
            gcolTorlalioCategory.Width = 97;
            // 
            // gcolTorlalioSeries
            // 
            gcolTorlalioSeries.Caption = "系列";
            gcolTorlalioSeries.FieldName = "TorlalioSeries";
            gcolTorlalioSeries.Name = "gcolTorlalioSeries";
            gcolTorlalioSeries.OptionsColumn.ReadOnly = true;
            gcolTorlalioSeries.Visible = true;
            gcolTorlalioSeries.VisibleIndex = 10;
            // 
            // gcolEngineModels
            // 
            gcolEngineModels.Caption = "发动机类别";
            gcolEngineModels.FieldName = "EngineModels";
            gcolEngineModels.Name = "gcolEngineModels";
            gcolEngineModels.OptionsColumn.ReadOnly = true;
            gcolEngineModels.Visible = true;
            gcolEngineModels.VisibleIndex = 7;
            // 
            // gcolGradesType
            // 
            gcolGradesType.Caption = "档次";
            gcolGradesType.FieldName = "GradesType";
            gcolGradesType.Name = "gcolGradesType";
            gcolGradesType.OptionsColumn.ReadOnly = true;
            gcolGradesType.Visible = true;
            gcolGradesType.VisibleIndex = 5;
            // 
            // gcolPackageType
            // 
            gcolPackageType.Caption = "包装类型";
            gcolPackageType.FieldName = "PackageType";
            gcolPackageType.Name = "gcolPackageType";
            gcolPackageType.OptionsColumn.ReadOnly = true;
            gcolPackageType.Visible = true;
            gcolPackageType.VisibleIndex = 11;
            // 
            // gcolFrameType
            // 
            gcolFrameType.Caption = "车体类别";
            gcolFrameType.FieldName = "FrameType";
            gcolFrameType.Name = "gcolFrameType";
            gcolFrameType.OptionsColumn.ReadOnly = true;
            gcolFrameType.Visible = true;
            gcolFrameType.VisibleIndex = 6;
            // 
            // gcolTorlalioClass
            // 
            gcolTorlalioClass.Caption = "款式";
            gcolTorlalioClass.FieldName = "TorlalioClass";
            gcolTorlalioClass.Name = "gcolTorlalioClass";
            gcolTorlalioClass.OptionsColumn.ReadOnly = true;
            gcolTorlalioClass.Visible = true;
            gcolTorlalioClass.VisibleIndex = 9;
            // 
            // gcolGBClass
            // 
            gcolGBClass.Caption = "国标类别";
            gcolGBClass.FieldName = "GBClass";
            gcolGBClass.Name = "gcolGBClass";
            gcolGBClass.OptionsColumn.ReadOnly = true;
            gcolGBClass.Visible = true;
            gcolGBClass.VisibleIndex = 4;
            // 
            // gcolEngineType
            // 
            gcolEngineType.Caption = "发动机排量";
            gcolEngineType.FieldName = "EngineType";
            gcolEngineType.Name = "gcolEngineType";
            gcolEngineType.OptionsColumn.ReadOnly = true;
            gcolEngineType.Visible = true;
            gcolEngineType.VisibleIndex = 12;
            // 
            // gcolSalesGrade
            // 
            gcolSalesGrade.Caption = "市场主推性";
            gcolSalesGrade.FieldName = "SalesGrade";
            gcolSalesGrade.Name = "gcolSalesGrade";
            gcolSalesGrade.OptionsColumn.ReadOnly = true;
            gcolSalesGrade.Visible = true;
            gcolSalesGrade.VisibleIndex = 13;
            // 
            // gcolConfiguration
            // 
            gcolConfiguration.Caption = "配置";
            gcolConfiguration.FieldName = "Configuration";
            gcolConfiguration.Name = "gcolConfiguration";
            gcolConfiguration.OptionsColumn.ReadOnly = true;
            gcolConfiguration.Visible = true;
            gcolConfiguration.VisibleIndex = 14;
            // 
            // gcolProperties
            // 
            gcolProperties.Caption = "产品主要特点说明";
            gcolProperties.FieldName = "Properties";
            gcolProperties.Name = "gcolProperties";
            gcolProperties.OptionsColumn.ReadOnly = true;
            gcolProperties.Visible = true;
            gcolProperties.VisibleIndex = 15;
            // 
            // gcolSellingPoint
            // 
            gcolSellingPoint.Caption = "产品主要卖点";
            gcolSellingPoint.FieldName = "SellingPoint";
            gcolSellingPoint.Name = "gcolSellingPoint";
            gcolSellingPoint.OptionsColumn.ReadOnly = true;
            gcolSellingPoint.Visible = true;
            gcolSellingPoint.VisibleIndex = 16;
            // 
            // gcolRemark
            // 
            gcolRemark.Caption = "备注";
            gcolRemark.FieldName = "Remark";
            gcolRemark.Name = "gcolRemark";
            gcolRemark.OptionsColumn.ReadOnly = true;
            gcolRemark.Visible = true;
            gcolRemark.VisibleIndex = 17;
            // 
            // gcolTorlalioModels
            // 
            gcolTorlalioModels.Caption = "车型代码";
            gcolTorlalioModels.FieldName = "TorlalioModels";
            gcolTorlalioModels.Name = "gcolTorlalioModels";
            gcolTorlalioModels.Visible = true;
            gcolTorlalioModels.VisibleIndex = 1;
            gcolTorlalioModels.Width = 86;
            // 
            // frmMTTorlalioModelsDialog
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            AuthorizProvider.SetDescription(this, "");
            GridControl = grcMTTorlalioModels;
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            MainView = grvMTTorlalioModels;
            Name = "frmMTTorlalioModelsDialog";
            AuthorizProvider.SetParent(this, "");
            Text = "摩托 车车型";
            ((ISupportInitialize)repositoryItemSelected).EndInit();
            ((ISupportInitialize)txtQuickText).EndInit();
            ((ISupportInitialize)panel2).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)chkSelected2All.Properties).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)grcMTTorlalioModels).EndInit();
            ((ISupportInitialize)grvMTTorlalioModels).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Names a PersistenceCollection of MTTorlalioModels as the result type. The grid columns'
        /// FieldName values are meant to match that entity's properties.
        /// </summary>
        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<BRAMENEX.Entity.MTTorlalioModels>);
            }
        }
    }
}
