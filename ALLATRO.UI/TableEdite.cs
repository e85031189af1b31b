using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ALLATRO.Persistence;
using DevExpress.XtraBars;

namespace ALLATRO.UI
{
    /// <summary>
    /// List screen: lists the entities of CollectionType; New, Open (and a double-click on a row)
    /// open the entity's editor (CreateEditorInstance), Save saves the list, Delete deletes the
    /// focused entity; the list is read again after each of them.
    /// </summary>
    public class TableEdite : GridForm
    {
        protected BarButtonItem bbiNew;
        protected BarButtonItem bbiOpen;
        protected BarButtonItem bbiCopy;
        protected BarButtonItem bbiSave;
        protected BarButtonItem bbiDelete;
        protected BarButtonItem bbiProperty;

        public TableEdite()
        {
            bbiNew = new BarButtonItem(); bbiNew.Caption = "新增";
            bbiOpen = new BarButtonItem(); bbiOpen.Caption = "打开";
            bbiCopy = new BarButtonItem(); bbiCopy.Caption = "复制新增";
            bbiSave = new BarButtonItem(); bbiSave.Caption = "保存";
            bbiDelete = new BarButtonItem(); bbiDelete.Caption = "删除";
            bbiProperty = new BarButtonItem(); bbiProperty.Caption = "属性";
            AddBarItems(bbiNew, bbiOpen, bbiCopy, bbiSave, bbiDelete);
            bbiNew.ItemClick += (s, e) => New();
            bbiOpen.ItemClick += (s, e) => Open();
            bbiCopy.ItemClick += (s, e) => Copy();
            bbiSave.ItemClick += (s, e) => { if (ValidateRows()) RunWrapper(delegate { Save(); RefreshData(); }); };
            bbiDelete.ItemClick += (s, e) => { Delete(); RefreshData(); };
            AfterInitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            ApplyGridOptions();
            if (!ActionAllowed(AuthorizeEnable4New, AuthorizeID4New)) bbiNew.Enabled = bbiCopy.Enabled = false;
            if (!ActionAllowed(AuthorizeEnable4Open, AuthorizeID4Open)) bbiOpen.Enabled = false;
            if (!ActionAllowed(AuthorizeEnable4Save, AuthorizeID4Save)) bbiSave.Enabled = false;
            if (!ActionAllowed(AuthorizeEnable4Delete, AuthorizeID4Delete)) bbiDelete.Enabled = false;
        }

        protected TableLayout tableLayout;

        /// <summary>The screen's rights manager: the form set as its Form gets the user's rights on its controls.</summary>
        protected readonly ALLATRO.UI.Authorize.AuthorizityManager AuthorizityManagerBase = new ALLATRO.UI.Authorize.AuthorizityManager();

        /// <summary>A dialog showing one entity in a table layout (tableLayout is its layout).</summary>
        protected Dialog GetDialog()
        {
            Dialog dialog = new Dialog();
            tableLayout = dialog.TableLayout;
            return dialog;
        }

        /// <summary>The tool bar buttons of the dialog: Save (saves the attached entity and closes).</summary>
        protected List<ToolBarButton> GetToolButtons()
        {
            List<ToolBarButton> buttons = new List<ToolBarButton>();
            ToolBarButton save = new ToolBarButton();
            save.Text = "保存";
            save.ImageIndex = 1;
            save.Click += delegate
            {
                PersistenceEntity entity = tableLayout == null ? null : tableLayout.Entity as PersistenceEntity;
                if (entity == null) return;
                tableLayout.Dismiss(true);
                entity.Save();
                Form dialog = tableLayout.FindForm();
                if (dialog != null) dialog.Close();
                RefreshData();
            };
            buttons.Add(save);
            return buttons;
        }

        protected override BarItem ItemNew { get { return bbiNew; } }
        protected override BarItem ItemOpen { get { return bbiOpen; } }
        protected override BarItem ItemCopy { get { return bbiCopy; } }
        protected override BarItem ItemSave { get { return bbiSave; } }
        protected override BarItem ItemDelete { get { return bbiDelete; } }

        private bool allowEdit = true;
        private bool allowShowEditor = true;
        private bool allowShowNewItemRow;

        /// <summary>Whether the list may be changed (New, Copy, Save, Delete and editing in the grid).</summary>
        public bool AllowEdit
        {
            get { return allowEdit; }
            set
            {
                allowEdit = value;
                bbiNew.Enabled = bbiCopy.Enabled = bbiSave.Enabled = bbiDelete.Enabled = value;
                ApplyGridOptions();
            }
        }

