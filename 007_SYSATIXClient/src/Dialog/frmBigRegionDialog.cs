/*
 * Search dialog for sales regions whose results are an OGBigRegion collection; the grid and its
 * columns are built in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;

namespace SYSATIX.Client.Dialog
{
    public partial class frmBigRegionDialog : SearchDialog3
    {
        public frmBigRegionDialog()
        {
            InitializeComponent();
        }

        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<SYSATIX.Entity.OGBigRegion>); }
        }
    }
}
