/*
 * Shows the outcome of a charge import on two read-only tabs: the rows ready to import, and the
 * rows with errors together with their reason. It saves the ready rows on request. The caller
 * passes the receive or pay direction and a dictionary holding the two lists, and OnLoadEx binds
 * them. cmdImport_Click saves each ready row, removes it once saved, and closes with OK only when
 * none remain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using SOLBENO.Entity.Enum;
using SOLBENO.Entity.Interface;

namespace SOLBENO.Client.ExcelImporter
{
    /// <summary>
    /// 账单导入结果：列出可导入（RIGHT）和有错误（ERROR，含原因）的记录，确认后保存可导入的记录。
    /// </summary>
    public class frmChargeImportList<T> : FormEx where T : PersistenceEntity, ICharge, new()
    {
        private RPType _RP;
        /// <summary>
        /// Must contain the keys "RIGHT" and "ERROR"; if either key is missing, the dictionary
        /// indexer throws KeyNotFoundException on load or on import.
        /// </summary>
        private Dictionary<string, PersistenceCollection<T>> _Results;
        private XtraTabControl tabResult;
        private GridControl gridRight;
        private GridControl gridError;
        private Panel panelCommand;
        private ALLATRO.UI.Controls.Button cmdImport;
        private ALLATRO.UI.Controls.Button cmdClose;

        public frmChargeImportList(RPType rp, Dictionary<string, PersistenceCollection<T>> results)
        {
            _RP = rp;
            _Results = results;
            InitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            gridRight.DataSource = _Results["RIGHT"];
            gridError.DataSource = _Results["ERROR"];
        }

        /// <summary>
        /// 保存可导入的记录；全部成功时关闭，失败的记录留在列表中
        /// </summary>
        private void cmdImport_Click(object sender, EventArgs e)
        {
            PersistenceCollection<T> rights = _Results["RIGHT"];
            int saved = 0;
            foreach (T charge in rights.ToArray())
            {
                // Runs before every Save attempt, so rows left over from a failed click are reset
                // again when the user clicks Import once more.
                charge.ResetRPRelation(_RP);
                if (charge.Save())
                {
                    rights.Remove(charge);
                    saved++;
                }
            }
            gridRight.RefreshDataSource();
            // saved counts only this click. With 5 ready rows of which 3 save, 2 stay in the grid
            // and the tip reports 3 imported and 2 failed; a later click that saves the last 2
            // reports 2 and closes with OK.
            if (rights.Count == 0)
            {
                G2.MsgBox.MsgShow.Show(string.Format("成功导入{0}条记录。", saved));
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                ShowAutoHideTips(string.Format("导入{0}条，{1}条保存失败", saved, rights.Count));
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static GridControl NewGrid(XtraTabPage page, bool withReason)
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            string[,] columns = { { "Partner", "单位代码" }, { "PartnerName", "单位名称" }, { "ChargeDate", "日期" }, { "Qty", "数量" },
                                  { "Rate", "单价" }, { "Amount", "金额" }, { "Remark", "摘要" }, { "BizRemark", "业务备注" }, { "Reason", "错误原因" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                // The error-reason column appears only in the error tab's grid.
                if (!withReason && columns[i, 0] == "Reason") continue;
                GridColumn column = new GridColumn();
                column.FieldName = columns[i, 0];
                column.Caption = columns[i, 1];
                column.Visible = true;
                view.Columns.Add(column);
            }
            page.Controls.Add(grid);
            return grid;
        }

        private void InitializeComponent()
        {
            this.tabResult = new XtraTabControl();
            XtraTabPage pageRight = new XtraTabPage();
            XtraTabPage pageError = new XtraTabPage();
            this.panelCommand = new Panel();
            this.cmdImport = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            pageRight.Text = "可导入的记录";
            pageError.Text = "有错误的记录";
            this.gridRight = NewGrid(pageRight, false);
            this.gridError = NewGrid(pageError, true);
            this.tabResult.Dock = DockStyle.Fill;
            this.tabResult.TabPages.Add(pageRight);
            this.tabResult.TabPages.Add(pageError);
            this.panelCommand.Dock = DockStyle.Bottom;
            this.panelCommand.Height = 40;
            this.cmdImport.Location = new System.Drawing.Point(540, 7);
            this.cmdImport.Size = new System.Drawing.Size(75, 27);
            this.cmdImport.Text = "导入";
            this.cmdImport.Click += new EventHandler(this.cmdImport_Click);
            this.cmdClose.Location = new System.Drawing.Point(621, 7);
            this.cmdClose.Size = new System.Drawing.Size(75, 27);
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            this.panelCommand.Controls.Add(this.cmdImport);
            this.panelCommand.Controls.Add(this.cmdClose);
            this.ClientSize = new System.Drawing.Size(708, 420);
            this.Controls.Add(this.tabResult);
            this.Controls.Add(this.panelCommand);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = string.Format("{0}款导入", _RP == RPType.R ? "收" : "付");
        }
    }
}
