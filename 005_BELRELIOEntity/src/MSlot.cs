/*
 * Carries a slot name, its maximum count and a remark, written and read as one comma-separated
 * item.
 */
using System;

namespace BELRELIO.Entity
{
    public class MSlot : IEntity
    {
        private string slot;
        private int maxSlot;
        private string remark;

        public string Slot
        {
            get { return slot; }
            set { this.slot = value; }
        }

        public int MaxSlot
        {
            get { return maxSlot; }
            set { this.maxSlot = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { this.remark = value; }
        }

        public override string ToString()
        {
            return string.Format("{0},{1},{2}",
                string.IsNullOrEmpty(slot) ? string.Empty : slot,
                maxSlot,
                string.IsNullOrEmpty(remark) ? string.Empty : remark);
        }

        /// <summary>
        /// Unlike the other entities, this builds and returns a new MSlot instead of filling this
        /// one. It returns null for null or empty input, so EntityParser.Parse drops that item.
        /// </summary>
        public IEntity Parse(string str)
        {
            MSlot ms = null;
            if (!string.IsNullOrEmpty(str))
            {
                ms = new MSlot();
                string[] parms = str.Split(',');
                for (int i = 0; i < parms.Length; i++)
                {
                    if (parms.Length > 0) ms.slot = parms[0];
                    // int.Parse throws FormatException if the second field is empty or not a
                    // number, as in "S1,,note".
                    if (parms.Length > 1) ms.maxSlot = int.Parse(parms[1]);
                    if (parms.Length > 2) ms.remark = parms[2];
                }
            }
            return ms;
        }
    }
}
