/*
 * Keeps process-wide, lazily loaded copies of part definitions with their refills, series,
 * companies and warehouses, all served through one singleton. The singleton and every list are
 * created on first access with double-checked locking on one shared lock object. Lookups search
 * the cached list and, on a miss, read the single record from the database. Part and series hits
 * found that way are added to their list, while a company or warehouse hit discards its whole list
 * so the next access reloads it. RefreshCache and RefeshPartDefine drop or replace cached part
 * definitions.
 */
using System.Collections.Generic;
using System.Data;

using G2.XDB;
using ALLATRO.Persistence;

using PT.Entity;
using BRAMENEX.Entity;

namespace PT.Service
{
    public class PartServiceCache
    {
        #region Cache version

        public const string SP_PT_LIST_PART_DEFINE_ALL_WITH_REFILL = "SP_PT_LIST_PART_DEFINE_ALL_WITH_REFILL";
        /// <summary>
        /// Created on first Instance access; the constructor is private, so this is the only
        /// instance.
        /// </summary>
        private static PartServiceCache instance;
        private PersistenceCollection<PTPartDefine> partDefineList;
        private PersistenceCollection<MTTorlalioSeries> torlalioSeriesList;
        private PersistenceCollection<OGCompany> companyList;
        private PersistenceCollection<PTWarehouse> warehouseList;
        /// <summary>
        /// One lock guards singleton creation and all four lists. Monitor locks are re-entrant, so
        /// the loading getters may be called while this lock is already held.
        /// </summary>
        private static object locker = new object();

        public static PartServiceCache Instance
        {
            get
            {
                // Checked again inside the lock so two first callers cannot both construct an
                // instance.
                if (instance == null)
                {
                    lock (locker)
                    {
                        if (instance == null)
                        {
                            instance = new PartServiceCache();
                        }
                    }
                }
                return instance;
            }
        }

        private PartServiceCache()
        {
            
        }

        #region PartDefine
        public PersistenceCollection<PTPartDefine> PartDefineList
        {
            get
            {
                if (partDefineList == null)
                {
                    lock (locker)
                    {
                        if (partDefineList == null)
                        {
                            partDefineList = LoadPartDefine();
                        }
                    }
                }
                return partDefineList;
            }
        }

        /// <summary>
        /// Reads both result sets of one stored procedure from the TORLALIO database: part
        /// definitions first, then refills.
        /// </summary>
        private PersistenceCollection<PTPartDefine> LoadPartDefine()
        {
            PersistenceCollection<PTPartDefine> newPartDefines = new PersistenceCollection<PTPartDefine>();
            PersistenceCollection<PTRefill> refills = new PersistenceCollection<PTRefill>();

            Database db = DatabaseFactory.CreateDatabase("TORLALIO");
            DBCommandWrapper dbCommWrapper = db.GetStoredProcCommandWrapper(SP_PT_LIST_PART_DEFINE_ALL_WITH_REFILL, string.Empty);
            PTPartDefine emptyPartDefine = new PTPartDefine();
            PTRefill emptyRefill = new PTRefill();
            using (IDataReader reader = db.ExecuteReader(dbCommWrapper))
            {
                while (reader.Read())
                {
                    newPartDefines.Add(emptyPartDefine.FillEntity(reader));
                }
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        refills.Add(emptyRefill.FillEntity(reader));
                    }
                }
            }

            // Merges refills into parts in one forward pass. refillIndex only moves ahead, and
            // each part takes the consecutive refills matching its PartNo, stopping at the first
            // mismatch without consuming it, so both result sets must follow the same part order.
            // Example: with parts A, B, C and refills A, A, C, A takes indices 0 and 1, B finds C
            // at index 2 and takes none, and C takes index 2.
            int refillIndex = 0;
            for (int i = 0; i < newPartDefines.Count; i++)
            {
                emptyPartDefine = (PTPartDefine)newPartDefines[i];
                for (; refillIndex < refills.Count; refillIndex++)
                {
                    if (refills[refillIndex].PartNo == emptyPartDefine.PartNo)
                    {
                        emptyPartDefine.RefillList.Add(refills[refillIndex]);
                    }
                    else
                    {
                        break;
                    }
                }
                // Called on every part, including those with no refills, after its refills are
                // attached.
                emptyPartDefine.SetStatusWithSucessedSave();
            }
           
