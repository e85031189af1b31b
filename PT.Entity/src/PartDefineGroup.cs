using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件定义组: a part's definition with its current price and its stock definitions in a company,
    /// edited and saved together.
    /// </summary>
    [Serializable]
    public class PartDefineGroup
    {
        /// <summary>
        /// The tables of a part definition with its models and refills.
        /// </summary>
        public static readonly string[] TABLES = new string[] { "PTPartDefine", "PTGeneralTorlalioModels", "PTRefill" };

        private PTPartDefine m_PartDefine = new PTPartDefine();
        private PersistenceCollection<PTStockDefine> m_StockDefineList = new PersistenceCollection<PTStockDefine>();

        public string PartNo { get; set; }

        public string CompanyCode { get; set; }

        public PTPartDefine PartDefine
        {
            get { return m_PartDefine; }
            set { m_PartDefine = value; }
        }

        /// <summary>
        /// The part's price in the signed-in company today (null when it has none).
        /// </summary>
        public PTChargeRate ChargeRate { get; set; }

        public PersistenceCollection<PTStockDefine> StockDefineList
        {
            get { return m_StockDefineList; }
            set { m_StockDefineList = value; }
        }
    }
}
