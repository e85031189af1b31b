/*
 * Gives the company info control a read-write edit flag, kept in one private field.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Utils;
using G2.Session;
using G2.Glob;
using G2.Factory;
using ALLATRO.Persistence;

using SYSATIX.Entity;

namespace SYSATIX.Client
{
    public partial class ctlCompanyInfo : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Starts false, so the property reads false until a caller sets it.
        /// </summary>
        private Boolean enableEdit = false;
        /// <summary>
        /// The getter and setter touch only the field, and setting it raises no event.
        /// </summary>
        public Boolean EnableEdit { get { return enableEdit; } set { enableEdit = value; } }
    }
}
