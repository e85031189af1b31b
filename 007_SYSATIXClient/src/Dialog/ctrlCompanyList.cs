using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 公司列表：过滤文本框和公司表格。过滤文本在代码、名称、简称、检索码中查找；
    /// 双击或回车选中当前公司并以 OK 关闭，Esc 以 Cancel 关闭（OnClose 通知宿主窗体）；
    /// 允许多选时选中的各行进入 SelectedCompanyList。
    /// </summary>
    public class ctrlCompanyList<T> : ALLATRO.UI.Controls.UserControl where T : PersistenceEntity, IOGCompany, new()
    {
        private ALLATRO.UI.Controls.TextEdit txtFilter;
        private DevExpress.XtraGrid.GridControl grdCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCompany;
        private PersistenceCollection<T> companyList;
        private T selectedCompany;
        private List<T> selectedCompanyList = new List<T>();

        public event EventHandler OnClose;

        public ctrlCompanyList()
        {
            txtFilter = new ALLATRO.UI.Controls.TextEdit();
            txtFilter.Name = "txtFilter";
            txtFilter.Location = new System.Drawing.Point(5, 10);
            txtFilter.Size = new System.Drawing.Size(386, 21);
            txtFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grdCompany = new DevExpress.XtraGrid.GridControl();
            grvCompany = new DevExpress.XtraGrid.Views.Grid.GridView(grdCompany);
            grdCompany.Name = "grdCompany";
            grdCompany.MainView = grvCompany;
            grdCompany.Location = new System.Drawing.Point(0, 80);
            grdCompany.Size = new System.Drawing.Size(396, 338);
            grdCompany.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grvCompany.OptionsBehavior.Editable = false;
            grvCompany.OptionsView.ShowGroupPanel = false;
            foreach (string[] field in new string[][] { new[] { "CompanyCode", "代码" }, new[] { "ShortName", "简称" }, new[] { "CompanyName", "名称" } })
            {
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.FieldName = field[0];
                column.Caption = field[1];
                column.Visible = true;
                column.VisibleIndex = grvCompany.Columns.Count;
                grvCompany.Columns.Add(column);
            }
            Controls.Add(grdCompany);
            Controls.Add(txtFilter);
            Size = new System.Drawing.Size(396, 418);
            txtFilter.EditValueChanged += (s, e) => FilterCompany();
            txtFilter.KeyDown += List_KeyDown;
            grvCompany.KeyDown += List_KeyDown;
            grvCompany.DoubleClick += (s, e) => Choose();
        }

        public DialogResult DialogResult { get; set; }

        public bool AllowMultiSelect
        {
            get { return grvCompany.OptionsSelection.MultiSelect; }
            set { grvCompany.OptionsSelection.MultiSelect = value; }
        }

        public string FilterValue
        {
            get { return txtFilter.Text; }
            set { txtFilter.Text = value; }
        }

        public PersistenceCollection<T> CompanyList
        {
            get { return companyList; }
            set { companyList = value; FilterCompany(); }
        }

        public T SelectedCompany
        {
            get { return selectedCompany; }
            set { selectedCompany = value; }
        }

        public List<T> SelectedCompanyList
        {
            get { return selectedCompanyList; }
            set { selectedCompanyList = value; }
        }

        /// <summary>按当前过滤文本显示公司</summary>
        public List<T> FilterCompany()
        {
            return FilterCompany(FilterValue);
        }

        /// <summary>显示并返回代码、名称、简称或检索码中含过滤文本（不分大小写）的公司</summary>
        public List<T> FilterCompany(string filter)
        {
            if (companyList == null) return null;
            string text = (filter ?? "").Trim().ToUpper();
            List<T> list = companyList.FindAll(c => text.Length == 0
                || Contains(c, "CompanyCode", text) || Contains(c, "CompanyName", text)
                || Contains(c, "ShortName", text) || Contains(c, "RetrievalCode", text));
            grdCompany.DataSource = list;
            return list;
        }

        private static bool Contains(T company, string field, string text)
        {
            System.Reflection.PropertyInfo property = company.GetType().GetProperty(field);
            string value = property == null ? null : property.GetValue(company, null) as string;
            return value != null && value.ToUpper().Contains(text);
        }

        public void FocusForFilterCompany()
        {
            txtFilter.Focus();
            txtFilter.SelectAll();
        }

        private void List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Choose();
            else if (e.KeyCode == Keys.Escape) Close(DialogResult.Cancel);
            else if (e.KeyCode == Keys.Down && sender == txtFilter) grdCompany.Focus();
        }

        private void Choose()
        {
            selectedCompany = grvCompany.GetFocusedRow() as T;
            selectedCompanyList = new List<T>();
            foreach (int handle in grvCompany.GetSelectedRows())
                if (grvCompany.GetRow(handle) is T) selectedCompanyList.Add((T)grvCompany.GetRow(handle));
            if (selectedCompanyList.Count == 0 && selectedCompany != null) selectedCompanyList.Add(selectedCompany);
            if (selectedCompany != null) Close(DialogResult.OK);
        }

        private void Close(DialogResult result)
        {
            DialogResult = result;
            if (OnClose != null) OnClose(this, EventArgs.Empty);
        }
    }

    /// <summary>公司档案（OGCompany）的公司列表</summary>
    public class ctrlCompanyList : ctrlCompanyList<OGCompany>
    {
    }
}
