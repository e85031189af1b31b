/*
 * Shows WHSlotFitter records in a grid with an editable IsSelected column and read-only
 * CompanyCode, WarehouseCode and ModelsName columns.
 */
using System;
using System.Windows.Forms;

using ALLATRO.Utils;
using G2.Factory;
using ALLATRO.Persistence;
using ALLATRO.UI;

using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
    public partial class frmWHSlotFitterDialog : SearchDialog3
    {
        #region AutoGen
        public frmWHSlotFitterDialog()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Supplies PersistenceCollection&lt;WHSlotFitter&gt; as the base dialog's collection type.
        /// </summary>
        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<WHSlotFitter>);
            }
        }

    }
}
