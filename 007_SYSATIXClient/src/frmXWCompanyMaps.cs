/*
 * Edits a collection of XWCompanyMap rows in the main grid, with the full company list in a docked
 * grid at the right. The << button, or double-clicking a company short name, copies the focused
 * company's CompanyCode and CompanyName into the focused map row. The >> button, or
 * double-clicking a system name in the map grid, clears those two cells. Focusing a map row moves
 * the company grid's focus to the company whose code matches.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;

using DevExpress.XtraEditors;

using G2;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;

using SYSATIX.Entity;

using BRAMENEX.Entity;
using ALLATRO.Persistence;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client
{
	public partial class frmXWCompanyMaps : TableEdite 
	{
        private bool enableEdit;

        public frmXWCompanyMaps()
        {
            InitializeComponent();
			
			// Every handler below casts the main grid's rows to XWCompanyMap, so this must match
			// the entity the rows hold.
			this.CollectionType=typeof(PersistenceCollection<XWCompanyMap>);						
			
        }

        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
			// Loaded after the base load, once per form load; the focus-sync handler searches
			// these rows.
			this.SYSGrid.DataSource = BasicProvide.GetRecordset<CompanyProvider>(true);
            // Users cannot type into these columns; only the attach and remove handlers write them
            // in code.
            this.gcolSysCode.OptionsColumn.ReadOnly = true;
            this.gcolSysName.OptionsColumn.ReadOnly = true;
        }

        private void cmdAttach_Click(object sender, EventArgs e)
        {
            OGCompany sys = (OGCompany)this.SYSView.GetRow(this.SYSView.FocusedRowHandle);
            XWCompanyMap map = (XWCompanyMap)this.EDIView.GetRow(this.EDIView.FocusedRowHandle);
            // If either grid has no focused row, nothing changes.
            if (sys == null || map == null) return;

            this.EDIView.SetFocusedRowCellValue(this.gcolSysCode, sys.CompanyCode);
            this.EDIView.SetFocusedRowCellValue(this.gcolSysName, sys.CompanyName);
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            XWCompanyMap map = (XWCompanyMap)this.EDIView.GetRow(this.EDIView.FocusedRowHandle);
            if (map == null) return;

            this.EDIView.SetFocusedRowCellValue(this.gcolSysCode, null);
            this.EDIView.SetFocusedRowCellValue(this.gcolSysName, null);
        }

        private void QMSView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            XWCompanyMap map = (XWCompanyMap)this.EDIView.GetRow(this.EDIView.FocusedRowHandle);
            if (map != null)
            {
                // The first row with an equal CompanyCode is selected and focused; if none
                // matches, the company grid keeps its current focus.
                for (int i = 0; i < this.SYSView.RowCount; i++)
                {
                    OGCompany t = (OGCompany)this.SYSView.GetRow(i);
                    if(t!=null && t.CompanyCode == map.CompanyCode)
                    {
                        this.SYSView.SelectRow(i);
                        this.SYSView.FocusedRowHandle = i;
                        break;
                    }
                }
            }

        }

        private void rpiCompanyCode_DoubleClick(object sender, EventArgs e)
        {
            this.cmdAttach_Click(null, e);
        }

        private void rpiCompanyName_DoubleClick(object sender, EventArgs e)
        {
            this.cmdRemove_Click(null, null);
        }
	}
}
