/*
 * Opens the company tree dialog in multi-select mode over CompanyList. Returns the chosen
 * companies, or null when the dialog ends with anything but OK.
 */
using System.Collections.Generic;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using System.Windows.Forms;

namespace SYSATIX.Client.Dialog
{
    public class MultiCompanyDialogHelper<T> : BaseCompanyDialogHelper<T> where T : PersistenceEntity, IOGCompany, new()
    {
        public List<T> Popup()
        {
            frmCompanyTreeDialog<T> dlg = new frmCompanyTreeDialog<T>(CompanyList);
            dlg.AllowMultiSelect = true;
            DialogResult result= dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                dlg.Dispose();
                return dlg.SelectedCompanyList;
            }
            return null;
        }
    }
}
