/*
 * Seven stock states with fixed integer values 0 to 6.
 */
namespace PRIROLOR.Entity
{
    public enum StockStatus
    {
        适销 = 0,
        不适销 = 1,
        出样 = 2,
        使用 = 3,
        在途 = 4,
        丢失 = 5,
        报废 = 6
    }
}
