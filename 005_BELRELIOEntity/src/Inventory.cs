/*
 * Holds a chassis number and a product number, and converts them to and from one comma-separated
 * item.
 */
using System;


namespace BELRELIO.Entity
{
    public class Inventory : IEntity
    {
        private string _ChassisNumber;
        private string _ProductId;

        public Inventory() { } 
        public Inventory(string contxt) { Parse(contxt); } 
        /// <summary>
        /// The arguments come product first and chassis second, which is the reverse of the text
        /// order used by ToString and Parse.
        /// </summary>
        public Inventory(string p, string c) 
        { 
            this.ProdNo = p;
            this.ChassisNumber = c;
        }
        public string ChassisNumber
        {
            get { return _ChassisNumber; }
            set { _ChassisNumber = value; }
        }
        public string ProdNo
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public override string ToString()
        {
            return string.Format("{0},{1}",
                string.IsNullOrEmpty(this.ChassisNumber) ? string.Empty : this.ChassisNumber,
                string.IsNullOrEmpty(this.ProdNo) ? string.Empty : this.ProdNo);
        }

        /// <summary>
        /// Fills this instance in place and returns it. Field 0 is the chassis number and field 1
        /// is the product number. Extra fields are ignored, and null or empty input leaves the
        /// values unchanged.
        /// </summary>
        public IEntity Parse(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string[] strArr = str.Split(',');
                for (int i = 0; i < strArr.Length; i++)
                {
                    if (strArr.Length > 0) this.ChassisNumber=strArr[0];
                    if (strArr.Length > 1) this.ProdNo=strArr[1];
                }
            }
            return this;
        }
    }
}
