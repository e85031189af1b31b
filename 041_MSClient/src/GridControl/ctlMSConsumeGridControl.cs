/*
 * Shows consume records in a grid and opens the frmMSConsume dialog on double-click. On an empty
 * grid, a double-click creates a new MSConsume and adds it to the data source if the dialog
 * returns OK; otherwise it opens the focused row's entity.
 */
using ALLATRO.Persistence;
using MS.Entity;
using MS.Client.Detail;
using ALLATRO.UI.Controls;
using System;

namespace MS.Client.GridControl
{
    /// <summary>
    /// GridControl编辑器
    /// </summary>
    public partial class ctlMSConsumeGridControl : ALLATRO.UI.Controls.UserControl
    {
		private bool enableEdit;

		/// <summary>
		/// 构造函数
		/// </summary>
        public ctlMSConsumeGridControl()
        {
            InitializeComponent();
        }
		/// <summary>
		/// 打开单据编辑器时候是否允许编辑对象
		/// </summary>
		public bool EnableEdit
		{
			set { enableEdit = value; }
			get { return enableEdit; }
		}

		/// <summary>
		/// OnLoadEx
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			// Attached here rather than in the constructor, so double-clicks do nothing until the
			// control has loaded.
			GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
		}

		/// <summary>
		/// 双击时触发事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GridControl_DoubleClick(object sender, EventArgs e)
		{
			if (GridView.RowCount == 0)
			{
				MSConsume entity = new MSConsume();
				if (ShowDialogEx(typeof(frmMSConsume), entity) == System.Windows.Forms.DialogResult.OK)
				{
					// Only a PersistenceCollection<MSConsume> source gets the new entity; with any
					// other source the grid stays unchanged even after OK.
					if (this.GridControl.DataSource is PersistenceCollection<MSConsume>)
					{
						PersistenceCollection<MSConsume> dataSource = (PersistenceCollection<MSConsume>)this.GridControl.DataSource;
						if (dataSource != null)
						{
							dataSource.Add(entity);
						}
					}
				}
			}
			else
			{
				// A handle below zero means no data row is focused, so the double-click is
				// ignored.
				if (GridView.FocusedRowHandle > -1)
				{
					MSConsume entity = GridView.GetRow(GridView.FocusedRowHandle) as MSConsume;

					// The dialog result is not checked here.
					ShowDialogEx(typeof(frmMSConsume), entity);
				}
			}
		}
	}
}
