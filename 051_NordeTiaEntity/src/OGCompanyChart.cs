/*
 * Maps one company picture row keyed by an integer ChartID and linked to its company by
 * CompanyCode. The keyed constructor sets ChartID and calls Retrieve; the setters raise Changing,
 * store the value and raise Changed, and skip all three when the value is unchanged.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// 网点图片: pictures of a company (OGCompany.CompanyChartList by CompanyCode).
    /// </summary>
    [Serializable]
    [Table("MTS", "OGCompanyChart", "OGCompanyChart", "MsSqlServer", "网点图片", false)]
    public class OGCompanyChart : PersistenceEntity
    {
        public const string OBJECT_NAME = "OGCompanyChart";
        public const string OGCompanyChart_ChartID = "ChartID";
        public const string OGCompanyChart_CompanyCode = "CompanyCode";

        private int m_ChartID;
        private string m_CompanyCode;

        public OGCompanyChart()
        {
        }

        public OGCompanyChart(int chartID)
        {
            // Assigning before Retrieve makes the load go by this ID; with chartID 0 the setter
            // returns early because the field already holds 0.
            ChartID = chartID;
            Retrieve();
        }

        [Column(1, "RowId", "ChartID", "ChartID", "ChartID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.None)]
        public int ChartID
        {
            get { return m_ChartID; }
            set
            {
                if (m_ChartID == value) return;
                int oldValue = m_ChartID;
                // Handlers of Changing still see the old ID in the field.
                OnPropertyValueChanging(this, OGCompanyChart_ChartID, oldValue, value);
                m_ChartID = value;
                OnPropertyValueChanged(this, OGCompanyChart_ChartID, oldValue, value);
            }
        }

        [Column(2, "", "CompanyCode", "CompanyCode", "CompanyCode", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                // Only a different company code, compared ordinally, gets past here; for example,
                // changing from C01 to c01 still counts as a change.
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                OnPropertyValueChanging(this, OGCompanyChart_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, OGCompanyChart_CompanyCode, oldValue, value);
            }
        }
    }
}
