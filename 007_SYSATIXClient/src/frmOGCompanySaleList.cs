/*
 * Shows a grid of OGCompanySale records on top of TableEdite. The constructor fixes the collection
 * type, NecessaryConditions supplies a session-based filter that is built once and then cached,
 * and CreateEditorInstance turns a selected row into a freshly loaded OGCompany shown in
 * frmCompanyInfo. Delete goes through OrganizationController before touching the local table, and
 * OnLoadEx binds provider-backed lookup editors to the grid columns.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ALLATRO.UI;
using ALLATRO.Persistence;
using G2.Session;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Controller;
using DevExpress.XtraEditors.Mask;

namespace SYSATIX.Client
{
    /// <summary>
    /// 客户资料
    /// </summary>
    public partial class frmOGCompanySaleList : TableEdite
    {
        public frmOGCompanySaleList()
            : base()
        {
            InitializeComponent();
            // Rows are therefore OGCompanySale entities, which is why CreateEditorInstance and
            // Delete cast or type-check against that class.
            CollectionType = typeof(PersistenceCollection<OGCompanySale>);
        }

        List<QLCondition> cs = null;
        public override QLCondition[] NecessaryConditions
        {
            get
            {
                // Built lazily on first access and kept for the form's lifetime, so later session
                // changes do not rebuild it.
                if (cs == null)
                {
                    cs = OGCompany.BuildDataConditionWithSession("CompanyCode", null, true);
                }

                // ToArray returns a new array each time, so callers cannot alter the cached list.
                return cs.ToArray();
            }
        }

        protected override System.Windows.Forms.Form  CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            OGCompanySale company = (OGCompanySale)item;
            // A null item skips editor creation and yields null; a non-null item of another type
            // would already have thrown at the cast above.
            if (company != null)
            {
                OGCompany c = OGCompany.Convert2Company(company);
                c = OGCompany.LoadCompany(company.CompanyCode);
                frmCompanyInfo form = new frmCompanyInfo(c, true);
                // Opens the editor under the same MDI parent as this list.
                form.MdiParent = this.MdiParent;
                return form;
            }
            return null;
        }

        protected override EditorShowMode GetItemShowMode()
        {
            return EditorShowMode.Single;
        }

        protected override void Delete()
        {
            // The row leaves Table only when the controller reports success; the grid is refreshed
            // either way.
            if (this.SeletectedEntity != null && this.SeletectedEntity is OGCompanySale)
                if (OrganizationController.DeleteCompany(this.SeletectedEntity))
                    Table.Remove(SeletectedEntity);
            gridControl.RefreshDataSource();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            // Base loading runs before the handlers and lookup editors are attached.
            base.OnLoadEx(e);
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.Dealer1Provider), this.repositoryitemOGCompanyParentCompany, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.OGOrganizationTypeProvider), this.repositoryitemOGCompanyOrganizationType, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.WHWarehouseProvider), this.repositoryitemOGCompanyDefaultWarehouse, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.GMProvinceProvider), this.repositoryitemOGCompanyProvince, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.GMAreaProvider), this.repositoryitemOGCompanyArea, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.GMCityProvider), this.repositoryitemOGCompanyCity, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.GMDistrictProvider), this.repositoryitemOGCompanyDistrict, true, false);
        }
    }
}
