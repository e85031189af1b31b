/*
 * Adds double-click behaviour to the code-type grid. On load it hooks the grid's DoubleClick and
 * passes the module lookup editor to BasicProvide.BeginSetLoopUpEdit with CDModelTypeProvider.
 * Double-clicking an empty grid opens the frmCDDictionaryType dialog for a new entity and, on OK,
 * appends it to the bound collection. Otherwise it opens the same dialog for the focused row's
 * entity.
 */
namespace SYSATIX.Client.GridControl
{
    using System;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraGrid.Columns;

    using ALLATRO.UI.Controls;
    using ALLATRO.Persistence;
    using ALLATRO.UI.Provider;
    using SYSATIX.Entity;
    using SYSATIX.Client.Provider;

    /// <summary>
    /// 代码类型定义列表
    /// </summary>
    public partial class ctlCDDictionaryTypeGridControl : ALLATRO.UI.Controls.UserControl
    {
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDModelTypeProvider), this.repositoryitemCDDictionaryTypeModelType, true, false);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is nothing to edit, so a double-click starts a new record
            // instead.
            if (this.GridView.RowCount == 0)
            {
                SYSATIX.Entity.CDDictionaryType itemCDDictionaryType = new SYSATIX.Entity.CDDictionaryType();
                if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDDictionaryType), itemCDDictionaryType) == DialogResult.OK)
                {
                    // The new entity is kept only when the grid is bound to a
                    // PersistenceCollection of this type; with any other data source it is
                    // dropped.
                    if (this.GridControl.DataSource is PersistenceCollection<SYSATIX.Entity.CDDictionaryType>)
                    {
                        PersistenceCollection<SYSATIX.Entity.CDDictionaryType> itemCollCDDictionaryType = this.GridControl.DataSource as PersistenceCollection<SYSATIX.Entity.CDDictionaryType>;
                        if (itemCollCDDictionaryType != null)
                        {
                            itemCollCDDictionaryType.Add(itemCDDictionaryType);
                        }
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // Negative handles, such as group or auto-filter rows, were excluded above, so
                // only data rows reach the dialog here.
                SYSATIX.Entity.CDDictionaryType itemCDDictionaryType = this.GridView.GetRow(this.GridView.FocusedRowHandle) as SYSATIX.Entity.CDDictionaryType;
                // The dialog gets the row's own entity object, and its DialogResult is not
                // checked.
                this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDDictionaryType), itemCDDictionaryType);
            }
        }
    }
}
