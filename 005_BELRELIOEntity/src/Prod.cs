/*
 * Represents one product line of an order, with its quantities and two child lists: slots and
 * Torlalio records. It converts the line to and from a five-field comma-separated item. The child
 * lists are not part of that text and are kept only in memory.
 */
using System;
using System.Collections.Generic;

namespace BELRELIO.Entity
{
        public class Prod : IEntity
        {
            /// <summary>
            /// Backs OrderNo; there is no BKNo property here.
            /// </summary>
            private string _BKNo;
            private string _Code;
            private string _Name;
            private int _PQty;
            private int _AQty;
            /// <summary>
            /// Both child lists start empty for each instance, so callers can add to them without a
            /// null check unless a setter has assigned null.
            /// </summary>
            private List<Slot> _SlotList = new List<Slot>();
            private List<Torlalio> _TorlalioList = new List<Torlalio>();

            public Prod() { }
            public Prod(string contxt) { Parse(contxt); }
            public string OrderNo
            {
                get { return _BKNo; }
                set { _BKNo = value; }
            }
            public string ProdNo
            {
                get { return _Code; }
                set { _Code = value; }
            }
            public string ProdName
            {
                get { return _Name; }
                set { _Name = value; }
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

            public List<Slot> SlotList
            {
                get { return _SlotList; }
                set { _SlotList = value; }
            }
            public List<Torlalio> TorlalioList
            {
                get { return _TorlalioList; }
                set { _TorlalioList = value; }
            }

            public override string ToString()
            {
                // Only ProdName is escaped, with commas turned into full-width commas and '|' into
                // '/'. A name therefore cannot split the fields or the '|'-joined item list.
                return string.Format("{0},{1},{2},{3},{4}",
                     string.IsNullOrEmpty(this.OrderNo) ? string.Empty : this.OrderNo,
                    string.IsNullOrEmpty(this.ProdNo) ? string.Empty : this.ProdNo,
                    string.IsNullOrEmpty(this.ProdName) ? string.Empty : this.ProdName.Replace(",", "，").Replace("|", "/"),
                    this.PQty.ToString(),
                    this.AQty.ToString());
            }
            /// <summary>
            /// Fills this instance in place and returns it. Unlike Order and Slot, the quantity
            /// fields get no empty check, so "O1,P1,Name,,2" throws FormatException from int.Parse
            /// on the empty fourth field.
            /// </summary>
            public IEntity Parse(string str)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    string[] strArr = str.Split(',');
                    for (int i = 0; i < strArr.Length; i++)
                    {
                        if (strArr.Length > 0) this.OrderNo = strArr[0];
                        if (strArr.Length > 1) this.ProdNo = strArr[1];
                        if (strArr.Length > 2) this.ProdName = strArr[2];
                        if (strArr.Length > 3) this.PQty = int.Parse(strArr[3]);
                        if (strArr.Length > 4) this.AQty = int.Parse(strArr[4]);
                    }
                }
                return this;
            }
        }
}
