/*
 * Shows MTTorlalioSeries rows in a grid whose columns and editors are built in
 * InitializeComponent, and opens the frmMTTorlalioSeries dialog on double-click. On load it wires
 * the double-click handler and has BasicProvide fill the brand and class lookup editors. If the
 * grid has no rows, a double-click creates a new series in the dialog. Otherwise it passes the
 * focused row to the dialog.
 */
using System;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Detail;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.GridControl
{
    public partial class ctlMTTorlalioSeriesGridControl : ALLATRO.UI.Controls.UserControl
    {
        public ctlMTTorlalioSeriesGridControl()
        {
            InitializeComponent();
        }

        private bool enableEdit;
        public bool EnableEdit
        {
            get
            {
                return this.enableEdit;
            }
            set
            {
                this.enableEdit = value;
            }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The handler is attached here, after the base load, not in the constructor.
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);

            // The lookup columns for brand and class get their choices only at load time. They are
            // not filled in the designer setup.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioBrandProvider), repositoryitemMTTorlalioSeriesTorlalioBrand, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioClassProvider), repositoryitemMTTorlalioSeriesTorlalioClass, true, false);
        }

        void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no row to open, so a double-click starts a new series instead.
            if (GridView.RowCount == 0)
            {
                MTTorlalioSeries obj = new MTTorlalioSeries();
                if (this.ShowDialogEx(typeof(frmMTTorlalioSeries), new object[] { obj }) == System.Windows.Forms.DialogResult.OK)
                {
                    // The new series is added to the bound list only when the DataSource is a
                    // PersistenceCollection of MTTorlalioSeries and the dialog returned OK; for any
                    // other source type the grid does not show it.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<MTTorlalioSeries>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<MTTorlalioSeries> list = this.GridControl.DataSource as ALLATRO.Persistence.PersistenceCollection<MTTorlalioSeries>;
                        if (list != null) list.Add(obj);
                    }
                }
            }
            else
            {
                // A negative handle means no data row is focused, so nothing opens.
                if (GridView.FocusedRowHandle > -1)
                {
                    MTTorlalioSeries obj = this.GridView.GetRow(GridView.FocusedRowHandle) as MTTorlalioSeries;
                    // The dialog result is ignored here, unlike the add path above.
                    this.ShowDialogEx(typeof(frmMTTorlalioSeries), new object[] { obj });
                }
            }
        }
    }
}
