/*
 * Lists OGCompanyAccountInfo records in the designer-built grid: the constructor builds the
 * controls and sets the record collection type, and loading attaches a double-click handler and
 * fills the company-code lookup editor from Dealer1Provider.
 */
using System;
using System.Windows.Forms;

using ALLATRO.Persistence;
using G2.Factory;
using ALLATRO.UI;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.Grid
{
	public partial class frmOGCompanyAccountInfoGrid : TableEdite
	{
		private bool enableEdit;

		public frmOGCompanyAccountInfoGrid()
		{
			InitializeComponent();
            CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.OGCompanyAccountInfo>); 
		}

		public bool EnableEdit
		{
		    get { return enableEdit; }
		    set { enableEdit = value; }
		}

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			this.gridControl.DoubleClick += new EventHandler(this.gridControl_DoubleClick);
            // Runs after base.OnLoadEx, so the CompanyCode column's lookup editor is filled once
            // the base form has loaded.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Dealer1Provider), this.repositoryitemOGCompanyAccountInfoCompanyCode, true, true);
		}

	}
}
