/*
 * Declares maintenance of PTPartDefine and PartDefineGroup, price synchronization from lists of
 * PTChargeRateImportForm, and charge rate changes. DoSynchChargeRate returns a list of import
 * forms. The query methods take a PartDefineCondition and return QueryResult-wrapped collections
 * of views or part defines.
 */
using System.Collections.Generic;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of PartDefineService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IPartDefineService
    {
        List<PTChargeRateImportForm> DoSynchChargeRate(List<PTChargeRateImportForm> needSynchsForms, bool isCreateAbsentPartDefine);
        void DoCreateAbsentPartDefine(List<PTChargeRateImportForm> needSynchsForms);
        PartDefineGroup GetPartDefineGroup(string companyCode, string partNo);
        PTPartDefine SavePartDefine(PTPartDefine partDefine);
        void DeletePart(string partNo);
        PartDefineGroup Save(PartDefineGroup partDefineGroup);
        void DoAllUpdateMnemonicSymbol();
        /// <summary>
        /// Three overloads take one form, a list of forms, or a list plus spName. A bare null
        /// converts to either of the first two parameter types, so pass a typed value to choose
        /// one.
        /// </summary>
        void DoChangeChargeRate(PTChargeRateChangeForm changeForm);
        void DoChangeChargeRate(List<PTChargeRateChangeForm> changeForms);
        void DoChangeChargeRate(List<PTChargeRateChangeForm> changeForms, string spName);
        QueryResult<PersistenceCollection<PTPartDefineView>> GetPartDefineViewList(PartDefineCondition condition);
        QueryResult<PersistenceCollection<PTPartDefineView>> QueryPartDefine(PartDefineCondition condition);
        QueryResult<PersistenceCollection<PTPartDefineView>> QueryPartDefineForPurchaseOrder(PartDefineCondition condition);
        QueryResult<PersistenceCollection<PTPartDefine>> QueryPartDefineSimple(PartDefineCondition partDefineCondition);
        List<PTPartPickup> FillPartNameAndSlots(string companyCode, string warehouseCode, List<string> partNos);
    }
}
