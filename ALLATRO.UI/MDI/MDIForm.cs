using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.Persistence;
using G2.Session;
using SA.Entity;

namespace ALLATRO.UI.MDI
{
    /// <summary>
    /// The main window. Its menu holds the function rows the signed-in user may use
    /// (SAUserFunctionView: FunctionId, ParentFunctionId, FunctionName, FunctionType); a row whose
    /// FunctionType names a screen class ("Namespace.Class, Assembly") opens that screen as an MDI
    /// child, one window per function (frame) id.
    /// </summary>
    public class MDIForm : Form
    {
        private readonly MenuStrip mainMenu = new MenuStrip();
        private readonly StatusStrip statusBar = new StatusStrip();
        private readonly Dictionary<string, Form> frames = new Dictionary<string, Form>();
        private List<SAUserFunctionView> functions = new List<SAUserFunctionView>();

        public MDIForm()
        {
            IsMdiContainer = true;
            Text = "ALLATRO Torlalio";
            Size = new Size(1200, 900);
            StartPosition = FormStartPosition.CenterScreen;
            MainMenuStrip = mainMenu;
            Controls.Add(statusBar);
            Controls.Add(mainMenu);
            G2UserSession session = G2UserSession.Current;
            if (session != null)
            {
                Text = string.Format("{0} - {1} {2}", Text, session.CompanyName, session.UserName);
                statusBar.Items.Add(new ToolStripStatusLabel(string.Format("{0}({1})  {2}", session.UserName, session.UserCode, session.CompanyName)));
                LoadFunctions(session.UserCode);
            }
        }

        /// <summary>The function rows of the menu.</summary>
        public List<SAUserFunctionView> Functions
        {
            get { return functions; }
        }

        public MenuStrip MainMenu
        {
            get { return mainMenu; }
        }

        /// <summary>Reads the user's function rows (and the ids of all functions, for the screens' rights) and builds the menu.</summary>
        public void LoadFunctions(string userCode)
        {
            SAUser user = new SAUser(userCode);
            List<SAUserFunctionView> list = new List<SAUserFunctionView>();
            if (user.IsPersistent)
            {
                user.UserFunctionList.RetrieveByParent();
                list.AddRange(user.UserFunctionList);
            }
            PersistenceCollection<SAFunction> all = new PersistenceCollection<SAFunction>();
            all.Retrieve();
            List<string> defined = new List<string>();
            all.ForEach(t => defined.Add(t.FunctionId));
            List<string> granted = new List<string>();
            list.ForEach(t => granted.Add(t.FunctionId));
            Authorize.AuthorizProvider.DefinedFunctions = defined;
            Authorize.AuthorizProvider.GrantedFunctions = granted;
            BuildMenu(list);
        }

        /// <summary>Builds the menu: each row under its parent row (at the top when its parent is not among them).</summary>
        public void BuildMenu(List<SAUserFunctionView> rows)
        {
            functions = rows;
            mainMenu.Items.Clear();
            Dictionary<string, ToolStripMenuItem> items = new Dictionary<string, ToolStripMenuItem>();
            foreach (SAUserFunctionView row in rows)
            {
                if (row.FunctionId == null || items.ContainsKey(row.FunctionId)) continue;
                ToolStripMenuItem item = new ToolStripMenuItem(row.FunctionName);
                item.Name = row.FunctionId;
                item.Tag = row;
                if (!string.IsNullOrEmpty(row.FunctionType)) item.Click += MenuItem_Click;
                items[row.FunctionId] = item;
            }
            foreach (SAUserFunctionView row in rows)
            {
                ToolStripMenuItem item;
                if (row.FunctionId == null || !items.TryGetValue(row.FunctionId, out item) || item.Owner != null || item.OwnerItem != null) continue;
                ToolStripMenuItem parent;
                if (!string.IsNullOrEmpty(row.ParentFunctionId) && row.ParentFunctionId != row.FunctionId && items.TryGetValue(row.ParentFunctionId, out parent))
                    parent.DropDownItems.Add(item);
                else
                    mainMenu.Items.Add(item);
            }
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
            SAUserFunctionView row = (SAUserFunctionView)((ToolStripMenuItem)sender).Tag;
            try
            {
                Type formType = Type.GetType(row.FunctionType, true);
                ShowForm(formType, row.FunctionName, row.FunctionId, null);
            }
            catch (Exception ex)
            {
                MessageShow.Show(string.Format("无法打开【{0}】：{1}", row.FunctionName, ex.Message));
            }
        }

        /// <summary>Shows the screen of the frame id as an MDI child: the open one is brought to the front, else one is made with the arguments.</summary>
        public Form ShowForm(Type formType, string caption, string frameId, object[] args)
        {
            Form form;
            if (frameId != null && frames.TryGetValue(frameId, out form) && !form.IsDisposed)
            {
                form.Activate();
                return form;
            }
            return OpenFrame(formType, caption, frameId, args);
        }

        /// <summary>Shows a new screen of the frame id made with the arguments, closing the one open under that id.</summary>
        public Form ShowFormEx(Type formType, string caption, string frameId, object[] args)
        {
            Form form;
            if (frameId != null && frames.TryGetValue(frameId, out form) && !form.IsDisposed) form.Close();
            return OpenFrame(formType, caption, frameId, args);
        }

        private Form OpenFrame(Type formType, string caption, string frameId, object[] args)
        {
            Form form = (Form)Activator.CreateInstance(formType, args ?? new object[0]);
            if (!string.IsNullOrEmpty(caption)) form.Text = caption;
            form.MdiParent = this;
            if (frameId != null)
            {
                frames[frameId] = form;
                form.FormClosed += (s, e) => { Form open; if (frames.TryGetValue(frameId, out open) && open == form) frames.Remove(frameId); };
            }
            form.WindowState = FormWindowState.Maximized;
            form.Show();
            return form;
        }
    }
}
