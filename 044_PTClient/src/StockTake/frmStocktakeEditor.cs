/*
 * Dialog that shows stocktake registrations and ticks every one it is given. 确认盘点 sends the list
 * to StocktakeController.DoConfirm, shows the returned list and closes with OK; 取消 closes with
 * Cancel.
 */
using System;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using PT.Client.StockTake.Controller;
using PT.Entity;

namespace PT.Client.StockTake
{
    /// <summary>
    /// 盘点确认: the registrations whose count differs from the stock; 确认盘点 confirms them through
    /// the parts service (slots and trading stock adjusted) and closes with OK.
    /// </summary>
    public class frmStocktakeEditor : FormEx
    {
        private ctlStocktake ctlStocktake1;
        private ALLATRO.UI.Controls.Button cmdConfirm;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private System.Windows.Forms.Panel pnlButtons;

        public frmStocktakeEditor()
        {
            InitializeComponent();
        }

        public PersistenceCollection<PTStocktakeRegistration> StocktakeList
        {
            // Never null: with no list set, an empty collection is returned, so DoConfirm always
            // gets a collection.
            get { return ctlStocktake1.StocktakeList ?? new PersistenceCollection<PTStocktakeRegistration>(); }
            set
            {
                // every registration is confirmed unless the user unticks it
                if (value != null)
                    foreach (PTStocktakeRegistration item in value)
                        item.IsSelected = true;
                // A null value is passed on unchanged and leaves the grid empty.
                ctlStocktake1.StocktakeList = value;
            }
        }

        private void cmdConfirm_Click(object sender, EventArgs e)
        {
            RunWrapper(DoConfirm);
        }

        private void DoConfirm()
        {
            // The returned list is set back through this property, so its items are ticked again.
            StocktakeList = StocktakeController.DoConfirm(StocktakeList);
            // Reached only when DoConfirm returns normally, so a failed confirmation leaves the
            // dialog open without a result.
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.ctlStocktake1 = new ctlStocktake();
            this.cmdConfirm = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.ctlStocktake1.Dock = DockStyle.Fill;
            this.ctlStocktake1.IsViewMode = true;
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 36;
            this.cmdConfirm.Name = "cmdConfirm";
            this.cmdConfirm.Text = "确认盘点";
            this.cmdConfirm.Location = new System.Drawing.Point(8, 6);
            this.cmdConfirm.Click += new EventHandler(this.cmdConfirm_Click);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Location = new System.Drawing.Point(96, 6);
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.pnlButtons.Controls.Add(this.cmdConfirm);
            this.pnlButtons.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.ctlStocktake1);
            this.Controls.Add(this.pnlButtons);
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "盘点确认";
        }
    }
}
