/*
 * Models one pickup line: issued and actual quantities, a price whose Amount follows
 * ActualQuantity and SalePrice, and a nested list that splits the actual quantity by the real part
 * number picked. AddActualQuantity and CutActualQuantity change the line total and the nested
 * entry for RealPartNo together, and drop entries that fall to zero. Extract and Export read and
 * write an eleven-field record whose last field packs the nested list with a second pair of
 * separators. ExtractForEntry reads the shorter five-field line that DCCrate writes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;

namespace BELRELIO.Entity.PT
{
    public class DCPartPickup
    {
        public DCPartPickup()
        {

        }
        private string _BatchNo;

        public string BatchNo
        {
            get { return _BatchNo; }
            set { _BatchNo = value; }
        }

        private string m_PartNo;

        public string PartNo
        {
            get { return m_PartNo; }
            set { m_PartNo = value; }
        }

        private string m_RealPartNo;

        /// <summary>
        /// Falls back to PartNo when empty and stores that value. Once this has been read, a later
        /// PartNo change no longer shows here unless RealPartNo is set again.
        /// </summary>
        public string RealPartNo
        {
            get
            {
                if (string.IsNullOrEmpty(m_RealPartNo))
                    m_RealPartNo = this.PartNo;
                return m_RealPartNo;
            }
            set { m_RealPartNo = value; }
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
                if (m_Unit == value)
                    return;
                m_Unit = value;
            }
        }

        private string m_Slot;

        public string Slot
        {
            get { return m_Slot; }
            set
            {
                if (m_Slot == value)
                    return;
                m_Slot = value;
            }
        }

        private int m_actualQuantity;

        /// <summary>
        /// Setting it recomputes Amount, as SalePrice does, so Amount stays SalePrice times
        /// ActualQuantity whichever is set last; 2.5 and 4 give 10.
        /// </summary>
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

        private decimal m_SalePrice = 0;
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
            m_Amount = m_SalePrice * this.m_actualQuantity;
        }

        private decimal m_Amount;

        /// <summary>
        /// The setter discards its value; only CaclAmount changes the field.
        /// </summary>
        public decimal Amount
        {
            get { return m_Amount; }
            set { }
        }

        private decimal mAccounts;

        public decimal Accounts
        {
            get { return mAccounts; }
            set { mAccounts = value; }
        }
        private int m_inboxQuantity;

        public int InboxQuantity
        {
            get { return m_inboxQuantity; }
            set { m_inboxQuantity = value; }
        }

        /// <summary>
        /// Actual quantity not yet boxed: 10 picked with 4 boxed gives 6. It goes negative when
        /// more is boxed than picked, and its setter ignores assignments.
        /// </summary>
        public int PendingInboxQuantity
        {
            get
            {
                return ActualQuantity - m_inboxQuantity;
            }
            set
            {

            }
        }

        private int m_CutOffInventory;

        public int CutOffInventory
        {
            get { return m_CutOffInventory; }
            set { m_CutOffInventory = value; }
        }

        public bool IsBalanced
        {
            get
            {
                return ActualQuantity == IssueQuantity;
            }
        }

        List<DCPartPickup> realPickupList = new List<DCPartPickup>();

        /// <summary>
        /// Recreated empty on read if it was set to null, so callers can add to it without a null
        /// check.
        /// </summary>
        public List<DCPartPickup> RealPickupList
        {
            get
            {
                if (realPickupList == null)
                {
                    realPickupList = new List<DCPartPickup>();
                }
                return realPickupList;
            }
            set { realPickupList = value; }
        }

        /// <summary>
        /// Adds qty to the line total and to the first nested entry whose PartNo equals RealPartNo,
        /// creating that entry if none exists and removing it when it reaches zero. With RealPartNo
        /// B, adding 3 and then -3 restores the total and leaves no B entry.
        /// </summary>
        public void AddActualQuantity(int qty)
        {
            ActualQuantity += qty;
            DCPartPickup item = RealPickupList.Find((item1) =>
            {
                return item1.PartNo == this.RealPartNo;
            });
            if (item == null)
            {
                item = new DCPartPickup();
                item.PartNo = this.RealPartNo;
                RealPickupList.Add(item);
            }

            item.ActualQuantity += qty;

            if (item.ActualQuantity == 0)
            {
                RealPickupList.Remove(item);
            }
        }

        /// <summary>
        /// Subtracts qty from the line total and from the RealPartNo entry, clamping each at zero
        /// and removing the entry at zero. With a total of 5 and an entry of 2, cutting 3 gives a
        /// total of 2 and removes the entry. If no entry matches, only the total changes.
        /// </summary>
        public void CutActualQuantity(int qty)
        {
            ActualQuantity -= qty;
            if (ActualQuantity < 0)
                ActualQuantity = 0;
            DCPartPickup item = RealPickupList.Find((item1) =>
            {
                return item1.PartNo == this.RealPartNo;
            });
            if (item != null)
            {
                item.ActualQuantity -= qty;

                if (item.ActualQuantity < 0)
                    item.ActualQuantity = 0;

                if (item.ActualQuantity == 0)
                {
                    RealPickupList.Remove(item);
                }
            }
        }

        public int GetCurentRealQty()
        {
            DCPartPickup item = RealPickupList.Find((item1) =>
            {
                return item1.PartNo == this.RealPartNo;
            });
            if (item != null)
            {
                return item.ActualQuantity;
            }
            else
                return 0;
        }

        private string content;
        public string Content
        {
            get { return content; }
            set
            {
                content = value;
            }
        }

        #region _Extract 数据提取

        /// <summary>
        /// Orders pickups by Slot with string.Compare, which is culture-sensitive and puts null
        /// slots first. Its shape fits a Comparison delegate for List sorting.
        /// </summary>
        public static int CompareItem(DCPartPickup x, DCPartPickup y)
        {
            return string.Compare(x.Slot, y.Slot);
        }

        /// <summary>
        /// Null or empty content leaves the object unchanged. Fields 0 to 10 follow the order
        /// Export writes, and field 10 is the packed nested list. ActualQuantity and SalePrice each
        /// recompute Amount, so Amount is correct once both are read.
        /// </summary>
        public void Extract(string content)
        {
            if (!string.IsNullOrEmpty(content))
            {
                Content = content;

                string[] parts = content.Split(ScanHelper.SplitorChar);
                BatchNo = ConvertHelper.SConvert<string>(parts, 0);
                Slot = ConvertHelper.SConvert<string>(parts, 1);
                PartNo = ConvertHelper.SConvert<string>(parts, 2);
                PartName = ConvertHelper.SConvert<string>(parts, 3);
                IssueQuantity = ConvertHelper.SConvert<int>(parts, 4);
                ActualQuantity = ConvertHelper.SConvert<int>(parts, 5);
                SalePrice = ConvertHelper.SConvert<decimal>(parts, 6);
                Accounts = ConvertHelper.SConvert<decimal>(parts, 7);
                CutOffInventory = ConvertHelper.SConvert<int>(parts, 8);
                RealPartNo = ConvertHelper.SConvert<string>(parts, 9);
                string realPickupStr = ConvertHelper.SConvert<string>(parts, 10);
                ExtractRealStr(realPickupStr);
            }
        }

        /// <summary>
        /// Each entry is a part number and a quantity joined by the second field separator, and
        /// entries are split by the second item separator. Empty entries, such as the one after
        /// ExportRealStr's trailing separator, are skipped. Parsed entries are appended to the
        /// existing list rather than replacing it.
        /// </summary>
        private void ExtractRealStr(string realStr)
        {
            if (string.IsNullOrEmpty(realStr))
                return;
            string[] realparts = realStr.Split(ScanHelper.SecondItemSplitorChar);
            foreach (var item in realparts)
            {
                if (string.IsNullOrEmpty(item))
                    continue;
                string[] secparts = item.Split(ScanHelper.SecondSplitorChar);

                DCPartPickup realPick = new DCPartPickup();
                realPick.PartNo = secparts[0];
                realPick.ActualQuantity = ConvertHelper.SConvert<int>(secparts, 1);

                RealPickupList.Add(realPick);
            }
        }

        /// <summary>
        /// Reads the five-field line DCCrate.ExportToString writes; a line with fewer than five
        /// fields sets only Content.
        /// </summary>
        public void ExtractForEntry(string content)
        {
            Content = content;
            string[] parts = content.Split(ScanHelper.SplitorChar);
            if (parts.Length >= 5)
            {
                Slot = ConvertHelper.SConvert<string>(parts, 0);
                PartNo = ConvertHelper.SConvert<string>(parts, 1);
                PartName = ConvertHelper.SConvert<string>(parts, 2);
                IssueQuantity = ConvertHelper.SConvert<int>(parts, 3);
                ActualQuantity = ConvertHelper.SConvert<int>(parts, 4);
            }
        }
        #endregion 

        #region _Export 数据提取

        /// <summary>
        /// A null culture falls back to en-US, so numbers format independently of the machine.
        /// Fields go out in the order Extract reads them, and reading RealPartNo here can copy
        /// PartNo into it.
        /// </summary>
        public void Export(StringBuilder builder, System.Globalization.CultureInfo cultureInfo)
        {
            if (cultureInfo == null)
            {
                cultureInfo = new System.Globalization.CultureInfo("en-US");
            }
            builder.AppendFormat(cultureInfo,
                "{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{0}{9}{0}{10}{0}{11}{12}",
                ScanHelper.SplitorString, BatchNo, Slot, PartNo, PartName,
    IssueQuantity, ActualQuantity, SalePrice, Accounts, CutOffInventory,
    RealPartNo, ExportRealStr(cultureInfo), ScanHelper.ItemSplitorString);

        }

        /// <summary>
        /// Writes each nested entry followed by the second item separator, so the result ends with
        /// one, which ExtractRealStr skips. An empty list gives an empty field.
        /// </summary>
        private string ExportRealStr(System.Globalization.CultureInfo cultureInfo)
        {
            StringBuilder builder = new StringBuilder();

            foreach (var item in RealPickupList)
            {
                builder.AppendFormat(cultureInfo, "{0}{1}{2}{3}",
                    item.PartNo, ScanHelper.SecondSplitorString,
                    item.ActualQuantity,
                    ScanHelper.SecondItemSplitorString);
            }

            return builder.ToString();
        }
        #endregion
    }
}
