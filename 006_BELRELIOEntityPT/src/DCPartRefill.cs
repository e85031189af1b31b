/*
 * Pairs a part number with a refill part number, and exposes a static TableName string equal to
 * the class name.
 */
namespace BELRELIO.Entity.PT
{
    public class DCPartRefill
    {
        public static string TableName = "DCPartRefill";

        private string partNo;

        public string PartNo
        {
            get { return partNo; }
            set { partNo = value; }
        }
        private string refillPartNo;

        public string RefillPartNo
        {
            get { return refillPartNo; }
            set { refillPartNo = value; }
        }
    }
}
