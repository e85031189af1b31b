/*
 * Warehouse picker: the inherited search dialog does the searching, and this class adds only its
 * grid layout and the entity collection type.
 */
using System;
using System.Windows.Forms;

using ALLATRO.Persistence;
using ALLATRO.Utils;
using G2.Session;
using ALLATRO.UI;

using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using CD.Common;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 仓库选择对话框
    /// </summary>
    public partial class frmWHWarehouseDialog : SearchDialog3
    {
        public frmWHWarehouseDialog()
        {
            // Builds a grid whose only editable column is the IsSelected checkbox; the eleven
            // warehouse columns are read-only.
            InitializeComponent();
        }

        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<WHWarehouse>); }
        }
    }
}
