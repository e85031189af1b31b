using ALLATRO.Persistence;
using G2.Factory;
using PT.Common.Interface;
using PT.Entity;

namespace PT.Client.StockTake.Controller
{
    /// <summary>The stocktake registrations (盘点) through the parts service IStocktakeService.</summary>
    public static class StocktakeController
    {
        private static IStocktakeService Service
        {
            get { return ClassFactroy.Create<IStocktakeService>(); }
        }

        /// <summary>The stock records of the condition's warehouse, slot and part, as stocktake registrations.</summary>
        public static QueryResult<PersistenceCollection<PTStocktakeRegistration>> DoStocktake4Inventory(PTInventoryCondition condition)
        {
            return Service.DoStocktake4Inventory(condition);
        }

        /// <summary>确认: the registrations' slots and stock are adjusted.</summary>
        public static PersistenceCollection<PTStocktakeRegistration> DoConfirm(PersistenceCollection<PTStocktakeRegistration> stocktakeList)
        {
            return Service.DoConfirm(stocktakeList);
        }
    }
}
