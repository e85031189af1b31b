/*
 * Holds one pickup line: the slot, part, issued quantity, actual quantity and price. Amount is
 * derived as SalePrice times ActualQuantity and is recomputed whenever either of those is set.
 * PendingInboxQuantity is derived from ActualQuantity and InboxQuantity. The setters of both
 * derived properties discard their value. Extract builds a line from a '~'-separated record whose
 * fifth field is optional.
 */
using System;

namespace RALNEZO.Entity
{
    public class DCPartPickup
    {
        private string m_PartNo;

        public string PartNo
        {
            get { return m_PartNo; }
            set { m_PartNo = value; }
        }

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

        public string Slot
        {
            get { return m_Slot; }
            set
            {
                if (m_Slot == value) return;
                m_Slot = value;
            }
        }

        private int m_actualQuantity;

        public int ActualQuantity
        {
            get { return m_actualQuantity; }
            set
            {
                m_actualQuantity = value;
                CaclAmount();
            }
        }

        private int m_issueQuantity;

        public int IssueQuantity
        {
            get { return m_issueQuantity; }
            set { m_issueQuantity = value; }
        }

        private decimal m_SalePrice;

        public decimal SalePrice
        {
            get { return m_SalePrice; }
            set
            {
                m_SalePrice = value;
                CaclAmount();
            }
        }

        private void CaclAmount()
        {
            // E.g. price 2.50 and actual quantity 4 give Amount 10.00; setting IssueQuantity
            // leaves it unchanged.
            m_Amount = m_SalePrice * m_actualQuantity;
        }

        private decimal m_Amount;

        public decimal Amount
        {
            get { return m_Amount; }
            set { }
        }

        private int m_inboxQuantity;

        public int InboxQuantity
        {
            get { return m_inboxQuantity; }
            set { m_inboxQuantity = value; }
        }

        public int PendingInboxQuantity
        {
            // E.g. actual 10 with 4 already boxed leaves 6; the result goes negative if more is
            // boxed than was picked.
            get { return this.ActualQuantity - m_inboxQuantity; }
            set { }
        }

        private string content;

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        public bool IsBalanced
        {
            get
            {
                return this.ActualQuantity == this.IssueQuantity;
            }
        }

        public static int CompareItem(DCPartPickup x, DCPartPickup y)
        {
            // Culture-sensitive comparison of Slot, with null sorting first; it fits List.Sort as
            // a Comparison delegate.
            return string.Compare(x.Slot, y.Slot);
        }

        public static DCPartPickup Extract(string content)
        {
            DCPartPickup pickup = new DCPartPickup();
            pickup.Content = content;
            string[] items = content.Split('~');
            pickup.Slot = items[0];
            pickup.PartNo = items[1];
            pickup.PartName = items[2];
            pickup.IssueQuantity = Convert.ToInt32(items[3]);
            // With only four fields ActualQuantity keeps 0, so "S1~P1~Name~5" reads as 5 issued
            // and none picked yet.
            if (items.Length >= 5)
            {
                pickup.ActualQuantity = Convert.ToInt32(items[4]);
            }
            return pickup;

        }
    }
}