            return newPartDefines;
        }

        public void RefreshCache()
        {
            // Only part definitions are dropped. The next PartDefineList access reloads them,
            // while the other lists stay cached.
            lock (locker)
            {
                partDefineList = null;
            }
        }

        internal void RefeshPartDefine(PTPartDefine partDefine)
        {
            PTPartDefine pre;
            lock (locker)
            {
                // Replaces any cached entry with the same PartNo, or simply adds the part if none
                // was cached. Find, remove and add run under one lock, so GetPartDefine never sees
                // the part missing midway.
                pre = PartDefineList.Find(delegate(PTPartDefine item)
                {
                    return item.PartNo == partDefine.PartNo;
                });

                if (pre != null)
                {
                    PartDefineList.Remove(pre, false);
                }

                PartDefineList.Add(partDefine);
            }
        }

        internal PTPartDefine GetPartDefine(string partNo)
        {
            PTPartDefine partDefine;
            lock (locker)
            {
                partDefine = PartDefineList.Find(delegate(PTPartDefine item)
                {
                    return item.PartNo == partNo;
                });
            }

            // On a miss the database read runs outside the lock. A part not found in the database
            // is returned but not cached, so each such lookup queries again.
            if (partDefine == null)
            {
                partDefine = new PTPartDefine();
                partDefine.PartNo = partNo;
                partDefine.Retrieve();
                if (partDefine.IsPersistent)
                {
                    // The add happens under the lock, reusing an entry another caller cached first.
                    lock (locker)
                    {
                        PTPartDefine cached = PartDefineList.Find(delegate(PTPartDefine item)
                        {
                            return item.PartNo == partNo;
                        });
                        if (cached == null)
                        {
                            PartDefineList.Add(partDefine);
                        }
                        else
                        {
                            partDefine = cached;
                        }
                    }
                }
            }

            return partDefine;
        }
        #endregion

        #region Torlalio Series


        public PersistenceCollection<MTTorlalioSeries> TorlalioSeriesList
        {
            get
            {
                if (torlalioSeriesList == null)
                {
                    lock (locker)
                    {
                        if (torlalioSeriesList == null)
                        {
                            torlalioSeriesList = LoadTorlalioSeries();
                        }
                    }
                }
                return torlalioSeriesList;
            }
        }

        private PersistenceCollection<MTTorlalioSeries> LoadTorlalioSeries()
        {
            PersistenceCollection<MTTorlalioSeries> tempDefines
                = new PersistenceCollection<MTTorlalioSeries>();
            // Loaded once through the collection's own Retrieve; companies and warehouses use the
            // same loader shape.
            tempDefines.Retrieve();

            return tempDefines;
        }

        internal MTTorlalioSeries GetTorlalioSeries(string torlalioSeries)
        {
            MTTorlalioSeries torlalioSeriesDefine;
            lock (locker)
            {
                torlalioSeriesDefine
                    = TorlalioSeriesList.Find(delegate(MTTorlalioSeries item)
                         {
                             return item.TorlalioSeries == torlalioSeries;
                         });
            }

            // Same pattern as GetPartDefine: read outside the lock on a miss, add under the lock
            // only if still absent, and return uncached when not stored.
            if (torlalioSeriesDefine == null)
            {
                torlalioSeriesDefine = new MTTorlalioSeries();
                torlalioSeriesDefine.TorlalioSeries = torlalioSeries;
                torlalioSeriesDefine.Retrieve();
                if (torlalioSeriesDefine.IsPersistent)
                {
                    lock (locker)
                    {
                        MTTorlalioSeries cached = TorlalioSeriesList.Find(delegate(MTTorlalioSeries item)
                        {
                            return item.TorlalioSeries == torlalioSeries;
                        });
                        if (cached == null)
                        {
                            TorlalioSeriesList.Add(torlalioSeriesDefine);
                        }
                        else
                        {
                            torlalioSeriesDefine = cached;
                        }
                    }
                }
            }

            return torlalioSeriesDefine;
        }

        #endregion

        #region OrgDefines

        public PersistenceCollection<OGCompany> CompanyList
        {
            get
            {
                if (companyList == null)
                {
                    lock (locker)
                    {
                        if (companyList == null)
                        {
                            companyList = LoadCompanies();
                        }
                    }
                }
                return companyList;
            }
        }

        private PersistenceCollection<OGCompany> LoadCompanies()
        {
            PersistenceCollection<OGCompany> tempDefines
                        = new PersistenceCollection<OGCompany>();
            tempDefines.Retrieve();

            return tempDefines;
        }

        public OGCompany GetCompany(string companyCode)
        {
            // This search takes no lock, unlike the part and series lookups.
            OGCompany company
                = CompanyList.Find(delegate(OGCompany item)
                                     {
                                         return item.CompanyCode == companyCode;
                                     });

            if (company == null)
            {
                company = new OGCompany();
                company.CompanyCode = companyCode;
                company.Retrieve();
                // A company that exists but was not cached clears the whole list rather than being
                // added, so the next CompanyList access reloads everything. The retrieved object
                // is returned either way.
                if (company.IsPersistent)
                {
                    companyList = null;
                }
            }

            return company;
        }

        public void GetCurrAndSupperCompanies(string companyCode, ref List<string> companyList)
        {
            // Walks up the parent chain, appending the current code before recursing on
            // ParentCompany, and stops at the first code that does not resolve to a stored
            // company. Example: C3 with parent C2, whose parent C1 has no stored parent, yields
            // C3, C2, C1.
            OGCompany company = GetCompany(companyCode);
            if (company.IsPersistent)
            {
                companyList.Add(company.CompanyCode);
                GetCurrAndSupperCompanies(company.ParentCompany, ref companyList);
            }
        }

        public PersistenceCollection<PTWarehouse> WarehouseList
        {
            get
            {
                if (warehouseList == null)
                {
                    lock (locker)
                    {
                        if (warehouseList == null)
                        {
                            warehouseList = LoadWarehouses();
                        }
                    }
                }
                return warehouseList;
            }
        }

        private PersistenceCollection<PTWarehouse> LoadWarehouses()
        {
            PersistenceCollection<PTWarehouse> tempDefines
                = new PersistenceCollection<PTWarehouse>();
            tempDefines.Retrieve();

            return tempDefines;
        }

        public PTWarehouse GetWarehouse(string warehouseCode)
        {
            PTWarehouse warehouse
                = WarehouseList.Find(delegate(PTWarehouse item)
                                     {
                                         return item.WarehouseCode == warehouseCode;
                                     });

            if (warehouse == null)
            {
                warehouse = new PTWarehouse();
                warehouse.WarehouseCode = warehouseCode;
                warehouse.Retrieve();
                // Same reload-on-miss rule as GetCompany: the list is cleared, not extended.
                if (warehouse.IsPersistent)
                {
                    warehouseList = null;
                }
            }

            return warehouse;
        }

        #endregion
        #endregion
    }
}
