/*
 * Lists membership records in a grid form: the constructor builds the designer controls and then
 * sets the collection type for the rows, and loading adds a double-click handler to the grid.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Persistence;
using MS.Entity;


namespace MS.Client.Grid
{
    /// <summary>
    /// frmMSMemberShipGrid 的摘要说明。
    /// </summary>
    public partial class frmMSMemberShipGrid : ALLATRO.UI.TableEdite
    {
        
        private System.ComponentModel.IContainer components = null;


        public frmMSMemberShipGrid()
        {
            InitializeComponent();
            // Rows are typed as a persistence collection of MSMemberShip entities.
            this.CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<MS.Entity.MSMemberShip>);
        }
        #region 控件事件处理函数

        private bool enableEdit = false;
        /// <summary>
        /// Setting this only stores the value; no redraw or other side effect follows.
        /// </summary>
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
        #endregion

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Runs after the base load step has finished.
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);

        }
    }
}
