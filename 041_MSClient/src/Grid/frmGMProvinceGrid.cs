/*
 * Shows province records in the grid that InitializeComponent builds; once the inherited load step
 * has run, a double-click handler is attached to that grid.
 */
using System;
using ALLATRO.Persistence;
using MS.Entity;

namespace MS.Client.Grid
{
    public partial class frmGMProvinceGrid : ALLATRO.UI.TableEdite
    {
        private bool enableEdit = false;

        public frmGMProvinceGrid()
        {
            InitializeComponent();
            CollectionType = typeof(PersistenceCollection<GMProvince>);
        }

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

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Each call adds one more subscription, so a second call would run the handler twice
            // per double-click.
            gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
        }
    }
}
