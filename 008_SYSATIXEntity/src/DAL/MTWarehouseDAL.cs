namespace SYSATIX.Entity.DAL
{
    using System.Collections.Generic;
    using ALLATRO.Persistence;
    using BRAMENEX.Entity;

    /// <summary>
    /// The vehicle warehouses (WHWarehouse) of the companies, read once and kept for the process.
    /// </summary>
    public static class MTWarehouseDAL
    {
        private static PersistenceCollection<WHWarehouse> all;

        /// <summary>
        /// Every warehouse.
        /// </summary>
        public static List<WHWarehouse> GetWarehouses()
        {
            return new List<WHWarehouse>(Load(false));
        }

        /// <summary>
        /// The warehouses of a company (all of them when company is null); refresh reads them from the database again.
        /// </summary>
        public static List<WHWarehouse> GetWarehouses(string company, bool refresh)
        {
            return Load(refresh).FindAll(w => company == null || w.Company == company);
        }

        private static PersistenceCollection<WHWarehouse> Load(bool refresh)
        {
            lock (typeof(MTWarehouseDAL))
            {
                if (all == null || refresh)
                {
                    PersistenceCollection<WHWarehouse> list = new PersistenceCollection<WHWarehouse>();
                    list.Retrieve();
                    all = list;
                }
                return all;
            }
        }
    }
}
