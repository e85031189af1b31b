using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ALLATRO.UI.Controls
{
    /// <summary>
    /// Base of the entity panels: OnLoadEx is the panel's own load step; Binding shows an entity in
    /// the panel's editors and writes edits back.
    /// </summary>
    public class UserControl : XtraUserControl
    {
        private bool loaded;

        public UserControl()
        {
        }

        public UserControl(System.ComponentModel.IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }
        private readonly ALLATRO.UI.Authorize.AuthorizExtender authorizProvider = new ALLATRO.UI.Authorize.AuthorizExtender();

        /// <summary>The rights of this panel's controls, as the designers set them.</summary>
        public ALLATRO.UI.Authorize.AuthorizExtender AuthorizProvider
        {
            get { return authorizProvider; }
        }

        private bool readOnly;
        private bool rightEnable = true;

        /// <summary>The panel is enabled only while it is not read-only and the user has its right.</summary>
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Enabled = !readOnly && rightEnable; } }
        public bool RightEnable { get { return rightEnable; } set { rightEnable = value; Enabled = !readOnly && rightEnable; } }

        /// <summary>The data the panel shows (its own use).</summary>
        public object DataSource { get; set; }

        /// <summary>Called by a panel after the user picked a referenced entity.</summary>
        protected virtual void OnAfterSelectedReferenceEntity(ALLATRO.Persistence.PersistenceEntity entity)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode || loaded) return;
            loaded = true;
            ALLATRO.UI.Authorize.AuthorizProvider.Authorize(this, null);
            OnLoadEx(e);
        }

        protected virtual void OnLoadEx(EventArgs e)
        {
        }

        public virtual void Binding(Control.ControlCollection controls, Type entityType, object entity, bool enableEdit)
        {
            EntityBinder.Bind(controls, entityType, entity, enableEdit);
        }

        public virtual void Binding(Control control, Type entityType, object entity, bool enableEdit)
        {
            EntityBinder.Bind(control.Controls, entityType, entity, enableEdit);
        }

        /// <summary>Shows another entity in this panel.</summary>
        public virtual void ResetDataSource(object entity, bool allowEdit)
        {
            Binding(this.Controls, entity == null ? null : entity.GetType(), entity, allowEdit);
        }

        public DialogResult ShowDialogEx(Type formType, params object[] args)
        {
            return FormHelper.ShowDialogEx(FindForm(), formType, args);
        }

        /// <summary>Fills a lookup editor from the provider (see BasicProvide.BeginSetLoopUpEdit).</summary>
        public void BeginSetLoopUpEdit(Type providerType, object lookUpEdit, bool showCode, bool showName)
        {
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, providerType, lookUpEdit, showCode, showName, null);
        }

        public void BeginSetLoopUpEdit(Type providerType, object lookUpEdit, bool showCode, bool showName, object parentValue)
        {
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, providerType, lookUpEdit, showCode, showName, parentValue);
        }

        public void ShowAutoHideTips(string message)
        {
            ShowAutoHideTips(message, 3);
        }

        public void ShowAutoHideTips(string message, int seconds)
        {
            FormHelper.ShowAutoHideTips(this, message, seconds);
        }

        protected virtual void BeforeRunWrapper()
        {
            WaitHandler.Hourglass(true);
        }

        protected virtual void FinallyRunWrapper()
        {
            WaitHandler.Hourglass(false);
        }

        public void RunWrapper(DRunningWrapper wrapper)
        {
            try
            {
                BeforeRunWrapper();
                wrapper();
            }
            catch (Exception ex)
            {
                MessageShow.Show(ex.Message);
            }
            finally
            {
                FinallyRunWrapper();
            }
        }
    }
}
