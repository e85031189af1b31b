using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI.Authorize;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace ALLATRO.UI
{
    /// <summary>A piece of work run by RunWrapper.</summary>
    public delegate void DRunningWrapper();

    /// <summary>
    /// Base of every screen. OnLoadEx is the screen's own load step (OnLoad calls it once, after the
    /// rights are applied); Binding shows an entity in the screen's editors and writes edits back.
    /// </summary>
    public class FormEx : XtraForm
    {
        protected DXErrorProvider errorProvider;
        private AuthorizExtender authorizProvider;

        public FormEx()
        {
            errorProvider = new DXErrorProvider();
            errorProvider.ContainerControl = this;
            authorizProvider = new AuthorizExtender();
        }

        /// <summary>The rights of this screen's controls, as the designers set them.</summary>
        public AuthorizExtender AuthorizProvider
        {
            get { return authorizProvider; }
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Base.ColumnView mainView;

        /// <summary>The grid of the screen (set by the screen's designer); a double-click on it calls OnRowDoubleClick.</summary>
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl != null) gridControl.DoubleClick -= GridControl_DoubleClick;
                gridControl = value;
                if (gridControl != null) gridControl.DoubleClick += GridControl_DoubleClick;
            }
        }

        public DevExpress.XtraGrid.Views.Base.ColumnView MainView
        {
            get { return mainView ?? (gridControl == null ? null : gridControl.MainView as DevExpress.XtraGrid.Views.Base.ColumnView); }
            set { mainView = value; }
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            OnRowDoubleClick();
        }

        /// <summary>A row of the screen's grid was double-clicked.</summary>
        protected virtual void OnRowDoubleClick()
        {
        }

        /// <summary>Whether an editor saves its entity itself when it is closed with OK (set by the list that opens it).</summary>
        public bool AutoSave { get; set; }

        /// <summary>State object of the screen, kept for the screen's own use.</summary>
        public object CurrentStatus { get; set; }

        /// <summary>Called by a screen after the user picked a referenced entity (e.g. in a pick dialog).</summary>
        protected virtual void OnAfterSelectedReferenceEntity(ALLATRO.Persistence.PersistenceEntity entity)
        {
        }

        /// <summary>The signed-in user's session.</summary>
        public G2.Session.G2UserSession G2UserSession
        {
            get { return G2.Session.G2UserSession.Current; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            ALLATRO.UI.Authorize.AuthorizProvider.Authorize(this, null);
            OnLoadEx(e);
        }

        protected virtual void OnLoadEx(EventArgs e)
        {
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            OnActivatedEx(e);
        }

        protected virtual void OnActivatedEx(EventArgs e)
        {
        }

        /// <summary>Shows the entity in the editors among the controls and, with enableEdit, writes edits back.</summary>
        public virtual void Binding(Control.ControlCollection controls, Type entityType, object entity, bool enableEdit)
        {
            EntityBinder.Bind(controls, entityType, entity, enableEdit);
        }

        public virtual void Binding(Control control, Type entityType, object entity, bool enableEdit)
        {
            EntityBinder.Bind(control.Controls, entityType, entity, enableEdit);
        }

        private readonly EntityBindingManager bindingManager = new EntityBindingManager();

        /// <summary>The binding of the screen's editors to its entity.</summary>
        protected EntityBindingManager BindingManager
        {
            get { return bindingManager; }
        }

        private readonly System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>The screen's parameters, given by whoever opens it.</summary>
        public System.Collections.Generic.Dictionary<string, object> Parameters
        {
            get { return parameters; }
        }

        /// <summary>The screen's parameter of that name, or the default when it has none.</summary>
        protected T GetParams<T>(string name, T defaultValue)
        {
            object value;
            if (!parameters.TryGetValue(name, out value) || value == null) return defaultValue;
            return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>Shows another entity in this screen.</summary>
        public virtual void ResetDataSource(object entity, bool allowEdit)
        {
            Binding(this.Controls, entity == null ? null : entity.GetType(), entity, allowEdit);
        }

        /// <summary>Opens a screen of the given type, made with the given arguments, as a dialog.</summary>
        public DialogResult ShowDialogEx(Type formType, params object[] args)
        {
            return FormHelper.ShowDialogEx(this, formType, args);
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

        public void BeginSetLoopUpEdit<T>(object lookUpEdit, bool showCode, bool showName) where T : ALLATRO.UI.Provider.AbstractProvider
        {
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit<T>(this, lookUpEdit, showCode, showName);
        }

        /// <summary>With reload, the provider's list is read again first.</summary>
        public void BeginSetLoopUpEdit<T>(object lookUpEdit, bool showCode, bool showName, bool reload) where T : ALLATRO.UI.Provider.AbstractProvider
        {
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit<T>(this, lookUpEdit, showCode, showName, reload);
        }

        public void BeginSetLoopUpEdit<T>(object lookUpEdit, bool showCode, bool showName, object parentValue, bool reload) where T : ALLATRO.UI.Provider.AbstractProvider
        {
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit<T>(this, lookUpEdit, showCode, showName, parentValue, reload);
        }

        /// <summary>A short message that closes by itself after the given seconds (default 3).</summary>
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

        /// <summary>Runs a piece of work with the wait cursor; an error is shown, not thrown.</summary>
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

    internal static class FormHelper
    {
        internal static DialogResult ShowDialogEx(IWin32Window owner, Type formType, object[] args)
        {
            if (args != null && args.Length == 1 && args[0] is object[]) args = (object[])args[0];
            using (Form form = (Form)Activator.CreateInstance(formType, args))
            {
                return form.ShowDialog(owner);
            }
        }

        internal static void ShowAutoHideTips(Control owner, string message, int seconds)
        {
            Form tip = new Form();
            tip.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            tip.StartPosition = FormStartPosition.CenterScreen;
            tip.ShowInTaskbar = false;
            tip.TopMost = true;
            tip.Text = owner == null ? "" : owner.Text;
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = message;
            label.AutoSize = true;
            label.Padding = new Padding(16);
            tip.Controls.Add(label);
            tip.AutoSize = true;
            tip.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Timer timer = new Timer();
            timer.Interval = Math.Max(1, seconds) * 1000;
            timer.Tick += (s, e) => { timer.Stop(); timer.Dispose(); tip.Close(); };
            tip.Show();
            timer.Start();
        }
    }

    /// <summary>Wait cursor while a long piece of work runs.</summary>
    public static class WaitHandler
    {
        public static void Hourglass(bool show)
        {
            Cursor.Current = show ? Cursors.WaitCursor : Cursors.Default;
            Application.UseWaitCursor = show;
        }
    }

    /// <summary>Message boxes of the screens.</summary>
    public static class MessageShow
    {
        public static DialogResult Show(string message)
        {
            return XtraMessageBox.Show(message, Application.ProductName);
        }

        public static DialogResult Show(string message, string caption, MessageBoxButtons buttons)
        {
            return XtraMessageBox.Show(message, caption, buttons);
        }

        public static DialogResult ShowDialog(string message)
        {
            return XtraMessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>How a list screen opens the editor of a row.</summary>
    public enum EditorShowMode
    {
        Single,
        Edit,
        模式编辑 = Edit,
        Tiled,
        TabPage,
        List,
        Complex
    }
}
