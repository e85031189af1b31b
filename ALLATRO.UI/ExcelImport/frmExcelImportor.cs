/*
 * Modal import form around an ExcelImportor. Browse loads the chosen file into the importer and
 * binds RootMaping.ExcelData to the grid. Only after a successful load is Import enabled; Import
 * calls ParseExcel and closes with OK. Errors from either step are shown as messages and leave the
 * form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI.ExcelImport.Controller;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace ALLATRO.UI.ExcelImport
{
    /// <summary>
    /// Import dialog: the user picks an Excel file, sees its rows, and Import runs the importer's
    /// ParseExcel; it closes with OK when that succeeds and shows the error otherwise.
    /// </summary>
    public class frmExcelImportor : FormEx
    {
        private readonly ExcelImportor importor;
        private readonly TextEdit txtFile = new TextEdit();
        private readonly SimpleButton cmdBrowse = new SimpleButton();
        private readonly SimpleButton cmdImport = new SimpleButton();
        private readonly SimpleButton cmdCancel = new SimpleButton();
        private readonly GridControl grid = new GridControl();

        public frmExcelImportor(ExcelImportor importor)
        {
            this.importor = importor;
            // The title falls back to a fixed caption when the root mapping has no target name.
            Text = string.IsNullOrEmpty(importor.RootMaping.MappingTargetName) ? "Excel导入" : importor.RootMaping.MappingTargetName;
            Size = new Size(800, 560);
            StartPosition = FormStartPosition.CenterParent;
            PanelControl top = new PanelControl();
            top.Dock = DockStyle.Top;
            top.Height = 36;
            txtFile.Location = new Point(8, 8);
            txtFile.Width = 520;
            txtFile.Properties.ReadOnly = true;
            cmdBrowse.Text = "选择文件...";
            cmdBrowse.Location = new Point(536, 6);
            cmdImport.Text = "导入";
            cmdImport.Location = new Point(620, 6);
            // Stays disabled until Browse loads a file, so on this form ParseExcel always runs
            // after LoadExcel.
            cmdImport.Enabled = false;
            cmdCancel.Text = "取消";
            cmdCancel.Location = new Point(704, 6);
            // Together with CancelButton, both Escape and this button close the form with Cancel.
            cmdCancel.DialogResult = DialogResult.Cancel;
            top.Controls.AddRange(new Control[] { txtFile, cmdBrowse, cmdImport, cmdCancel });
            grid.Dock = DockStyle.Fill;
            grid.MainView = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
            Controls.Add(grid);
            Controls.Add(top);
            CancelButton = cmdCancel;
            cmdBrowse.Click += (s, e) => Browse();
            cmdImport.Click += (s, e) => Import();
        }

        public ExcelImportor Importor
        {
            get { return importor; }
        }

        private void Browse()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
                // Cancelling the file dialog returns without touching the current file, grid or
                // Import state.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    // The path and grid change only after LoadExcel returns, so a failed load
                    // keeps the previous file and its Import state.
                    importor.LoadExcel(dialog.FileName);
                    txtFile.EditValue = dialog.FileName;
                    grid.DataSource = importor.RootMaping.ExcelData;
                    cmdImport.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageShow.Show(ex.Message);
                }
            }
        }

        private void Import()
        {
            try
            {
                // The hourglass is switched off in the finally block, so it is reset whether
                // parsing succeeds or throws.
                WaitHandler.Hourglass(true);
                importor.ParseExcel();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageShow.Show(ex.Message);
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }
    }
}
