/*
 * Six slot levels with fixed integer values 0 to 5.
 */
namespace PRIROLOR.Entity
{
    using ALLATRO.Persistence;
    using System.Xml.Serialization;
   

    public enum WarehouseSlotType
    {
        库 = 0,
        仓 = 1,
        区 = 2,
        排 = 3,
        层 = 4,
        列 = 5
    }
}
