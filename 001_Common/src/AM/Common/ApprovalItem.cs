/*
 * Serializable pair of an approval item's code and name. ApprovalManager uses the code to load the
 * approval processes configured for that item, and uses both values in its error message.
 */
using System;

namespace AM.Common
{
    [Serializable]
    public class ApprovalItem
    {
        private string approvalItemCode;
        private string approvalItemName;

        /// <summary>
        /// 审批项编码
        /// </summary>
        public string ApprovalItemCode
        {
            get { return approvalItemCode; }
            set { approvalItemCode = value; }
        }

        /// <summary>
        /// 审批项名称
        /// </summary>
        public string ApprovalItemName
        {
            get { return approvalItemName; }
            set { approvalItemName = value; }
        }

        public ApprovalItem()
        {

        }

        /// <summary>
        /// Assigns through the properties without any check, so a null or empty code or name is
        /// stored as given.
        /// </summary>
        public ApprovalItem(string code, string name)
        {
            this.ApprovalItemCode = code;
            this.ApprovalItemName = name;
        }
    }
}
