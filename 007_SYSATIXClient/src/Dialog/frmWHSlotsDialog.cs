/*
 * Warehouse slot picker: the inherited search dialog does the searching, and this class adds only
 * its grid layout and the entity collection type.
 */
using System;
using System.Windows.Forms;

using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI;

using SYSATIX.Entity;

using BRAMENEX.Entity;
using ALLATRO.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 仓库库位
    /// </summary>
    public partial class frmWHSlotsDialog : SearchDialog3
    {
        public frmWHSlotsDialog()
        {
            // Builds a grid whose only editable column is the IsSelected checkbox; the four slot
            // columns are read-only.
            InitializeComponent();
        }

        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<WHSlots>); }
        }
    }
}
