/*
 * Lists terminal companies for picking and editing through frmTerminalCompanyDialog. It uses the
 * framework's query on OGCompany, keyed by CompanyCode and shown by CompanyName, rather than
 * CompanyFactory. The filter combines GlobParamers with the session user's company, so the list
 * depends on who is logged in.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Provider;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SYSATIX.Client.Provider
{
    public class TerminalCompanyProvider : AbstractProvider
    {
        public TerminalCompanyProvider()
        {
        }

        public override QLCondition[] NecessaryConditions
        {
            get
            {
                // Keeps active companies, excludes the group company, and limits codes to the sub
                // list of GlobParamers.CompanyCode. The filter is rebuilt, and that sub list
                // queried again, on every read.
                List<QLCondition> conds = new List<QLCondition>();
                conds.Add(new QLCondition(SelectionTypes.Equal, "IsActivity", true));
                conds.Add(new QLCondition(SelectionTypes.NotEqual, "CompanyCode", GlobParamers.GroupCompanyCode));
                conds.Add(new QLCondition(SelectionTypes.In, "CompanyCode", OGCompany.GetSubList(GlobParamers.CompanyCode).ToArray()));
                // A user whose company is not GlobParamers.CompanyCode sees only companies whose
                // parent is the user's own company; for example, a user of a sub company sees just
                // the companies directly under it.
                if (!G2UserSession.Current.CompanyCode.Equals(GlobParamers.CompanyCode))
                {
                    conds.Add(new QLCondition(SelectionTypes.Equal, "ParentCompany", G2UserSession.Current.CompanyCode));
                }
                return conds.ToArray();
            }
            set
            {
                base.NecessaryConditions = value;
            }
        }




        protected override Type EntityType
        {
            get { return typeof(OGCompany); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }

        protected override Type DialogType
        {
            get { return typeof(SYSATIX.Client.Dialog.frmTerminalCompanyDialog); }
        }

        public override string CodeField
        {
            get { return "CompanyCode"; }
        }

        public override string NameField
        {
            get { return "CompanyName"; }
        }

        public override string ParentFieldName
        {
            get { return "Company"; }
        }

    }


}
