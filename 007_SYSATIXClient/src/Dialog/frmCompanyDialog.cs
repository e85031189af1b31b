/*
 * Serves a paged company search for the SearchDialog3 base. GetData overrides the base hook and
 * returns one page of results. It calls a stored procedure with the session user code, the
 * quick-search text and the page index and size. It reads the page and record totals from the
 * first result row and deserializes the first table into OGCompany items. When no rows come back
 * it returns an empty collection with zero totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.Utils;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 对话框
    /// </summary>
    public partial class frmCompanyDialog : SearchDialog3
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmCompanyDialog()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性及事件

        #region CollectionType

        /// <summary>
        /// 模型集合类型
        /// </summary>
        protected override Type CollectionType
        {
            // Names the same collection type that GetData builds and returns.
            get { return typeof(PersistenceCollection<OGCompany>); }
        }

        #endregion

        #endregion

        #region 方法

        #region GetData

        /// <summary>
        /// 获取当前数据
        /// </summary>
        /// <returns>获取的模型集合</returns>
        protected override IPersistenceCollection GetData(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            // Starts empty, so the method returns a non-null, empty collection when the procedure
            // yields no rows.
            PersistenceCollection<OGCompany> collection = new PersistenceCollection<OGCompany>();
            DateTime start = DateTime.Now;
            // An empty quick-search box is sent as null rather than as an empty string.
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_SEARCH_COMPANY"
                , G2UserSession.Current.UserCode
                , string.IsNullOrEmpty((string)this.bbiQuickText.EditValue) ? null : (string)this.bbiQuickText.EditValue
                , current, size);
            // Both totals are reset first, so callers see zero when the result is missing or
            // empty.
            pages = 0;
            records = 0;
            if (ds != null && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                ds.Tables[0].TableName = "OGCompany";
                // The totals come from the PageCount and RowCount columns of the first row, not
                // from Rows.Count.
                pages = Convert.ToInt32(ds.Tables[0].Rows[0]["PageCount"]);
                records = Convert.ToInt32(ds.Tables[0].Rows[0]["RowCount"]);
                collection = PersistenceCollection<OGCompany>.Deserialize(ds.Tables[0]);
            }
            // The measured time covers the procedure call and deserialization, and the cast
            // truncates it: 12.7 ms becomes 12.
            useingTime = (int)(DateTime.Now - start).TotalMilliseconds;
            return collection;
        }
        #endregion


        #endregion
    }
}
