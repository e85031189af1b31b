/*
 * Shows CDSalesPointTypeView records in a grid with a selection column and read-only point type
 * and description columns, and gives the SearchDialog3 base this collection type.
 */
using System;
using System.Windows.Forms;

using ALLATRO.UI;
using G2.Session;
using ALLATRO.Persistence;

using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// CDSalesPointTypeViewDialog 
    /// </summary>
    public partial class frmCDSalesPointTypeViewDialog : SearchDialog3
    {
        public frmCDSalesPointTypeViewDialog()
        {
            InitializeComponent();
        }

        protected override Type CollectionType
        {
            // The collection type fixes which entity the dialog lists; it must match the PointType
            // and Description field names bound in the grid.
            get { return typeof(PersistenceCollection<CDSalesPointTypeView>); }
        }
    }
}
