#region

using System;

#endregion

namespace SOLBENO.Entity.Condition
{
	/// <summary>
	/// 文档查询条件，含明细部分
	/// </summary>
	[Serializable]
	public class OrderDetailCondition : DocumentCondition
	{
		/// <summary>
		/// Inherits every document-level filter and flag and adds line-level ones, so an instance
		/// can be passed wherever a DocumentCondition is taken.
		/// </summary>
		public OrderDetailCondition()
        {
        }

        private string _PartNo;

        public string PartNo
        {
            get { return _PartNo; }
            set { _PartNo = value; }
        }

        private string _Models;

        public string Models
        {
            get { return _Models; }
            set { _Models = value; }
        }

        private string _Category;

        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }

        private string _Class;

        public string Class
        {
            get { return _Class; }
            set { _Class = value; }
        }
	        /// <summary>
        /// 制单日期 and 录入日期 ranges of frmDetails (an unset editor leaves year 1; SP_SOLBENO_ORDER_DETAIL_SEARCH
        /// skips a bound at or before 1900 and takes the To days whole).
        /// </summary>
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }
        public DateTime FromCreateTime { get; set; }
        public DateTime ToCreateTime { get; set; }
	}
}
