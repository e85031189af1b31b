/*
 * Builds the shared pieces of the parts screens. The lookup binders pick company or warehouse
 * lists and pass them to Bind, which makes the code the value and the name the display text.
 * Warehouses are queried by company code and filtered in memory. Companies come from the
 * provider's full list, filtered by a predicate. CreateGrid, AddEditor and AddButton build grids,
 * captioned editors and tool buttons by name, so forms can lay out their controls without designer
 * code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ALLATRO.Persistence;
using ALLATRO.UI.Controls;
using BRAMENEX.Entity;
using ALLATRO.UI.Provider;
using DevExpress.XtraEditors.Controls;
using PT.Client.Provider;
using PT.Entity;

namespace PT.Client.CommonData.Controller
{
    /// <summary>
    /// Fills the screens' company and warehouse lookups: the value is the code, the box shows the name.
    /// </summary>
    public static class CommonUtils
    {
        /// <summary>All the company's warehouses.</summary>
        public static void BindWarehouse4Sub(LookUpEdit lookUpEdit, string companyCode)
        {
            // Passing all = true keeps every warehouse of the company.
            Bind(lookUpEdit, GetWarehouses(companyCode, true), PTWarehouse.Field.WarehouseCode, PTWarehouse.Field.WarehouseName);
        }

        /// <summary>The company's warehouses that other companies may see.</summary>
        public static void BindWarehouse4OutSide(LookUpEdit lookUpEdit, string companyCode)
        {
            // Passing all = false keeps only the warehouses with IsVisibleForOutside set.
            Bind(lookUpEdit, GetWarehouses(companyCode, false), PTWarehouse.Field.WarehouseCode, PTWarehouse.Field.WarehouseName);
        }

        /// <summary>The company's superior company.</summary>
        public static void BindCompany4Superior(LookUpEdit lookUpEdit, string companyCode)
        {
            // The provider supplies a predicate, and BindCompany applies it to the full company
            // list.
            BindCompany(lookUpEdit, OGCompanyProviderV2.GetCompanySuperiorFilter(companyCode));
        }

        /// <summary>The company's sub-companies.</summary>
        public static void BindCompany4Sub(LookUpEdit lookUpEdit, string companyCode)
        {
            BindCompany(lookUpEdit, OGCompanyProviderV2.GetCompanySubFilter(companyCode));
        }

        /// <summary>
        /// A null or empty company code returns an empty list without querying, so the lookup is
        /// bound to no rows. Otherwise every warehouse with that CompanyCode is retrieved, and the
        /// outside-visibility filter is applied afterwards in memory.
        /// </summary>
        private static List<PTWarehouse> GetWarehouses(string companyCode, bool all)
        {
            List<PTWarehouse> result = new List<PTWarehouse>();
            if (string.IsNullOrEmpty(companyCode)) return result;
            PersistenceCollection<PTWarehouse> warehouses = new PersistenceCollection<PTWarehouse>();
            warehouses.Retrieve(new QLCondition(SelectionTypes.Equal, PTWarehouse.PTWarehouse_CompanyCode, companyCode));
            foreach (PTWarehouse warehouse in warehouses)
                if (all || warehouse.IsVisibleForOutside)
                    result.Add(warehouse);
            return result;
        }

        private static void BindCompany(LookUpEdit lookUpEdit, Predicate<OGCompany> filter)
        {
            OGCompanyProviderV2 provider = BasicProvideGeneric.GetProvider<OGCompanyProviderV2, OGCompany>();
            // GetList(null) fetches every company, and FindAll keeps those the predicate accepts.
            Bind(lookUpEdit, provider.GetList(null).FindAll(filter), OGCompany.Field.CompanyCode, OGCompany.Field.CompanyName);
        }

        /// <summary>
        /// A grid filling its parent with one column per field (pairs of field name and caption);
        /// the columns named in editable may be edited, the others are read-only.
        /// </summary>
        internal static DevExpress.XtraGrid.GridControl CreateGrid(System.Windows.Forms.Control parent, string[] fieldsAndCaptions, params string[] editable)
        {
            DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            // Names and captions are read in pairs. A trailing name without a caption is skipped,
            // and 12 strings give 6 columns with VisibleIndex 0 to 5.
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.FieldName = fieldsAndCaptions[i];
                column.Caption = fieldsAndCaptions[i + 1];
                // A column can be edited only if its field name appears exactly, matching case, in
                // editable.
                column.OptionsColumn.ReadOnly = Array.IndexOf(editable, column.FieldName) < 0;
                column.Visible = true;
                column.VisibleIndex = i / 2;
                view.Columns.Add(column);
            }
            // With no editable names the whole view is read-only, so the per-column flags only
            // matter when at least one name is given.
            view.OptionsBehavior.Editable = editable.Length > 0;
            view.OptionsView.ShowGroupPanel = false;
            parent.Controls.Add(grid);
            // Bringing the Fill grid to the front of the z-order means top-docked panels added to
            // the parent later are laid out first, and the grid takes the space that is left.
            grid.BringToFront();
            return grid;
        }

        /// <summary>A caption (the editor's Tag) and an editor named name, in the cell (row, column) of a two-column form panel.</summary>
        internal static T AddEditor<T>(System.Windows.Forms.Control parent, string name, string caption, int row, int column) where T : System.Windows.Forms.Control, new()
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = caption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Each row is 28 px high and each column 300 px wide. Row 2, column 1 puts the caption
            // at (308, 66) and the editor at (402, 66).
            label.SetBounds(8 + column * 300, 10 + row * 28, 90, 21);
            T editor = new T();
            editor.Name = name;
            // The caption is kept in Tag so a caller can show or hide it together with its editor.
            editor.Tag = label;
            DevExpress.XtraEditors.PopupBaseEdit popup = editor as DevExpress.XtraEditors.PopupBaseEdit;
            // A popup editor that has no buttons gets a combo button, so its list can still be
            // opened.
            if (popup != null && popup.Properties.Buttons.Count == 0)
                popup.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            editor.SetBounds(102 + column * 300, 10 + row * 28, 180, 21);
            parent.Controls.Add(label);
            parent.Controls.Add(editor);
            return editor;
        }

        /// <summary>A button named name in the tool panel, calling click.</summary>
        internal static ALLATRO.UI.Controls.Button AddButton(System.Windows.Forms.Control panel, string name, string text, EventHandler click)
        {
            ALLATRO.UI.Controls.Button button = new ALLATRO.UI.Controls.Button();
            button.Name = name;
            button.Text = text;
            button.Width = 90;
            button.Click += click;
            panel.Controls.Add(button);
            return button;
        }

        private static void Bind(LookUpEdit lookUpEdit, IList list, string valueMember, string displayMember)
        {
            lookUpEdit.Properties.ValueMember = valueMember;
            lookUpEdit.Properties.DisplayMember = displayMember;
            // A display column is added only when none exists, so columns a caller set up
            // beforehand are kept.
            if (lookUpEdit.Properties.Columns.Count == 0)
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(displayMember));
            // The data source is set last, after the value and display members are in place.
            lookUpEdit.Properties.DataSource = list;
        }
    }
}
