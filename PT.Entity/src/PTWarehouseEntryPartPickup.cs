using System;

namespace PT.Entity
{
    /// <summary>
    /// 入库验货行: a part of a warehouse entry as the hand-held check found it: crate, slot, the
    /// quantity issued and the quantity checked.
    /// </summary>
    [Serializable]
    public class PTWarehouseEntryPartPickup
    {
        public string PartNo { get; set; }
        public string PartName { get; set; }
        public string Slot { get; set; }
        public string PaperCrateNumber { get; set; }
        public int IssueQuantity { get; set; }
        public int ActualQuantity { get; set; }

        /// <summary>A new checked line of the entry (added to its PickupList).</summary>
        public static PTWarehouseEntryPartPickup CreatePartPickup(PTWarehouseEntry entry, string partNo, int actualQuantity, string slot, string paperCrateNumber)
        {
            PTWarehouseEntryPartPickup pickup = new PTWarehouseEntryPartPickup();
            pickup.PartNo = partNo;
            pickup.ActualQuantity = actualQuantity;
            pickup.Slot = slot;
            pickup.PaperCrateNumber = paperCrateNumber;
            entry.PickupList.Add(pickup);
            return pickup;
        }
    }
}
