/*
 * Search dialog for active companies that fetches one page at a time through a stored procedure
 * and turns the first result table into an OGCompany collection. NecessaryConditions supplies the
 * fixed filters, and GetData returns the page count, record count and elapsed time by reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI;

namespace SYSATIX.Client.Dialog
{
    public partial class frmTerminalCompanyDialog : SearchDialog3
    {
        public frmTerminalCompanyDialog()
        {
            InitializeComponent();
        }

        public override QLCondition[] NecessaryConditions
        {
            get
            {
                List<QLCondition> conds = new List<QLCondition>();
                conds.Add(new QLCondition(SelectionTypes.Equal, "IsActivity", true));
                // Both CompanyCode conditions apply together: the code must start with the group
                // prefix and also be in the configured company's sub-list.
                conds.Add(new QLCondition(SelectionTypes.StartWith, "CompanyCode", GlobParamers.GroupCompanyCode));
                conds.Add(new QLCondition(SelectionTypes.In, "CompanyCode", OGCompany.GetSubList(GlobParamers.CompanyCode).ToArray()));
                // Results are narrowed to the user's own subsidiaries only when the session
                // company is not the configured company.
                if (!G2UserSession.Current.CompanyCode.Equals(GlobParamers.CompanyCode))
                {
                    conds.Add(new QLCondition(SelectionTypes.Equal, "ParentCompany", G2UserSession.Current.CompanyCode));
                }
                return conds.ToArray();
            }
        }

        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }
        protected override IPersistenceCollection GetData(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            PersistenceCollection<BRAMENEX.Entity.OGCompany> rtn = new PersistenceCollection<OGCompany>();

            DateTime start = DateTime.Now;
            // An empty quick-search text is sent as null; current and size are passed through
            // unchanged.
            DataSet ds = ALLATRO.Persistence.SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_SEARCH_TERMINAL_COMPANY",
                G2UserSession.Current.UserCode,
                string.IsNullOrEmpty((string)bbiQuickText.EditValue) ? null : (string)bbiQuickText.EditValue,
                current, size);
            // Counts are reset first so an empty result reports zero pages and records and returns
            // an empty collection.
            pages = 0;
            records = 0;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "OGCompany";
                // Paging totals are read from the first row only.
                pages = Convert.ToInt32(ds.Tables[0].Rows[0]["PageCount"]);
                records = Convert.ToInt32(ds.Tables[0].Rows[0]["RowCount"]);
                rtn = PersistenceCollection<BRAMENEX.Entity.OGCompany>.Deserialize(ds.Tables[0]);
            }
            // Elapsed milliseconds cover both the procedure call and deserialization.
            useingTime = (int)(DateTime.Now - start).TotalMilliseconds;
            return rtn;
        }
        
       
    }
    
}
