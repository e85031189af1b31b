/*
 * Records one product's chassis number with its scan date and PA text, converted to and from a
 * four-field comma-separated item.
 */
using System;

namespace BELRELIO.Entity
{
    public class Torlalio : IEntity
    {
        private string _ProductId;
        private string _ChassisNumber;
        private string _ScanDate;
        /// <summary>
        /// PPA lives in memory only; ToString does not write it and Parse does not read it.
        /// </summary>
        private string _PPA;
        private string _PA;
        /// <summary>
        /// There is no string constructor, so text is loaded through Parse, as EntityParser does
        /// with a new instance.
        /// </summary>
        public Torlalio() { }
        public string  ProdNo
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public string  ChassisNumber
        {
            get { return _ChassisNumber; }
            set { _ChassisNumber = value; }
        }
        public string  ScanDate
        {
            get { return _ScanDate; }
            set { _ScanDate = value; }
        }
        public string PPA
        {
            get { return _PPA; }
            set { _PPA = value; }
        }
        public string  PA
        {
            get { return _PA; }
            set { _PA = value; }
        }
        public override string ToString()
        {
            return string.Format("{0},{1},{2},{3}",
                string.IsNullOrEmpty(ProdNo) ? string.Empty:ProdNo, 
                string.IsNullOrEmpty(ChassisNumber) ? string.Empty : ChassisNumber,
                string.IsNullOrEmpty(ScanDate) ? string.Empty : ScanDate, 
                string.IsNullOrEmpty(PA) ? string.Empty:PA);
        }
        /// <summary>
        /// Fills this instance in place and returns it. Fields are taken in the order ProdNo,
        /// ChassisNumber, ScanDate, PA, and missing ones keep their values. ScanDate stays as
        /// unparsed text.
        /// </summary>
        public IEntity Parse(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string[] strArr = str.Split(',');
                for (int i = 0; i < strArr.Length; i++)
                {
                    if (strArr.Length > 0) this.ProdNo = strArr[0];
                    if (strArr.Length > 1) this.ChassisNumber = strArr[1];
                    if (strArr.Length > 2) this.ScanDate = strArr[2];
                    if (strArr.Length > 3) this.PA = strArr[3];
                }
            }
            return this;
        }
    }
}
