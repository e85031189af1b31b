/*
 * Shows transaction codes as an editable two-column grid of TransCode and TransName with a
 * new-item row at the bottom, while the designer hides the New, Open, Copy and Advanced bar items
 * and turns on AutoSave.
 */
using System;
using System.Windows.Forms;
using SOLBENO.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI;

namespace SOLBENO.Client.Basice
{
    public partial class frmTransCode : ALLATRO.UI.TableEdite
    {
        public frmTransCode()
        {
            InitializeComponent();
            // Grid rows are loaded and saved as a persistence collection of SOLBENOTrans entities.
            this.CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<SOLBENOTrans>);
            
        }

        private bool enableEdit;

        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The handler is attached after the base load has run, so double-clicks on the grid
            // reach it.
            this.gridControl.DoubleClick += new EventHandler(this.gridControl_DoubleClick);

        }
      

    }
}
