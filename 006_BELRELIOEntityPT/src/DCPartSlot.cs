/*
 * Pairs an integer sequence number with a slot string; the static TableName equals the class name.
 */
namespace BELRELIO.Entity.PT
{
    public class DCPartSlot
    {
        public static string TableName = "DCPartSlot";

        private int seq;

        public int Seq
        {
            get { return seq; }
            set { seq = value; }
        }

        private string slot;

        public string Slot
        {
            get { return slot; }
            set { slot = value; }
        }
    }
}
