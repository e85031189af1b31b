/*
 * Shows province records in a grid and opens a detail dialog on double-click. On an empty grid, a
 * double-click creates a new entity and, if the dialog is confirmed, appends it to the bound
 * collection; otherwise the focused row opens in the same dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

using ALLATRO.UI.Controls;
using ALLATRO.Persistence;

using MS.Entity;

namespace MS.Client.GridControl
{
    /// <summary>
    /// ctlGMProvinceGridControl 的摘要说明。
    /// </summary>
    public partial class ctlGMProvinceGridControl : ALLATRO.UI.Controls.UserControl
    {
        public ctlGMProvinceGridControl()
        {
            InitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
            // Subscribed on load, not in the constructor, so double-clicks before load do nothing.
            this.GridControl.DoubleClick+=new EventHandler(GridControl_DoubleClick);
		}

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            if(GridView.RowCount==0)
            {
                MS.Entity.GMProvince entity = new MS.Entity.GMProvince();	               
                if(this.ShowDialogEx(typeof(MS.Client.Detail.frmGMProvince),entity) == DialogResult.OK)
                {
				    // The confirmed entity reaches the grid only when the data source is this
				    // collection type.
				    if(this.GridControl.DataSource is PersistenceCollection<MS.Entity.GMProvince>)
                    {
					    PersistenceCollection<MS.Entity.GMProvince> coll = this.GridControl.DataSource as  PersistenceCollection<MS.Entity.GMProvince>;
					    if(coll!=null)
					    {
						    coll.Add(entity);
					    }
				    }
                }
            }
            else
            {
                // Negative handles, such as group rows or no focused row, open nothing.
                if(GridView.FocusedRowHandle>-1)
    			{    
    				ALLATRO.Persistence.PersistenceEntity obj = GridView.GetRow(GridView.FocusedRowHandle) as ALLATRO.Persistence.PersistenceEntity;
    				this.ShowDialogEx(typeof(MS.Client.Detail.frmGMProvince),obj);
    			}
            }
        }
    }
}
