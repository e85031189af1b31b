using SYSATIX.Entity;
using DevExpress.XtraEditors.Controls;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace SYSATIX.Client.Dialog
{
    public partial class frmCheckList : FormEx
    {
        #region Properties

        public string SelectedList
        {
            get 
            {
                string materialKind = string.Empty;
                foreach (CheckedListBoxItem item in chkSeriesList.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        materialKind += materialKind == string.Empty ? (string)item.Value : "," + (string)item.Value;
                    }
                }
                return materialKind == string.Empty ? null : materialKind;
            }
        }
        #endregion
        #region Constructor
        public frmCheckList(List<string> list)
        {
            InitializeComponent();
            foreach (string o in list)
            {
                chkSeriesList.Items.Add(new CheckedListBoxItem(o, false));
            }
        }

        #endregion
        #region EventHandler

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
        #endregion
    }
}
