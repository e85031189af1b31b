/*
 * Grid form that edits a collection of MTTorlalioColor entities through the TableEdite base. It
 * hooks a double-click handler on load and flags MTTorlalioColorProvider as dirty after the base
 * adds a new entity or saves.
 */
using System;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using G2.Factory;
using G2.Session;
using ALLATRO.UI.Provider;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client
{
    public partial class frmMTTorlalioColorGrid : TableEdite
    {
        
        private bool enableEdit;
        
        public frmMTTorlalioColorGrid()
        {
            InitializeComponent();
            // These run after InitializeComponent, so they override the designer's values; the
            // designer sets AllowShowEditor to false.
            CollectionType=typeof(PersistenceCollection<MTTorlalioColor>);
            this.AllowShowEditor = true;
            this.AllowShowNewItemRow =false;
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
        }

        protected override void OnNewAfter(PersistenceEntity entity)
        {
            base.OnNewAfter(entity);
            // The flag is raised only after the base handling has finished; Save below follows the
            // same order.
            BasicProvide.SetProviderIsDirty(typeof(MTTorlalioColorProvider));
        }

        protected override void Save()
        {
            base.Save();
            BasicProvide.SetProviderIsDirty(typeof(MTTorlalioColorProvider));
        }

    }
}
