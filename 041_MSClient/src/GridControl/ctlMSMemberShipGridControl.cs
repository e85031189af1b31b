/*
 * Double-clicking the grid opens the frmMSMemberShip detail dialog: on an empty grid it offers a
 * new MSMemberShip and appends it to the bound collection on OK; otherwise it opens the focused
 * row's entity.
 */
using System;

using System.Windows.Forms;
using G2;
using ALLATRO.Persistence;
using MS.Common;
using MS.Entity;

namespace MS.Client.GridControl
{
	/// <summary>
	/// ctlMSMemberShipGridControl 的摘要说明。
	/// </summary>
	public partial class ctlMSMemberShipGridControl : ALLATRO.UI.Controls.UserControl
	{
		public ctlMSMemberShipGridControl()
		{
			InitializeComponent();
		}

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx (e);

			this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
		}

		private void GridControl_DoubleClick(object sender, EventArgs e)
		{
			// With no rows, double-click creates a record instead of opening one.
			if (this.GridView.RowCount == 0)
			{
				MSMemberShip entityMSMemberShip = new MSMemberShip();

				if (ShowDialogEx(typeof(Detail.frmMSMemberShip),new object[]{entityMSMemberShip})== DialogResult.OK)
				{

					// The new entity is added only when the DataSource is this collection type;
					// otherwise OK leaves the grid unchanged.
					if(this.GridControl.DataSource is PersistenceCollection<MSMemberShip>)
					{
						PersistenceCollection<MSMemberShip> collMSMemberShip = (PersistenceCollection<MSMemberShip>)this.GridControl.DataSource;
						if(collMSMemberShip != null)
							collMSMemberShip.Add(entityMSMemberShip);
					}
				}
			}
			else if (this.GridView.FocusedRowHandle > -1)
			{
					// Runs only for a focused row (handle above -1); the dialog result is not
					// checked here.
					MSMemberShip entityMSMemberShip = this.GridView.GetRow(this.GridView.FocusedRowHandle) as MSMemberShip;
					ShowDialogEx(typeof(Detail.frmMSMemberShip), new object[]{entityMSMemberShip});
			}
		}
	}
}
