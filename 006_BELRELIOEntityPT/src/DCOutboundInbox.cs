/*
 * Holds one inbox record of paper crate number, part number and quantity, read from and written to
 * a separator-delimited line in the same three-field order.
 */
using System;
using System.Text;

namespace BELRELIO.Entity.PT
{
    public class DCOutboundInbox
    {
        private string outboundOrderNo;

        public string OutboundOrderNo
        {
            get { return outboundOrderNo; }
            set { outboundOrderNo = value; }
        }

        private string paperCrateNumber;

        public string PaperCrateNumber
        {
            get { return paperCrateNumber; }
            set { paperCrateNumber = value; }
        }
        private string partNo;

        public string PartNo
        {
            get { return partNo; }
            set { partNo = value; }
        }

        private int quantity;

        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public const string INBOX_BEGIN_FLAG = "-INBOX-BEGIN-";

        private string content;

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        private DCPartPickup pickup;

        public DCPartPickup Pickup
        {
            get { return pickup; }
            set
            {
                pickup = value;
                if (pickup != null)
                {

                }
            }
        }

        /// <summary>
        /// Needs at least three fields, or the indexing throws. The quantity is parsed under the
        /// current culture, and OutboundOrderNo and Pickup are left untouched.
        /// </summary>
        public void Extract(string content)
        {
            Content = content;
            string[] parts = content.Split(ScanHelper.SplitorChar);
            PaperCrateNumber = parts[0];
            PartNo = parts[1];
            Quantity = Convert.ToInt32(parts[2]);
        }

        /// <summary>
        /// Writes the three fields Extract reads, formats Quantity with the given culture, and ends
        /// with the item separator so records can follow one another.
        /// </summary>
        public void Export(StringBuilder builder, System.Globalization.CultureInfo cultureInfo)
        {
            builder.AppendFormat(cultureInfo,"{0}{1}{2}{1}{3}{4}",
                PaperCrateNumber,ScanHelper.SplitorString,PartNo,
                Quantity,ScanHelper.ItemSplitorString);
        }
    }
}
