using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using G2.Glob;
using ALLATRO.UI;
using ALLATRO.Utils;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using BRAMENEX.Entity;
namespace SYSATIX.Client
{
    public partial class frmMTTorlalioClassEditor : TableEdite
    {
        
        private bool enableEdit;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public frmMTTorlalioClassEditor()
        {
            InitializeComponent();
            this.CollectionType = typeof(ALLATRO.Persistence.PersistenceCollection<MTTorlalioClass>);
            // Every series is loaded when the form is built and kept for its whole life, so Save
            // can write all changed series with one call.
            seriesAllList.RetrieveAllByZip("MTTorlalioSeries");
            panel1.Visible = false;
        }

        private MTTorlalioClass currentClass;

        private MTTorlalioClass CurrentClass
        {
            get { return currentClass; }
            set {
                currentClass = value;
                if (value != null)
                {
                    panel1.Visible = true;
                    RefreshByTorlalioClass();
                }
                else
                {
                    panel1.Visible = false;
                }
            }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            this.grdOtherSeries.DataSource = seriesAllList;

        }

        protected override void OnNewBefore(PersistenceEntity entity)
        {
            base.OnNewBefore(entity);
            MTTorlalioClass item = entity as MTTorlalioClass;
            if (item != null)
            {
                item.CreateDatetime = DateTime.Now;
                item.CreateUser = G2UserSession.UserCode;
                // A new style starts with its last-update fields equal to its creation fields.
                item.LastUpdateDatetime = item.CreateDatetime;
                item.LastUpdateUser = item.CreateUser;

            }
        }

        protected override void OnNewAfter(PersistenceEntity entity)
        {
            base.OnNewAfter(entity);
            this.gcolMTTorlalioClassLastUpdateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMTTorlalioClassLastUpdateUser.OptionsColumn.ReadOnly = true;
        }

        protected override void Save()
         {
            base.Save();
            List<string> list = new List<string>();
            list.Add("MTTorlalioSeries");
            // After the styles are saved, series in seriesAllList that were changed are also
            // written.
            seriesAllList.SaveWithChanged(list);
        }

        private void grvTorlalioClass_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            MTTorlalioClass item = this.grvTorlalioClass.GetRow(this.grvTorlalioClass.FocusedRowHandle) as MTTorlalioClass;
            // When the focused row is not an MTTorlalioClass, CurrentClass keeps its previous value
            // and the series panel does not change.
            if (item != null)
            {
                if (item.IsPersistent)
                {
                    this.gcolMTTorlalioSeriesTorlalioClass.OptionsColumn.ReadOnly = true;
                }
                else
                {
                    this.gcolMTTorlalioSeriesTorlalioClass.OptionsColumn.ReadOnly = false;
                }
                // The setter shows the series panel and refreshes both lists. RefreshByTorlalioClass
                // relies on this, because it reads currentClass without a null check.
                CurrentClass = item;
            }
        }

        private void RefreshByTorlalioClass()
        {
            lblCurrentList.Text = string.Format("属于【{0}】的系列：",currentClass.TorlalioClass);
            // Both lists are filtered in memory from seriesAllList by TorlalioClass, which is loaded
            // once in the constructor, so a style shows only series already in that cached list.
            grdCurrSeries.DataSource = seriesAllList.FindAll(item => item.TorlalioClass == currentClass.TorlalioClass);
            grdCurrSeries.RefreshDataSource();

            grdOtherSeries.DataSource = seriesAllList.FindAll(item => item.TorlalioClass != currentClass.TorlalioClass);
            grdOtherSeries.RefreshDataSource();
        }

        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            // No is the default button, so pressing Enter cancels the bulk move.
            if (DialogResult.No == MessageBox.Show("将所有的其他系列的款式改成当前款式,是否继续？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2)) return;

            // The cast gives null unless DataSource is a List<MTTorlalioSeries>, and then UpdaetSeries
            // moves nothing; the same holds in cmdRemoveAll_Click.
            List<MTTorlalioSeries> list = grdOtherSeries.DataSource as List<MTTorlalioSeries>;
            UpdaetSeries(list, currentClass.TorlalioClass);
           
        }

        private void cmdSelecte_Click(object sender, EventArgs e)
        {
            int[] rows = this.grvOtherSeries.GetSelectedRows();
            List<MTTorlalioSeries> list = new List<MTTorlalioSeries>();
            foreach (int rowHandle in rows)
            {
                list.Add(this.grvOtherSeries.GetRow(rowHandle) as MTTorlalioSeries);
            }
            UpdaetSeries(list, currentClass.TorlalioClass);
           
        }

        /// <summary>
        /// Sets TorlalioClass on every given series and saves them at once, without waiting for the
        /// form's Save. A null list does nothing. After the save both grids are rebuilt from
        /// seriesAllList.
        /// </summary>
        private void UpdaetSeries(List<MTTorlalioSeries> series, string torlalioClass)
        {
            if (series != null)
            {
                PersistenceCollection<MTTorlalioSeries> newList = new PersistenceCollection<MTTorlalioSeries>();
                foreach (MTTorlalioSeries item in series)
                {
                    item.TorlalioClass = torlalioClass;
                    newList.Add(item);
                }
                newList.SaveByZip();
                RefreshByTorlalioClass();
            }
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            int[] rows = this.grvCurrSeries.GetSelectedRows();
            List<MTTorlalioSeries> list = new List<MTTorlalioSeries>();
            foreach (int rowHandle in rows)
            {
                list.Add(this.grvCurrSeries.GetRow(rowHandle) as MTTorlalioSeries);
            }
            // Removing means setting TorlalioClass to null, so these series then match the
            // other-series filter and show up in that list.
            UpdaetSeries(list, null);
        }

        private void cmdRemoveAll_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageBox.Show("将移除当前款式下的所有系列,是否继续？", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2)) return;

            List<MTTorlalioSeries> list = grdCurrSeries.DataSource as List<MTTorlalioSeries>;
            UpdaetSeries(list, null);
        }
    }

}