        /// <summary>Whether a row is opened in an editor dialog; the lists that set it false are edited in the grid.</summary>
        public bool AllowShowEditor
        {
            get { return allowShowEditor; }
            set { allowShowEditor = value; ApplyGridOptions(); }
        }

        /// <summary>Whether the grid shows the row for adding a new entity.</summary>
        public bool AllowShowNewItemRow
        {
            get { return allowShowNewItemRow; }
            set { allowShowNewItemRow = value; ApplyGridOptions(); }
        }

        private void ApplyGridOptions()
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            view.OptionsBehavior.Editable = allowEdit;
            view.OptionsView.NewItemRowPosition = allowEdit && allowShowNewItemRow ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
        }

        /// <summary>Makes every column of the view read-only (or editable again).</summary>
        protected void SetGridViewReadonly(DevExpress.XtraGrid.Views.Grid.GridView view, bool readOnly)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns) column.OptionsColumn.ReadOnly = readOnly;
        }

        /// <summary>Set-up of a screen after the base screen is built (its bar items exist).</summary>
        protected virtual void AfterInitializeComponent()
        {
        }

        private Type collectionType;

        /// <summary>The collection type whose entities the screen lists.</summary>
        protected virtual Type CollectionType
        {
            get { return collectionType; }
            set { collectionType = value; }
        }

        protected override Type ListCollectionType
        {
            get { return CollectionType; }
        }

        /// <summary>The list itself (the entities shown).</summary>
        public IList Table
        {
            get { return DataSource; }
        }

        /// <summary>How the editor of a row is shown: Single as a dialog, the others inside the main window.</summary>
        protected virtual EditorShowMode GetItemShowMode()
        {
            return EditorShowMode.Single;
        }

        /// <summary>The editor class of the listed entities ("Type,Assembly"), when the screen names one; else the entity's EditorTypeName.</summary>
        protected string EditorTypeName { get; set; }

        /// <summary>
        /// The editor of an entity: by default the class EditorTypeName (the screen's, else the
        /// entity's) names, made with (entity, enable).
        /// </summary>
        protected virtual Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            if (item == null) return null;
            Type editorType = EditorType(item);
            if (editorType == null) return null;
            return (Form)Activator.CreateInstance(editorType, new object[] { item, enable });
        }

        /// <summary>The editor form of the entity: the named one, else (none named, or a panel editor named for the explorers) the generated one.</summary>
        private Type EditorType(PersistenceEntity item)
        {
            string editorTypeName = string.IsNullOrEmpty(EditorTypeName) ? item.EditorTypeName : EditorTypeName;
            Type editorType = string.IsNullOrEmpty(editorTypeName) ? null : Type.GetType(editorTypeName, true);
            return editorType != null && typeof(Form).IsAssignableFrom(editorType) ? editorType : FindEditorType(item.GetType());
        }

        /// <summary>
        /// The generated editor of the entity type when none is named: the form of the screen's own
        /// assembly called "frm" + the entity's class name that is made with (entity, enable); where
        /// several are, the one beside the list (a Grid list's Detail editor, a root list's root one).
        /// </summary>
        private Type FindEditorType(Type entityType)
        {
            Type found = null;
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                if (type.Name == "frm" + entityType.Name && typeof(Form).IsAssignableFrom(type) && type.GetConstructor(new Type[] { entityType, typeof(bool) }) != null)
                {
                    if (ParentNamespace(type) == ParentNamespace(GetType())) return type;
                    if (found == null) found = type;
                }
            }
            return found;
        }

        private static string ParentNamespace(Type type)
        {
            string name = type.Namespace ?? "";
            return name.LastIndexOf('.') < 0 ? "" : name.Substring(0, name.LastIndexOf('.'));
        }

        protected virtual void OnNewBefore(PersistenceEntity entity)
        {
        }

        protected virtual void OnNewAfter(PersistenceEntity entity)
        {
        }

        /// <summary>Opens the editor on a new entity; a list whose entities have no editor gets a new row to fill in the grid.</summary>
        protected virtual void New()
        {
            Type entityType = EntityType;
            if (entityType == null) return;
            PersistenceEntity entity = (PersistenceEntity)Activator.CreateInstance(entityType);
            OnNewBefore(entity);
            if (ShowEditor(entity, true)) OnNewAfter(entity);
            else if (!HasEditor(entity) && DataSource != null)
            {
                DataSource.Add(entity);
                if (GridControl != null) GridControl.RefreshDataSource();
                if (MainView != null) MainView.FocusedRowHandle = MainView.RowCount - 1;
                OnNewAfter(entity);
            }
        }

        private bool HasEditor(PersistenceEntity entity)
        {
            MethodInfo create = GetType().GetMethod("CreateEditorInstance", BindingFlags.Instance | BindingFlags.NonPublic);
            return create.DeclaringType != typeof(TableEdite) || EditorType(entity) != null;
        }

        /// <summary>Checks the new and changed rows before a save; their faults are shown and nothing is saved.</summary>
        protected bool ValidateRows()
        {
            // the value still in the grid's open editor belongs to the row
            if (MainView != null) MainView.CloseEditor();
            List<string> errors = new List<string>();
            if (DataSource != null)
                foreach (object row in DataSource)
                {
                    PersistenceEntity entity = row as PersistenceEntity;
                    if (entity != null && (!entity.IsPersistent || entity.HasDataChanged())) errors.AddRange(entity.FieldValidity());
                }
            if (errors.Count == 0) return true;
            MessageShow.Show("保存失败：" + string.Join("\r\n", errors.ToArray()));
            return false;
        }

        /// <summary>Opens the editor on a copy of the focused entity as a new one.</summary>
        protected virtual void Copy()
        {
            PersistenceEntity source = SeletectedEntity;
            if (source == null) return;
            PersistenceEntity entity = (PersistenceEntity)Activator.CreateInstance(source.GetType());
            entity.SetPropertiesValue(source);
            entity.IsPersistent = false;
            OnNewBefore(entity);
            if (ShowEditor(entity, true)) OnNewAfter(entity);
        }

        /// <summary>Opens the editor on the focused entity.</summary>
        protected virtual void Open()
        {
            PersistenceEntity entity = SeletectedEntity;
            if (entity != null) ShowEditor(entity, true);
        }

        /// <summary>Shows the editor; a dialog's OK (or any editor opened inside the main window) counts as done.</summary>
        protected bool ShowEditor(PersistenceEntity entity, bool enable)
        {
            Form editor = CreateEditorInstance(entity, enable);
            if (editor == null) return false;
            if (editor.MdiParent != null || (GetItemShowMode() != EditorShowMode.Single && MdiParent != null && !editor.IsDisposed))
            {
                if (!editor.Visible)
                {
                    if (editor.MdiParent == null) editor.MdiParent = MdiParent;
                    editor.FormClosed += (s, e) => RefreshData();
                    editor.Show();
                }
                return true;
            }
            if (editor.Visible || editor.IsDisposed) return true;
            bool ok;
            using (editor)
            {
                ok = editor.ShowDialog(this) == DialogResult.OK;
            }
            // An editor that does not save itself (AutoSave) leaves the saving to the list.
            if (ok && !(editor is FormEx && ((FormEx)editor).AutoSave) && (!entity.IsPersistent || entity.HasDataChanged())) ok = SaveEdited(entity);
            RefreshData();
            return ok;
        }

        /// <summary>Saves an entity its editor returned; the columns that must have a value and the database's refusals are shown, not thrown.</summary>
        private bool SaveEdited(PersistenceEntity entity)
        {
            List<string> errors = entity.FieldValidity();
            if (errors.Count > 0)
            {
                MessageShow.Show(string.Join(Environment.NewLine, errors.ToArray()));
                return false;
            }
            try
            {
                return entity.Save();
            }
            catch (Exception ex)
            {
                MessageShow.Show(ex.Message);
                return false;
            }
        }

        /// <summary>Saves the entities of the list.</summary>
        protected virtual void Save()
        {
            if (DataSource == null) return;
            MethodInfo save = DataSource.GetType().GetMethod("Save", Type.EmptyTypes);
            if (save != null) save.Invoke(DataSource, null);
        }

        /// <summary>Deletes the focused entity after the user agrees.</summary>
        protected virtual void Delete()
        {
            PersistenceEntity entity = SeletectedEntity;
            if (entity == null) return;
            if (MessageShow.Show("是否确认删除选中的数据?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            entity.Delete();
        }

        /// <summary>Deletes the selected entities.</summary>
        protected virtual void DeleteSelected()
        {
            foreach (PersistenceEntity entity in SelectedEntities) entity.Delete();
            RefreshData();
        }

        /// <summary>Double-click on the grid: opens the focused row's editor.</summary>
        protected void gridControl_DoubleClick(object sender, EventArgs e)
        {
            Open();
        }
    }
}
