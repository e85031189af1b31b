/*
 * Represents an order header with customer, quantity and status fields, plus a list of its
 * products. It converts the header to and from one comma-separated item of twelve fields. ToString
 * and Parse use the same field order, so a header written by one can be read back by the other.
 * The product list travels separately, and neither method touches it.
 */
using System;
using System.Collections.Generic;

namespace BELRELIO.Entity
{
    public class Order : IEntity
    {
        private string _OrderNo;
        private string _BKNo;
        private string _Bound;
        private string _CustomerCode;
        private string _CustomerName;
        /// <summary>
        /// Backs OrderDate; _BKType below backs OrderType.
        /// </summary>
        private string _BKDate;
        private string _BKType;
        private int _PQty;
        private int _AQty;
        private string _Remark;
        private string _Status;
        /// <summary>
        /// Starts at 0 and is written as the twelfth field.
        /// </summary>
        private int _DataChanged = 0;


        /// <summary>
        /// Created empty with each order, so ProdList is non-null unless a caller assigns null.
        /// </summary>
        private List<Prod> _ProdList = new List<Prod>();
        public Order() { }
        public Order(string content) 
        {
            Parse(content); 
        }
        public string OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }
        public string BKNo
        {
            get { return _BKNo; }
            set { _BKNo = value; }
        }
        public string Bound
        {
            get { return _Bound; }
            set { _Bound = value; }
        }
        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public string OrderDate
        {
            get { return _BKDate; }
            set { _BKDate = value; }
        }
        public string OrderType
        {
            get { return _BKType; }
            set { _BKType = value; }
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
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public int DataChanged
        {
            get { return _DataChanged; }
            set { _DataChanged = value; }
        }
        public override string ToString()
        {
            // Only CustomerName and Remark are escaped: commas become full-width commas and '|'
            // becomes '/'. This keeps the free text from splitting the field list, or the item
            // list that EntityParser joins with '|'. Other fields are written as they are, null or
            // empty text becomes an empty field, and numbers use their default ToString.
            return string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}",
                string.IsNullOrEmpty(this.OrderNo) ? string.Empty : this.OrderNo,
                string.IsNullOrEmpty(this.BKNo) ? string.Empty : this.BKNo,
                string.IsNullOrEmpty(this.Bound) ? string.Empty : this.Bound,
                string.IsNullOrEmpty(this.CustomerCode) ? string.Empty : this.CustomerCode,
                string.IsNullOrEmpty(this.CustomerName) ? string.Empty : this.CustomerName.Replace(",", "，").Replace("|", "/"),
                string.IsNullOrEmpty(this.OrderDate) ? string.Empty : this.OrderDate,
                string.IsNullOrEmpty(this.OrderType) ? string.Empty : this.OrderType,
                this.PQty.ToString(),
                this.AQty.ToString(),
                string.IsNullOrEmpty(this.Remark) ? string.Empty : this.Remark.Replace(",", "，").Replace("|", "/"),
                string.IsNullOrEmpty(this.Status) ? string.Empty : this.Status,
                this.DataChanged.ToString());
        }

        public List<Prod> ProdList
        {
            get { return _ProdList; }
            set { _ProdList = value; }
        }

        /// <summary>
        /// Fills this instance in place and returns it. Fields beyond the input's length keep their
        /// old values, and fields past the twelfth are ignored. Null or empty input changes
        /// nothing.
        /// </summary>
        public IEntity Parse(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {


                // Example: "O1,B1,X,C1,Name,D,T,5,,note,S,1" gives PQty 5, AQty 0 because its
                // field is empty, Remark "note" and DataChanged 1.
                string[] strArr = str.Split(',');
                for (int i = 0; i < strArr.Length; i++)
                {
                    if (strArr.Length > 0) this.OrderNo = strArr[0];
                    if (strArr.Length > 1) this.BKNo = strArr[1];
                    if (strArr.Length > 2) this.Bound = strArr[2];
                    if (strArr.Length > 3) this.CustomerCode = strArr[3];
                    // CustomerName is read back as ToString wrote it, so a comma that was escaped
                    // stays full-width.
                    if (strArr.Length > 4) this.CustomerName = strArr[4];
                    if (strArr.Length > 5) this.OrderDate = strArr[5];
                    if (strArr.Length > 6) this.OrderType = strArr[6];
                    if (strArr.Length > 7)
                    {
                        // An empty quantity is read as 0, but non-numeric text such as "5a" makes
                        // int.Parse throw FormatException.
                        if (!string.IsNullOrEmpty(strArr[7]))
                            this.PQty = int.Parse(strArr[7]);
                        else
                            this.PQty = 0;
                    }
                    if (strArr.Length > 8)
                    {
                        if (!string.IsNullOrEmpty(strArr[8]))
                            this.AQty = int.Parse(strArr[8]);
                        else
                            this.AQty = 0;
                    }
                    if (strArr.Length > 9) this.Remark = strArr[9];
                    if (strArr.Length > 10) this.Status = strArr[10];
                    if (strArr.Length > 11)
                    {
                        if (!string.IsNullOrEmpty(strArr[11]))
                            this.DataChanged = int.Parse(strArr[11]);
                        else
                            this.DataChanged = 0;
                    }
                
                }
            }
            return this;
        }
    }
}
