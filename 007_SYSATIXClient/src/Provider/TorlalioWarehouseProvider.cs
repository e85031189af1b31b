/*
 * Reuses WHWarehouseProvider unchanged, except that warehouses are parented by the Company field.
 */
using ALLATRO.Persistence;

namespace SYSATIX.Client.Provider
{
    public class TorlalioWarehouseProvider : WHWarehouseProvider
    {
        public TorlalioWarehouseProvider()
        {
        }

        public override string ParentFieldName
        {
            get { return "Company"; }
        }
    }
}
