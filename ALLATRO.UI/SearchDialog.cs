/*
 * Pick dialogs built on the grid list. SearchDialog adds an OK/Cancel strip, and Accept, reached
 * from OK or a row double-click, closes with DialogResult.OK only when some row is chosen. The
 * static ShowDialog creates a dialog by type and reads SelectedEntity before disposing it.
 * SearchDialog2 adds a condition panel bound to a QueryCondition object, with search and reset
 * buttons, and reads through OnPageChanged. SearchDialog3 adds a tick-all box and buttons that
 * move the focused row within DataSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ALLATRO.Persistence;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace ALLATRO.UI
{
    /// <summary>
    /// Pick dialog: lists the entities of CollectionType (with quick search and pages); OK or a
    /// double-click on a row closes it with the chosen entity (SelectedEntity; the ticked or
    /// selected rows in SelectedEntities).
    /// </summary>
    public class SearchDialog : GridForm
    {
        protected RepositoryItemCheckEdit repositoryItemSelected;
        private readonly PanelControl buttonPanel;
        private readonly SimpleButton okButton;
        private readonly SimpleButton cancelButton;
        /// <summary>
        /// Set by a screen before load and read through ListCollectionType, so GetData lists
        /// nothing while it is null.
        /// </summary>
        private Type collectionType;

        public SearchDialog()
        {
            repositoryItemSelected = new RepositoryItemCheckEdit();
            buttonPanel = new PanelControl();
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 36;
            okButton = new SimpleButton();
            okButton.Text = "确定";
            okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cancelButton = new SimpleButton();
            cancelButton.Text = "取消";
            cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(cancelButton);
            // Keeps both buttons right-aligned on every resize: Cancel sits 8 px from the right
            // edge and OK 8 px to its left, both 6 px from the top. Example: a 400 px panel with
            // 75 px buttons puts Cancel at x 317 (400-75-8) and OK at x 234 (317-75-8).
            buttonPanel.Resize += (s, e) =>
            {
                cancelButton.Location = new System.Drawing.Point(buttonPanel.Width - cancelButton.Width - 8, 6);
                okButton.Location = new System.Drawing.Point(cancelButton.Left - okButton.Width - 8, 6);
            };
            Controls.Add(buttonPanel);
            // OK has no DialogResult of its own, so Accept alone decides whether the dialog
            // closes.
            okButton.Click += (s, e) => Accept();
            // a search screen the menu opens as a window of the main one is closed by its 取消 too
            cancelButton.Click += (s, e) => { if (!Modal) Close(); };
            // Escape acts as this button. For a modal dialog, the button's DialogResult.Cancel
            // closes it; for a non-modal one, the click handler does.
            CancelButton = cancelButton;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected virtual Type CollectionType
        {
            get { return collectionType; }
            set { collectionType = value; }
        }

        protected override Type ListCollectionType
        {
            get { return CollectionType; }
        }

        /// <summary>The ticked rows (IsSelected), else the selected rows, else the focused row.</summary>
        public new List<PersistenceEntity> SelectedEntities
        {
            get
            {
                // Ticked rows win: every row of DataSource whose bool IsSelected is true is
                // returned, and the cast requires such rows to be PersistenceEntity. Only when
                // nothing is ticked does it fall back to the grid's selected rows and then the
                // focused row.
                List<PersistenceEntity> list = new List<PersistenceEntity>();
                if (DataSource != null)
                    foreach (object row in DataSource)
                    {
                        PropertyInfo selected = row.GetType().GetProperty("IsSelected");
                        if (selected != null && selected.PropertyType == typeof(bool) && (bool)selected.GetValue(row, null)) list.Add((PersistenceEntity)row);
                    }
                return list.Count > 0 ? list : base.SelectedEntities;
            }
        }

        /// <summary>Closes the dialog with OK when a row is chosen.</summary>
        protected virtual void Accept()
        {
            // With no focused entity and no ticked or selected entity, the dialog stays open.
            if (SelectedEntity == null && SelectedEntities.Count == 0) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void OnRowDoubleClick()
        {
            // Double-clicking a row picks it like OK.
            Accept();
        }

        /// <summary>Opens a pick dialog of the type; the chosen entity, or null.</summary>
        public static object ShowDialog(Type dialogType)
        {
            // dialogType must be SearchDialog or a subclass with a public parameterless
            // constructor, or the creation or cast throws.
            using (SearchDialog dialog = (SearchDialog)Activator.CreateInstance(dialogType))
            {
                // SelectedEntity is read before the using block disposes the form. Only the
                // focused entity is returned, not the ticked list, and cancel or close gives null.
                if (dialog.ShowDialog() == DialogResult.OK) return dialog.SelectedEntity;
            }
            return null;
        }
    }

    /// <summary>Pick dialog whose rows come from a query condition object (ConditionType) and are read page by page.</summary>
    public class SearchDialog2 : SearchDialog
    {
        /// <summary>
        /// Created lazily from ConditionType by the getter and replaced on reset.
        /// </summary>
        private QueryCondition conditionObject;
        protected SplitContainerControl Split;
        protected PanelControl SearchConditionPanl;
        protected PanelControl ListGridPanle;
        protected ALLATRO.UI.Controls.Button cmdSearch;
        protected ALLATRO.UI.Controls.Button cmdReset;

        public SearchDialog2()
        {
            Split = new SplitContainerControl();
            Split.Dock = DockStyle.Fill;
            // Horizontal false stacks the panels: condition editors in Panel1 above (70 px to
            // start) and the list panel in Panel2 below.
            Split.Horizontal = false;
            Split.SplitterPosition = 70;
            SearchConditionPanl = new PanelControl();
            SearchConditionPanl.Dock = DockStyle.Fill;
            ListGridPanle = new PanelControl();
            ListGridPanle.Dock = DockStyle.Fill;
            cmdSearch = new ALLATRO.UI.Controls.Button();
            cmdSearch.Text = "查询";
            cmdReset = new ALLATRO.UI.Controls.Button();
            cmdReset.Text = "重置";
            Split.Panel1.Controls.Add(SearchConditionPanl);
            Split.Panel2.Controls.Add(ListGridPanle);
            panelControl2.Controls.Add(Split);
            // 查询 and 重置 at the bottom right of the condition editors
            cmdSearch.Name = "cmdSearch";
            cmdReset.Name = "cmdReset";
            cmdSearch.Size = cmdReset.Size = new System.Drawing.Size(75, 23);
            SearchConditionPanl.Controls.Add(cmdSearch);
            SearchConditionPanl.Controls.Add(cmdReset);
            SearchConditionPanl.Resize += (s, e) =>
            {
                // Reset sits 83 px from the right edge and 29 px above the bottom, and Search sits
                // 81 px to its left, leaving a 6 px gap after Search's 75 px width. Example: a
                // 500×70 panel puts Reset at (417, 41) and Search at (336, 41).
                cmdReset.Location = new System.Drawing.Point(SearchConditionPanl.Width - 83, SearchConditionPanl.Height - 29);
                cmdSearch.Location = new System.Drawing.Point(cmdReset.Left - 81, cmdReset.Top);
            };
            // Searching restarts at page 1 before reading.
            cmdSearch.Click += (s, e) => { Pager.CurrentPage = 1; RefreshData(); };
            cmdReset.Click += (s, e) =>
            {
                // Reset makes a fresh condition object, rebinds the editors to it and then lets
                // the screen react. It does not read rows again.
                ConditionObject = ConditionType == null ? null : (QueryCondition)Activator.CreateInstance(ConditionType);
                BindCondition();
                OnConditionReset();
            };
        }

        /// <summary>The condition editors show ConditionObject and write into it (named as its properties, e.g. txtMemberName).</summary>
        protected override void OnLoadEx(EventArgs e)
        {
            // Binding comes before base.OnLoadEx, whose RefreshData is the first read, so the
            // editors are tied to ConditionObject before rows are fetched.
            BindCondition();
            base.OnLoadEx(e);
        }

        private void BindCondition()
        {
            // Nothing is bound while ConditionType is null, because ConditionObject then stays
            // null.
            if (ConditionObject != null) Binding(SearchConditionPanl.Controls, ConditionType, ConditionObject, true);
        }

        /// <summary>The condition object was made new (Reset): a screen binds its editors to it again.</summary>
        protected virtual void OnConditionReset()
        {
        }

        protected virtual Type ConditionType
        {
            get { return null; }
        }

        protected QueryCondition ConditionObject
        {
            get
            {
                // Created on first read from ConditionType through its parameterless constructor;
                // stays null while ConditionType is null.
                if (conditionObject == null && ConditionType != null) conditionObject = (QueryCondition)Activator.CreateInstance(ConditionType);
                return conditionObject;
            }
            set { conditionObject = value; }
        }

        /// <summary>The binding of the condition editors to ConditionObject.</summary>
        protected new BindingManagerBase BindingManager
        {
            // BindingContext returns the form's manager for that object, so each call gives the
            // same manager while ConditionObject is unchanged.
            get { return ConditionObject == null ? null : BindingContext[ConditionObject]; }
        }

        /// <summary>Reads the page into DataSource.</summary>
        protected virtual void OnPageChanged(int current, int size, ref int pages, ref int records, ref int usingTime)
        {
            // GetData here is GridForm's, which reads with NecessaryConditions only.
            // ConditionObject affects the rows only if a screen overrides GetData or this method.
            DataSource = GetData(current, size, ref pages, ref records, ref usingTime);
        }

        public override void RefreshData()
        {
            // Same count flow as GridForm.RefreshData, but the read goes through OnPageChanged,
            // which assigns DataSource itself.
            int pages = 1, records = 0, time = 0;
            OnPageChanged(Pager.CurrentPage, Pager.PageSize, ref pages, ref records, ref time);
            Pager.PageCount = pages;
            Pager.RecordCount = records;
        }
    }

    /// <summary>Pick dialog with tick boxes: tick all, and moving the focused row up or down.</summary>
    public class SearchDialog3 : SearchDialog
    {
        protected ALLATRO.UI.Controls.CheckEdit chkSelected2All;
        protected ALLATRO.UI.Controls.LinkLabel linkLabel1;
        protected ALLATRO.UI.Controls.Button cmdMoveUp;
        protected ALLATRO.UI.Controls.Button cmdMoveDown;

        public SearchDialog3()
        {
            chkSelected2All = new ALLATRO.UI.Controls.CheckEdit();
            chkSelected2All.Properties.Caption = "全选";
            chkSelected2All.Dock = DockStyle.Left;
            chkSelected2All.Width = 60;
            linkLabel1 = new ALLATRO.UI.Controls.LinkLabel();
            cmdMoveUp = new ALLATRO.UI.Controls.Button();
            cmdMoveUp.Text = "上移";
            cmdMoveUp.Dock = DockStyle.Right;
            cmdMoveDown = new ALLATRO.UI.Controls.Button();
            cmdMoveDown.Text = "下移";
            cmdMoveDown.Dock = DockStyle.Right;
            // These are added after the Pager, which is docked Fill in panel2. WinForms therefore
            // docks them first, and the Pager takes the width left between them.
            panel2.Controls.Add(chkSelected2All);
            panel2.Controls.Add(cmdMoveUp);
            panel2.Controls.Add(cmdMoveDown);
            // Ticking or clearing the box sets IsSelected on every row of DataSource.
            chkSelected2All.CheckedChanged += (s, e) => SelectAll(chkSelected2All.Checked);
            cmdMoveUp.Click += (s, e) => MoveFocused(-1);
            cmdMoveDown.Click += (s, e) => MoveFocused(1);
        }

        private void SelectAll(bool selected)
        {
            if (selected) DoSelectAll(); else DoUnselectAll();
        }

        private void MoveFocused(int step)
        {
            // Moves the focused entity one place within DataSource itself. Nothing moves when
            // there is no focus or data, when the entity is not in the list, or when the target
            // would fall outside it. Example: with 5 rows, moving up from index 0 gives target -1
            // and stops. Moving down from index 2 removes it and inserts it at 3, and moving down
            // from 4 stops because 5 is not below 5.
            PersistenceEntity entity = SelectedEntity;
            IList list = DataSource;
            if (entity == null || list == null) return;
            int index = list.IndexOf(entity);
            int target = index + step;
            if (index < 0 || target < 0 || target >= list.Count) return;
            list.RemoveAt(index);
            list.Insert(target, entity);
            // RefreshDataSource makes the grid show the new order.
            if (GridControl != null) GridControl.RefreshDataSource();
        }
    }
}
