/*
 * Represents one stocktake line that compares the book slot and quantity with the slot and
 * quantity actually found. IsBalanced compares quantities only, while HasException also checks
 * whether the slots differ. Two comparers sort lines either by book slot or by actual slot,
 * falling back to the book slot when no actual slot is recorded. Extract reads a six-field
 * '~'-separated record, and Export writes the same six fields back through ScanHelper.AppendLine,
 * optionally leaving out lines that match.
 */
using System;
using System.Text;

namespace RALNEZO.Entity
{
    /// <summary>
    /// 盘点信息
    /// </summary>
    public class DCStocktake
    {
        private string m_PartNo;
        /// <summary>
        /// 配件编号
        /// </summary>
        public string PartNo
        {
            get { return m_PartNo; }
            set { m_PartNo = value; }
        }

        /// <summary>
        /// 配件名称
        /// </summary>
        private string m_PartName;

        public string PartName
        {
            get { return m_PartName; }
            set { m_PartName = value; }
        }

        private string m_Unit;

        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;

                m_Unit = value;
            }
        }

        private string m_Slot;
        /// <summary>
        /// 库位
        /// </summary>
        public string Slot
        {
            get { return m_Slot; }
            set
            {
                if (m_Slot == value) return;
                m_Slot = value;
            }
        }

        /// <summary>
        /// Static and not readonly, so any assignment changes the value for every user of the
        /// class.
        /// </summary>
        public static string NullSlot = "[无库位]";







        /// <summary>
        /// 实际库位
        /// </summary>
        private string actualSlot;

        public string ActualSlot
        {
            get { return actualSlot; }
            set
            {
                if (actualSlot == value) return;
                actualSlot = value;
            }
        }



        private int m_actualQuantity;
        /// <summary>
        /// 盘点数量
        /// </summary>
        public int ActualQuantity
        {
            get { return m_actualQuantity; }
            set
            {
                m_actualQuantity = value;
            }
        }

        private int m_issueQuantity;
        /// <summary>
        /// 帐面数量
        /// </summary>
        public int IssueQuantity
        {
            get { return m_issueQuantity; }
            set { m_issueQuantity = value; }
        }

        private string content;
        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        private DCStocktake originalItem;
        /// <summary>
        /// 原盘点行: the line of StocktakeList this scanned line stands for; RemoveSlot puts it back
        /// </summary>
        public DCStocktake OriginalItem
        {
            get { return originalItem; }
            set { originalItem = value; }
        }

        /// <summary>
        /// 是否盘平
        /// </summary>
        public bool IsBalanced
        {
            get
            {
                // Ignores slots: a part counted in a different slot with the right quantity is
                // balanced here, yet HasException still reports it.
                return this.ActualQuantity == this.IssueQuantity;
            }
        }

        /// <summary>
        /// 按库位比较
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static int CompareItem(DCStocktake x, DCStocktake y)
        {
            return string.Compare(x.Slot, y.Slot);
        }

        /// <summary>
        /// 按实际库位比较
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static int CompareWithActualSlot(DCStocktake x, DCStocktake y)
        {
            return string.Compare(x.CompareSlot, y.CompareSlot);
        }

        private string CompareSlot
        {
            get
            {
                // E.g. Slot A1 with an empty ActualSlot sorts as A1, while ActualSlot B2 sorts as
                // B2.
                return string.IsNullOrEmpty(this.ActualSlot) ? this.Slot : this.ActualSlot;
            }
        }


        public static DCStocktake Extract(string content)
        {
            DCStocktake item = new DCStocktake();
            item.Content = content;
            string[] items = content.Split('~');
            item.Slot = items[0];
            item.PartNo = items[1];
            item.PartName = items[2];
            item.IssueQuantity = Convert.ToInt32(items[3]);

            // Requires all six fields with integers in the fourth and sixth, or indexing or
            // Convert.ToInt32 throws; an empty fifth field leaves ActualSlot as an empty string.
            item.ActualSlot = items[4];
            item.ActualQuantity = Convert.ToInt32(items[5]);
            return item;

        }

        public void Export(StringBuilder builder, bool ignoreBalance)
        {
            // Skips exactly the lines for which HasException is false, e.g. slot A1 found in A1
            // with 5 of 5 counted; a slot that is null on one side and empty on the other still
            // counts as a difference.
            if(ignoreBalance && this.Slot == this.ActualSlot && this.ActualQuantity == this.IssueQuantity)return;

         
            ScanHelper.AppendLine(builder,this.Slot,this.PartNo,this.PartName,this.IssueQuantity,this.ActualSlot,this.ActualQuantity);
        }

        public bool HasException()
        {
            // Two null slots count as equal here, but a null slot and an empty one do not.
            return !string.Equals(Slot, ActualSlot) || this.IssueQuantity != this.ActualQuantity;
        }
    }
}
