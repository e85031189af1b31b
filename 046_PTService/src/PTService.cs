/*
 * Serves part, warehouse and inventory queries and their maintenance operations, all through one
 * static database handle opened by the static constructor. Company and warehouse trees are loaded
 * as persistence collections, filtered by the company code in the current user session, with
 * related object types named in an include list. Inventory and transit lookups pass a condition
 * object's XML to a stored procedure, read the returned tables and record the elapsed time.
 * Deletes either call a stored procedure or first check for dependent rows and then cascade, and
 * stock-definition imports merge with stored rows, create missing slots and save both in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PT.Common.Interface;
using PT.Entity;
using BRAMENEX.Entity;
using G2.Glob;
using ALLATRO.Persistence;
using G2.XDB;
using G2.Session;
using G2.Transactions;

namespace PT.Service
{
    public class PTService : GMarshalByRefObject,IPTService
    {
        /// <summary>
        /// Names of the stored procedures called by the query methods below; the two delete
        /// procedures are named inline where they are used.
        /// </summary>
        private const string SP_PT_LIST_CATALOG_CHANGE = "SP_PT_LIST_CATALOG_CHANGE";
        //列出库存信息
        private const string SP_PT_LIST_PART_WITH_INVENTORY = "SP_PT_LIST_PART_WITH_INVENTORY";
        private const string SP_PT_LIST_PART_TRANSIT_QUANTITY = "SP_PT_LIST_PART_TRANSIT_QUANTITY";        
        /// <summary>
        /// Internal, so other types in the assembly can use the same handle; the static constructor
        /// assigns it before any member of this class runs.
        /// </summary>
        internal static Database xdb;
        static PTService()
        {
            // One static database handle for the TORLALIO connection is shared by every call to this
            // service.
            xdb = DatabaseFactory.CreateDatabase("TORLALIO");
        }

        #region IPTService 成员

        /// <summary>
        /// 查询中心仓库列表
        /// 中心仓库列表不按工厂区分
        /// </summary>
        /// <returns></returns>
        public PersistenceCollection<OGCompany> GetPTWarehouseList()
        {
            // Type names of the related objects to load with each company, so each company's
            // warehouse list is filled by the same retrieve.
            string[] includeObjectNames = new string[] { typeof(OGCompany).Name, typeof(PTWarehouse).Name };
            List<QLCondition> conditionList = new List<QLCondition>();
            // The only condition is an exact match on the session's company code, so at most the
            // companies with that code come back, whether active or not.
            conditionList.Add(new QLCondition(SelectionTypes.CONSTRAINT_EQUAL,
                                              OGCompany.FieldNameCompanyCode,
                                              G2UserSession.Current.CompanyCode));

            PersistenceCollection<OGCompany> companyList = new PersistenceCollection<OGCompany>();
            companyList.RetrieveAll(conditionList.ToArray(), includeObjectNames);
            // Runs on every loaded company's warehouse list before the collection is returned.
            companyList.ForEach(c => c.PTWarehouseList.RestSeftRelation());
            return companyList;
        }
        /// <summary>
        /// 取基础公司数据，添加过滤条件
        /// </summary>
        /// <returns></returns>
        private List<QLCondition> FilterCompany()
        {
            // Starts from the condition list built by the OGCompany helper for the company-code
            // field, then adds an IsActivity = true constraint so inactive companies are dropped.
            List<QLCondition> conditionList = OGCompany.BuildDataConditionServiceInService(OGCompany.FieldNameCompanyCode, null, true);
            conditionList.Add(new QLCondition(SelectionTypes.CONSTRAINT_EQUAL, "IsActivity", true));
            return conditionList;
        }
        /// <summary>
        /// 取树结构可以树形结构显示的库存库列表 中心库为公司唯一
        /// </summary>
        public PersistenceCollection<PTOrganizationObject> GetPTOrganizationObjectTreeView()
        {
            string[] includeObjectNames = new string[] { typeof(OGCompany).Name, typeof(PTWarehouse).Name };
            PersistenceCollection<OGCompany> companyCollection = new PersistenceCollection<OGCompany>();
            // A session whose company code equals GlobParamers.CompanyCode gets every active
            // company whose code contains the group company code; any other session falls back to
            // the FilterCompany conditions.
            if (G2UserSession.GetUserSession().CompanyCode.Equals(GlobParamers.CompanyCode))
            {
                companyCollection.RetrieveAll(new QLCondition[]{new QLCondition(SelectionTypes.CONSTRAINT_CONTAIN,
                                              OGCompany.FieldNameCompanyCode,
                                              GlobParamers.GroupCompanyCode)
                                              ,
                                              new QLCondition(SelectionTypes.CONSTRAINT_EQUAL,
                                              OGCompany.FieldNameIsActivity,
                                              true)
                                              }, includeObjectNames);
            }
            else
            {
                List<QLCondition> conditionList = FilterCompany();
                companyCollection.RetrieveAll(conditionList.ToArray(), includeObjectNames);
            }
            PersistenceCollection<PTOrganizationObject> list = new PersistenceCollection<PTOrganizationObject>();
            // Flattens the tree into one list with each company followed by its own warehouses;
            // companies A (W1, W2) and B (none) give [A, W1, W2, B].
            companyCollection.ForEach(c =>
                                          {
                                              list.Add(new PTOrganizationObject(c));
                                              c.PTWarehouseList.ForEach(w => list.Add(new PTOrganizationObject(w)));
                                          }
                );
            return list;
        }
        /// <summary>
        /// 查询库存预警信息组织方式为按工厂进行组织
        /// </summary>
        /// <returns></returns>
        public PersistenceCollection<OGCompany> GetStockGuardTemplateList()
        {
            // Four related types are loaded in one retrieve: companies, their warehouses, and the
            // stock guard templates with their detail rows.
            string[] includeObjectNames = new string[]
                                              {
                                                  typeof (OGCompany).Name, 
                                                  typeof (PTWarehouse).Name, 
                                                  typeof (PTStockGuardTemplate).Name,
                                                  typeof (PTStockGuardTemplateDetail).Name
                                              };
            PersistenceCollection<OGCompany> companyCollection = new PersistenceCollection<OGCompany>();
            // Unlike GetPTWarehouseList, this uses a start-with match, so a session code "01" also
            // brings back active companies coded "0102" or "0199".
            companyCollection.RetrieveAll(new QLCondition[]{
            new QLCondition()
                                              {
                                                  // Reads the property name by reflection, which gives
                                                  // the string "CompanyCode".
                                                  DataField = typeof (OGCompany).GetProperty("CompanyCode").Name,
                                                  SelectionType = SelectionTypes.CONSTRAINT_START_WITH,
                                                  DataObject = G2UserSession.GetUserSession().CompanyCode
                                              },
            new QLCondition
                                              {
                                                  SelectionType = SelectionTypes.CONSTRAINT_EQUAL,
                                                  DataField = OGCompany .FieldNameIsActivity,
                                                  DataObject = true
                                              }}, includeObjectNames);
            companyCollection.ForEach(itemCompany =>
                                          {
                                              //过滤外部仓库列表
                                              PersistenceCollection<PTWarehouse> warehouseList = itemCompany.PTWarehouseList;
                                              // Walks backwards so removing entry i never shifts
                                              // an entry not yet visited; with three warehouses
                                              // the indexes go 2, 1, 0.
                                              for (int i = warehouseList.Count - 1; i > -1; i--)
                                              {
                                                  // Only warehouses flagged as visible to outside
                                                  // callers stay in the returned tree.
                                                  if (!warehouseList[i].IsVisibleForOutside)
                                                  {
                                                      warehouseList.Remove(warehouseList[i]);
                                                  }
                                              }
                                              itemCompany.PTWarehouseList.RestSeftRelation();
                                          });
            return companyCollection;
        }

        

        /// <summary>
        /// 查询工程变更编辑单主单/明细列表
        /// </summary>
        /// <param name="catalogChangeCondition"></param>
        /// <returns></returns>
        public QueryResult<PersistenceCollection<PTCatalogChange>> QueryCatalogChangeList(CatalogChangeCondition catalogChangeCondition)
        {
            // The condition's XML is the only procedure argument; the throwaway PTCatalogChange
            // instance only supplies the FillEntity method used to build each result entity from
            // the returned data.
            return DataAccessHelper.QueryBySP<PTCatalogChange>(xdb,SP_PT_LIST_CATALOG_CHANGE,catalogChangeCondition.GetXml(),new FillEntityDelegate<PTCatalogChange>(new PTCatalogChange().FillEntity));
        }

        /// <summary>
        /// 执行一个工程变更编辑单
        /// </summary>
        /// <param name="changeNo"></param>
        /// <returns></returns>
        public PTCatalogChange AutoHandleChange(string changeNo)
        {
            // All of the change handling is done by a new RefillBuilder per call; this method only
            // forwards the change number and its result.
            RefillBuilder refillBuilder = new RefillBuilder();
            return refillBuilder.AutoHandleChange(changeNo);
        }

        /// <summary>
        /// 获得部品目录表的最新信息,根据设计型号和内部型号确定某段时间内的最新版本
        /// 为方便系统的拓展，想要获得最新的部品概要信息，使用此方法也不失为一种方法
        /// </summary>
        /// <returns></returns>
        public List<PTPartCatalog> LoadLastPartCatalogs()
        {
            PersistenceCollection<PTPartCatalog> lists = new PersistenceCollection<PTPartCatalog>();
            // Retrieve with no condition loads every part catalog row before sorting and filtering
            // in memory.
            lists.Retrieve();
            // The loop below keeps only the first row of each run sharing DesignTorlalioSeries and
            // FactoryManageCode, so which version survives depends on the order
            // PTPartCatalog.Compare gives. Sorted rows (S1,F1,v3), (S1,F1,v2), (S2,F1,v1) keep v3
            // and v1.
            List<PTPartCatalog> catalogs = lists.Sort(PTPartCatalog.Compare);
            List<PTPartCatalog> newCatalogs =new List<PTPartCatalog>();
            PTPartCatalog luastPartCatalog = null;
            foreach (PTPartCatalog catalog in catalogs)
            {
                // Rows are compared only with the last kept row, so rows of the same group must be
                // adjacent after sorting or that group appears more than once.
                if(luastPartCatalog==null || (luastPartCatalog.DesignTorlalioSeries!=catalog.DesignTorlalioSeries) || (luastPartCatalog.FactoryManageCode != catalog.FactoryManageCode))
                {
                    newCatalogs.Add(catalog);
                    luastPartCatalog = catalog;
                }
            }
            return newCatalogs;
        }
        /// <summary>
        /// 删除某一特定型号代码的信息
        /// </summary>
        /// <param name="partCatalogId"></param>
        /// <returns></returns>
        public bool DeletePartCatalogAll(int partCatalogId)
        {
            // On success this returns true; any exception is rethrown after result is set, so
            // callers get either true or the exception.
            bool result = true;
            try
            {
                DBCommandWrapper commandWrapper =
                    xdb.GetStoredProcCommandWrapper("SP_PT_DELETE_PART_CATALOG_ALL", partCatalogId);
                // ExecuteScalar is called only for the procedure's side effect; its return value
                // is discarded.
                xdb.ExecuteScalar(commandWrapper);
            }
            catch (Exception e)
            {
                result = false;
                throw e;
            }
            return result;
        }
        /// <summary>
        /// 删除某个部品或部组
        /// </summary>
        /// <param name="partComponentId">部品部组的Id</param>
        public bool DeletePartComponentAll(int partComponentId)
        {
            bool result = true;
            try
            {
                // Same pattern as DeletePartCatalogAll: the stored procedure takes only the id,
                // and any error reaches the caller.
                DBCommandWrapper commandWrapper = xdb.GetStoredProcCommandWrapper("SP_PT_DELETE_PART_COMPONENT_ALL",
                                                                                  partComponentId);
                xdb.ExecuteScalar(commandWrapper);
            }
            catch (Exception e)
            {
                result = false;
                throw e;
            }
            return result;
        }
        /// <summary>
        /// 查询库存信息
        /// </summary>
        public QueryResult<DataTable> DoListPartInfo(PTInventoryCondition inventoryCondition)
        {
            try
            {
                QueryResult<DataTable> result = new QueryResult<DataTable>();
                // PagerInfo is created here because the second result table fills its counts
                // below.
                result.PagerInfo = new PagerInfo();
                DateTime dt_Start = System.DateTime.Now;
                DBCommandWrapper commandWrapper =
                    xdb.GetStoredProcCommandWrapper(SP_PT_LIST_PART_WITH_INVENTORY, inventoryCondition.GetXml());
                // The procedure returns two tables: the first holds the rows of the requested
                // page, the second a single row with RecordCount and PageCount.
                DataSet dataSet = xdb.ExecuteDataSet(commandWrapper);
                result.ResultObject = dataSet.Tables[0];
                // If the second table is missing or empty this indexing throws, and the catch
                // below wraps that error like any other.
                result.PagerInfo.RecordCount = ConvertHelper.ConvertTo<int>(dataSet.Tables[1].Rows[0]["RecordCount"]);
                result.PagerInfo.PageCount = ConvertHelper.ConvertTo<int>(dataSet.Tables[1].Rows[0]["PageCount"]);
                DateTime dt_End = System.DateTime.Now;
                TimeSpan dt = dt_End.Subtract(dt_Start);
                // Elapsed wall-clock time between building the command and reading the results,
                // cut to whole milliseconds; 1.8 s becomes 1800.
                result.ExcutedTime = (Int32)dt.TotalMilliseconds;
                return result;
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a plain Exception whose message has a fixed prefix
                // and which keeps the original as the inner exception.
                throw new Exception("查询出错:" + ex.Message, ex);
            }
        }

        /// <summary>
        /// 查询部品部组的构成列表
        /// </summary>
        /// <param name="partComponentId"></param>
        /// <returns></returns>
        public PersistenceCollection<PTPartItem> LoadPartItems(int partComponentId)
        {
            PersistenceCollection<PTPartItem> items = new PersistenceCollection<PTPartItem>();
            // Loads only the items whose PartComponentId equals the given id.
            items.Retrieve(new QLCondition(SelectionTypes.CONSTRAINT_EQUAL, "PartComponentId", partComponentId));

            //单位
            foreach (PTPartItem item in items)
            {
                // A persisted part define supplies the unit; otherwise the item gets a fixed
                // default unit string.
                PTPartDefine define = PartServiceCache.Instance.GetPartDefine(item.PartNo);
                if (define.IsPersistent)
                {
                    item.Unit = define.Unit;
                }
                else
                {
                    item.Unit = "件";
                }
            }
            return items;
        }

        public QueryResult<DataTable> DoListTransitQuantity(string WarehouseCode,string partno)
        {
            try
            {
                QueryResult<DataTable> result=new QueryResult<DataTable>() ;
                // PagerInfo is created but never filled, since only the first result table of this
                // procedure is read.
                result.PagerInfo = new PagerInfo();
                DateTime dt_Start = System.DateTime.Now;
                // The warehouse code and part number are wrapped in a purchase-details condition
                // so the procedure gets them as the condition's XML.
                PTPurchaseDetailsSumCondition p = new PTPurchaseDetailsSumCondition();
                p.WarehouseCode = WarehouseCode;
                p.PartNo = partno;
                DBCommandWrapper commandWrapper = xdb.GetStoredProcCommandWrapper(SP_PT_LIST_PART_TRANSIT_QUANTITY, p.GetXml());
                DataSet dataSet = xdb.ExecuteDataSet(commandWrapper);
                result.ResultObject = dataSet.Tables[0];
                DateTime dt_End = System.DateTime.Now;
                TimeSpan dt = dt_End.Subtract(dt_Start);
                result.ExcutedTime = (Int32)dt.TotalMilliseconds;
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("查询出错:" + ex.Message, ex);
            }
        }
        /// <summary>
        /// Collects the inventory rows of every refill part listed on the given part's define, in
        /// one warehouse, into a single table.
        /// </summary>
        public QueryResult<DataTable> DoListExchangePart(string WarehouseCode, string partno)
        {
            QueryResult<DataTable> result=new QueryResult<DataTable>() ;
            DataTable resultTable = null;
            // Returns an empty DataTable, with no PagerInfo set, when the define is not persisted
            // or has no refill entries.
            PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(partno);
            if (partDefine.IsPersistent)
            {
                foreach (PTRefill re in partDefine.RefillList)
                {
                    PTInventoryCondition cond = new PTInventoryCondition();
                    cond.PartNo = re.RefillPartNo;
                    cond.WarehouseCode = WarehouseCode;
                    // Each refill part is looked up with its own DoListPartInfo call, so any error
                    // from one arrives already wrapped and stops the whole loop.
                    QueryResult<DataTable> queryResult = DoListPartInfo(cond);
                    if (resultTable == null)
                    {
                        // The first result table is kept and each later table is merged into it,
                        // so page counts from the separate queries are not carried into the
                        // result.
                        resultTable = queryResult.ResultObject;
                    }
                    else
                    {
                        resultTable.Merge(queryResult.ResultObject);
                    }
                }
            }
            result.ResultObject = resultTable == null ? new DataTable() : resultTable;
            return result;
        }
        #endregion

        /// <summary>
        /// 删除仓库，仓库下没有子仓库的情况下可以被删除
        /// </summary>
        /// <param name="warehouse"></param>
        /// <returns></returns>
        public bool DeleteWarehouse(PTWarehouse warehouse)
        {
            //仓库下如果存在子仓库，则不能删除
            PersistenceCollection<PTWarehouse> subWarehouses = new PersistenceCollection<PTWarehouse>();
            // Three checks run in order (sub-warehouses whose MainWarehouse is this code,
            // inventory rows, stock guard templates); the first one that finds rows throws an
            // ApplicationException naming the warehouse code and name.
            subWarehouses.Retrieve(new QLCondition(SelectionTypes.CONSTRAINT_EQUAL, 
                                    "MainWarehouse", 
                                    warehouse.WarehouseCode));
            if(subWarehouses.Count>0)
            {
                throw new ApplicationException(string.Format("仓库{0}({1})存在子仓库，不能直接删除！",
                                                             warehouse.WarehouseCode,
                                                             warehouse.WarehouseName)); 
            }
            //库存模板是否存在
            PersistenceCollection<PTInventory> inventoryAboutTheWarehouses = new PersistenceCollection<PTInventory>() ;
            inventoryAboutTheWarehouses.Retrieve(new QLCondition(SelectionTypes.CONSTRAINT_EQUAL, "WarehouseCode", warehouse.WarehouseCode) );
            if(inventoryAboutTheWarehouses.Count > 0)
            {
                throw new ApplicationException(string.Format("仓库{0}({1})存在【库存数据】，不能直接删除，请先清理【库存记录】后再重试！", warehouse.WarehouseCode, warehouse.WarehouseName )); 
            }
            //预警模板信息是否存在
            PersistenceCollection<PTStockGuardTemplate> guardTemplate=new PersistenceCollection<PTStockGuardTemplate>();
            guardTemplate.Retrieve(new QLCondition(SelectionTypes.CONSTRAINT_EQUAL,"WarehouseCode",warehouse.WarehouseCode));
            if (guardTemplate.Count > 0)
            {
                throw new ApplicationException(string.Format("仓库{0}({1})存在【预警模板信息】，不能直接删除，请先删除【预警模板信息】后再重试！", warehouse.WarehouseCode, warehouse.WarehouseName));
            }
            #region 删除的实际操作
            // The warehouse's related objects are loaded first so DeleteAll can act on the
            // PTWarehouse and PTSlots types it is given; its result is returned as is.
            warehouse.RetrieveAll();
            return warehouse.DeleteAll(new List<string>{"PTWarehouse", "PTSlots"});
            #endregion
            
        }

        /// <summary>
        /// 导入最后一次盘点时间,包括所有的工厂数据,没有效验过公司代码,假设公司
        /// 登录的公司代码都是唯一的
        /// </summary>
        public void ImportStockDefines(PersistenceCollection<PTStockDefine> defineList)
        {
            // A null or empty list returns at once and nothing is saved.
            if(defineList==null || defineList.Count==0) return;
            // The warehouse and control company of the first entry are used for the whole import,
            // including the lookup of stored rows and any new slots.
            string warehouseCode = defineList[0].WarehouseCode;
            string supDepCode = defineList[0].ControlCompany;
            //查询仓库下所有库存信息
            PersistenceCollection<PTStockDefine> all = new PersistenceCollection<PTStockDefine>();
            // Loads every stored stock define of that warehouse so imported entries can be matched
            // to existing rows.
            all.Retrieve(new QLCondition(SelectionTypes.CONSTRAINT_EQUAL, "WarehouseCode", warehouseCode ));

            //迭代检索出库存定义中需要更新的库存信息
            foreach (PTStockDefine define in all)
            {
                // Matches by PartNo only; if the import holds the same part twice, Find returns
                // the first entry and only that one is updated.
                PTStockDefine item = defineList.Find(define1 => define1.PartNo == define.PartNo);
                if(item!=null)
                {
                    // Slot, maximum and minimum stock are saved before SetPropertiesValue and
                    // written back after it, so those three keep their imported values whatever
                    // that call changes; the matched entry is then flagged persistent.
                    string slot = item.ReferSlot;
                    decimal maxStock = item.MaxStock;
                    decimal minStock = item.MinStock;
                    item.SetPropertiesValue(define);
                    item.ReferSlot = slot;
                    item.MaxStock = maxStock;
                    item.MinStock = minStock;
                    item.IsPersistent = true;
                }
            }

            //导入的时候只保存了wc级别的商品架，如果商品架在库存表中并且在商品架表中不存在，则导致保存失败
            //创建参照架
            List<string> slotStrings = new List<string>();
            // Builds the distinct, non-empty ReferSlot values of the import; entries "A1", "A1",
            // "" and "B2" give ["A1", "B2"].
            foreach (PTStockDefine define in defineList)
            {
                if(!string.IsNullOrEmpty(define.ReferSlot) && !slotStrings.Contains(define.ReferSlot))
                {
                    slotStrings.Add(define.ReferSlot);       
                }
            }
            PersistenceCollection<PTSlots> slots = new PersistenceCollection<PTSlots>();
            // Loads the slots that already exist with those codes and strikes them from the list,
            // leaving only codes that still need a slot row.
            slots.Retrieve(new QLCondition(SelectionTypes.CONSTRAINT_IN, "Slot", slotStrings.ToArray()));
            foreach (PTSlots item in slots)
            {
                PTSlots slot = item;
                if(slotStrings.Contains(slot.Slot))
                {
                    slotStrings.Remove(slot.Slot);
                }
            }
            //遍历还没有取到商品架
            slots = new PersistenceCollection<PTSlots>();
            // Each missing code becomes a new slot with fixed level and type strings, storage
            // allowed, and the first entry's warehouse and control company.
            foreach (string slotStr in slotStrings)
            {
                PTSlots slot = new PTSlots();
                slot.Slot = slotStr;
                slot.SlotLevel = "格";
                slot.SlotType = "特殊";
                slot.WarehouseCode = warehouseCode;
                slot.AllowStore = true;
                slot.ControlCompany = supDepCode;
                slots.Add(slot);
            }
            // Slots are saved before the defines that refer to them, both inside one Required
            // transaction context.
            using (TransactionContext context=TransactionContextFactory.GetContext(TransactionAffinity.Required))
            {
                try
                {
                    // Enter sits inside the try, so a failure while entering also votes rollback.
                    context.Enter();
                    slots.Save();//保存创建的架
                    defineList.Save();//保存当前库存
                    context.VoteCommit();
                }
                catch (Exception ex)
                {
                    context.VoteRollback();
                    // Any save failure rolls back and is rethrown as an ApplicationException with
                    // a fixed message prefix and the original as the inner exception.
                    throw new ApplicationException("保存库存信息失败！" + ex.Message,ex);
                }
            }

        }
    }
}
