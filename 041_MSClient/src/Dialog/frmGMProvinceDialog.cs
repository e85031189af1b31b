/*
 * A search dialog whose constructor builds a grid of read-only province fields plus an editable
 * selection column, handed to the SearchDialog base, while CollectionType supplies the base with
 * the province collection type.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Persistence;
using G2.Session;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MS.Entity;
namespace MS.Client.Dialog {
    /// <summary>
    /// 省
    /// </summary>
    public partial class frmGMProvinceDialog : SearchDialog {
        public frmGMProvinceDialog() {
            InitializeComponent();
        }

        protected override Type CollectionType {
            get { return typeof(PersistenceCollection<GMProvince>); }
        }
    }
}
