/*
 * Describes a slot row for a product, with a scan flag, quantities and a status. It converts the
 * row to and from a six-field comma-separated item.
 */
using System;

namespace BELRELIO.Entity
{
    public class Slot : IEntity
    {
        private string _ProdNo;
        private string _PA;
        /// <summary>
        /// ProdName is held in memory only; ToString and Parse leave it out.
        /// </summary>
        private string _ProdName;
        private bool _NeedScan;
        private int _PQty;
        private int _AQty;
        private string _Status;
        public Slot() { } 
        public Slot(string content) { Parse(content); } 
        public string ProdNo
        {
            get { return _ProdNo; }
            set { _ProdNo = value; }
        }
        public string ProdName
        {
            get { return _ProdName; }
            set { _ProdName = value; }
        }
        public string PA
        {
            get { return _PA; }
            set { _PA = value; }
        }
        public bool NeedScan
        {
            get { return _NeedScan; }
            set { _NeedScan = value; }
        }
        public int PQty
        {
            get { return _PQty; }
            set { _PQty = value; }
        }
        public int AQty
        {
            get { return _AQty; }
            set { _AQty = value; }
        }
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public override string ToString()
        {
            // Fields run in the order ProdNo, PA, NeedScan as "1" or "0", PQty, AQty, Status. Text
            // fields are written without escaping, so they must not contain ',' or '|' if they are
            // to read back intact.
            return string.Format("{0},{1},{2},{3},{4},{5}",
                string.IsNullOrEmpty(this.ProdNo) ? string.Empty : this.ProdNo,
                string.IsNullOrEmpty(this.PA) ? string.Empty : this.PA,
                this.NeedScan ? "1" : "0",
                this.PQty.ToString(),
                this.AQty.ToString(),
                string.IsNullOrEmpty(this.Status) ? string.Empty : this.Status);
        }

        /// <summary>
        /// Fills this instance in place and returns it. Missing or empty quantity fields keep their
        /// current values, while non-numeric ones throw FormatException.
        /// </summary>
        public IEntity Parse(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string[] strArr = str.Split(',');
                for (int i = 0; i < strArr.Length; i++)
                {
                    if (strArr.Length > 0) this.ProdNo=strArr[0];
                    if (strArr.Length > 1) this.PA=strArr[1];
                    // Only the exact text "1" sets NeedScan; "0", "true" or an empty field clear
                    // it.
                    if (strArr.Length > 2) this.NeedScan=(strArr[2] == "1" ? true : false);
                     if (strArr.Length > 3 && !string.IsNullOrEmpty(strArr[3])) this.PQty=int.Parse(strArr[3]);
                    if (strArr.Length > 4 && !string.IsNullOrEmpty(strArr[4])) this.AQty=int.Parse(strArr[4]);
                    if (strArr.Length > 5) this.Status=strArr[5];
                }
            }
            return this;
        }
    }
}
