/*
 * A user control that lists GMProvince records in a DevExpress grid whose columns and editors are
 * set up in the designer part. On load it attaches a double-click handler and has BasicProvide
 * fill the administrative level, region and agents lookup editors. Double-clicking an empty grid
 * opens frmGMProvince for a new model and appends it to the bound collection on OK. Otherwise it
 * opens the focused row's model.
 */
namespace SYSATIX.Client.GridControl
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using G2.Factory;
    using ALLATRO.UI.Controls;
    using ALLATRO.UI.Provider;
    using SYSATIX.Client.Provider;
    using SYSATIX.Entity;
    using BRAMENEX.Entity;
    using ALLATRO.Persistence;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using SYSATIX.Client.Detail;

    public partial class ctlGMProvinceGridControl : ALLATRO.UI.Controls.UserControl
    {
        public ctlGMProvinceGridControl()
        {
            InitializeComponent();
        }


        public bool EnableEdit { get; set; }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.GridControl.DoubleClick += new EventHandler(this.GridControl_DoubleClick);


            //下拉控件
            BasicProvide.BeginSetLoopUpEdit(this, typeof(GMAdministrativeLevelProvider), this.repositoryitemGMProvinceAdministrativeLevel, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(GMRegionProvider), this.repositoryitemGMProvinceRegion, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(Dealer1Provider), this.repositoryitemGMProvinceAgents, true, false);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // RowCount counts only rows the view shows, so an auto-filter that hides every row
            // also takes this create path.
            if (this.GridView.RowCount == 0)
            {
                GMProvince model = new GMProvince();
                
                if (this.ShowDialogEx(typeof(frmGMProvince), model) == DialogResult.OK)
                {
                    // The new model reaches the grid only when the data source is a
                    // PersistenceCollection<GMProvince>; with any other source it is dropped.
                    if (this.GridControl.DataSource is PersistenceCollection<GMProvince>)
                    {
                        PersistenceCollection<GMProvince> collection = this.GridControl.DataSource as PersistenceCollection<GMProvince>;
                        if (collection != null)
                        {
                            collection.Add(model);
                        }
                    }
                }
            }
            else
            {
                // Negative handles, such as the auto-filter row's, skip the dialog.
                if (this.GridView.FocusedRowHandle > -1)
                {
                    GMProvince model = GridView.GetRow(this.GridView.FocusedRowHandle) as GMProvince;
                    // The dialog result is not checked here, unlike the create path.
                    this.ShowDialogEx(typeof(frmGMProvince), model);
                }
            }
        }
    }
}
