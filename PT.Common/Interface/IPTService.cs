/*
 * Declares assorted warehouse queries and maintenance: warehouse and organization lists, catalog
 * change queries and handling, and deletion of a part catalog or component by integer id, each
 * reporting a bool. Part info, transit and exchange lists come back as DataTable results, and
 * stock defines are imported as a collection.
 */
using System.Collections.Generic;
using System.Data;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of PTService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IPTService
    {
        PersistenceCollection<OGCompany> GetPTWarehouseList();
        PersistenceCollection<PTOrganizationObject> GetPTOrganizationObjectTreeView();
        PersistenceCollection<OGCompany> GetStockGuardTemplateList();
        QueryResult<PersistenceCollection<PTCatalogChange>> QueryCatalogChangeList(CatalogChangeCondition catalogChangeCondition);
        PTCatalogChange AutoHandleChange(string changeNo);
        List<PTPartCatalog> LoadLastPartCatalogs();
        bool DeletePartCatalogAll(int partCatalogId);
        bool DeletePartComponentAll(int partComponentId);
        QueryResult<DataTable> DoListPartInfo(PTInventoryCondition inventoryCondition);
        PersistenceCollection<PTPartItem> LoadPartItems(int partComponentId);
        /// <summary>
        /// Both DataTable queries take a warehouse code and a part number directly, with no
        /// condition object.
        /// </summary>
        QueryResult<DataTable> DoListTransitQuantity(string WarehouseCode,string partno);
        QueryResult<DataTable> DoListExchangePart(string WarehouseCode, string partno);
        bool DeleteWarehouse(PTWarehouse warehouse);
        void ImportStockDefines(PersistenceCollection<PTStockDefine> defineList);
    }
}
