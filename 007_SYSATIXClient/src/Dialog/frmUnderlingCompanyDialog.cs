/*
 * Lists OGCompany records with their codes, names and managers. The query is held to active
 * companies whose code appears in the sub-list that GetSubList returns for the current session's
 * company code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ALLATRO.UI;
using G2.Session;
using ALLATRO.Persistence;

using SYSATIX.Entity;

using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// frmUnderlingCompanyDialog 
    /// </summary>
    public partial class frmUnderlingCompanyDialog : SearchDialog
    {
        public frmUnderlingCompanyDialog()
        {
            InitializeComponent();
        }

        #region SearchDialog成员
        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }

        public override QLCondition[] NecessaryConditions
        {
            get
            {
                List<QLCondition> conditions = new List<QLCondition>();
                // Both conditions are added on every read, so the dialog only ever shows companies
                // with IsActivity set to true.
                conditions.Add(new QLCondition(SelectionTypes.Equal, "IsActivity", true));
                // The In condition matches CompanyCode against the array of codes derived from the
                // logged-in session's company, and that list is rebuilt each time the property is
                // read.
                conditions.Add(new QLCondition(SelectionTypes.In, "CompanyCode", OGCompany.GetSubList(G2UserSession.Current.CompanyCode).ToArray()));
                return conditions.ToArray();
            }
        }
        #endregion
    }
}
