/*
 * Imports charge-rate forms, keeps part definitions and their stock definitions up to date, and
 * runs part queries. Importing first finds forms whose part number is not in PartServiceCache,
 * then either generates definitions for those parts or marks those forms failed. It then builds
 * new charge rates and fits each one into the stored history for the same part and effective date
 * by setting expiry dates. Definitions and rates are saved together in a new transaction, and the
 * result is written back onto each form. Forms marked failed are skipped by every later step.
 * After writing definitions, the code refreshes the shared cache so later lookups find them.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using G2.XDB;
using G2.Session;
using ALLATRO.Utils;
using G2.Glob;
using PT.Common.Interface;
using PT.Entity;
using G2.Factory;
using G2.Transactions;
using PT.Entity.Types;

namespace PT.Service
{
    /// <summary>
    /// Service entry point for part definitions, charge-rate imports and rate changes.
    /// </summary>
    public class PartDefineService : BaseService, IPartDefineService
    {
        private const string SP_PT_LIST_PART_DEFINE = "SP_PT_LIST_PART_DEFINE";
        public const string SP_PT_LIST_PART_DEFINE_VIEW = "SP_PT_LIST_PART_DEFINE_VIEW";
        private const string SP_PT_LIST_PART_DEFINE_FOR_PURCHASE = "SP_PT_LIST_PART_DEFINE_FOR_PURCHASE";
        private const string SP_PT_LIST_PART_DEFINE_SIMPLE = "SP_PT_LIST_PART_DEFINE_SIMPLE";

        /// <summary>
        /// One static instance shared by all service objects; only GetPartDefineGroup uses it.
        /// </summary>
        private static IChargeRateService chargeRateService = new ChargeRateService();
        #region IPartDefineService
        /// <summary>
        /// Mutates and returns the same list. CreateAbsentParts must run first because it clears
        /// ImportDesc, prepares definitions for missing parts and fails forms whose part is missing
        /// when creation is off.
        /// </summary>
        public List<PTChargeRateImportForm> DoSynchChargeRate(List<PTChargeRateImportForm> needSynchsForms, bool isCreateAbsentPartDefine)
        {
            PersistenceCollection<PTPartDefine> absensePartList;
            CreateAbsentParts(needSynchsForms, isCreateAbsentPartDefine, out absensePartList);

            #region
            // The latest effective date among non-failed forms becomes the history cut-off; if
            // every form failed, it stays at MinValue and the part list is empty.
            DateTime maxDate = DateTime.MinValue;
            List<string> partNos = new List<string>();
            foreach (PTChargeRateImportForm form in needSynchsForms)
            {
                if (form.ImportStatus == PTChargeRateImportStatusType.failed) continue;
                // This check comes before the date comparison, so only the first non-failed form
                // of each part number affects maxDate.
                if (partNos.Contains(form.PartNo)) continue;
                partNos.Add(form.PartNo);

                if (maxDate < form.EffectiveDate) maxDate = form.EffectiveDate;
            }
            string companyCodeSRC = G2UserSession.Current.CompanyCode;
            // History is queried for the session company only, for every collected part number in
            // one call.
            ChargeRateCondition condition = ChargeRateCondition.CreateHistoryCondition(companyCodeSRC);
            condition.CutOffDatetime = maxDate;
            condition.QueryDatetime = DateTime.Now;
            condition.MultiPartNos = string.Join(",", partNos.ToArray());

            IChargeRateService historyRateService = ClassFactroy.Create<IChargeRateService>();
            QueryResult<PersistenceCollection<PTChargeRate>> historyRates = historyRateService.QueryChargeRate(condition);
            #endregion

            PersistenceCollection<PTChargeRate> chargeRates = new PersistenceCollection<PTChargeRate>();
            // Generated definitions are not saved yet, so they are not in the cache; the fallback
            // below finds them in absensePartList.
            PersistenceCollection<PTPartDefine> absensePartListForCond = PartServiceCache.Instance.PartDefineList;
            foreach (PTChargeRateImportForm form in needSynchsForms)
            {
                if (form.ImportStatus == PTChargeRateImportStatusType.failed)
                    continue;

                #region
                PTPartDefine partDef = absensePartListForCond.Find(item => item.PartNo == form.PartNo);
                if (partDef == null)
                    partDef = absensePartList.Find(item => item.PartNo == form.PartNo);
                #endregion

                // Verify sits outside the transaction block, so an exception from it leaves the
                // method before anything is saved.
                PTChargeRate newCr = form.GenerateChargeRate(partDef, companyCodeSRC);
                newCr.Verify();
                chargeRates.Add(newCr);

                // Both start as newCr, meaning no neighbour found yet. pervCharge ends as the
                // latest history row modified at or before newCr, and nextCharge as the earliest
                // modified at or after it. Example: rows modified at 9:00 and 10:00 with newCr at
                // 9:30 give pervCharge 9:00 and nextCharge 10:00. A row modified at exactly
                // newCr's time meets both tests.
                PTChargeRate pervCharge = newCr;
                PTChargeRate nextCharge = newCr;
                foreach (PTChargeRate oldRate in historyRates.ResultObject)
                {
                    if (oldRate.PartNo == form.PartNo && oldRate.EffectiveDate == form.EffectiveDate)
                    {
                        // The first match replaces the newCr marker; each later match replaces it
                        // only if it was not modified earlier than the current candidate.
                        if (oldRate.ModifiedDate <= newCr.ModifiedDate && (object.ReferenceEquals(pervCharge, newCr) || oldRate.ModifiedDate >= pervCharge.ModifiedDate))
                        {
                            pervCharge = oldRate;
                        }
                        // nextCharge also starts as newCr; any row modified at or after newCr
                        // matches first, and each later match moves the upper bound down.
                        if (oldRate.ModifiedDate >= newCr.ModifiedDate && (object.ReferenceEquals(nextCharge, newCr) || oldRate.ModifiedDate <= nextCharge.ModifiedDate))
                        {
                            nextCharge = oldRate;
                        }
                    }
                }
                // The older row now expires when the new rate was modified, and it joins the batch
                // so it is updated together with the new rate.
                if (!object.ReferenceEquals(pervCharge, newCr))
                {
                    pervCharge.ExpiredDate = newCr.ModifiedDate;
                    chargeRates.Add(pervCharge);
                }
                // The new rate expires where the later row starts; that later row is only read,
                // not saved.
                if (!object.ReferenceEquals(nextCharge, newCr))
                {
                    newCr.ExpiredDate = nextCharge.ModifiedDate;
                }

            }

            // RequiresNew gives this block its own transaction, so generated definitions and rates
            // commit or roll back together.
            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew))
            {
                try
                {
                    ctx.Enter();

                    // Definitions are saved before rates, and the cache is refreshed at that
                    // point.
                    SaveAbsensePartList(absensePartList);
                    // Forms are marked success only when Save returns true; otherwise the commit
                    // still runs and each form keeps its earlier status. The text is appended to
                    // whatever CreateAbsentParts wrote.
                    if (chargeRates.Save())
                    {
                        foreach (PTChargeRateImportForm form in needSynchsForms)
                        {
                            if (form.ImportStatus == PTChargeRateImportStatusType.failed)
                                continue;

                            form.ImportStatus = PTChargeRateImportStatusType.success;
                            form.ImportDesc += " 价格已生成";
                        }
                    }
                    ctx.VoteCommit();
                }
                catch (Exception ex)
                {
                    // Any failure turns every non-failed form into error with the exception
                    // message, replacing its description.
                    ctx.VoteRollback();
                    foreach (PTChargeRateImportForm form in needSynchsForms)
                    {
                        if (form.ImportStatus == PTChargeRateImportStatusType.failed)
                            continue;

                        form.ImportStatus = PTChargeRateImportStatusType.error;
                        form.ImportDesc = ex.Message;
                    }
                }
            }

            return needSynchsForms;
        }


        /// <summary>
        /// Always generates definitions for missing parts but writes no charge rates; the forms
        /// only get a description.
        /// </summary>
        public void DoCreateAbsentPartDefine(List<PTChargeRateImportForm> needSynchsForms)
        {
            PersistenceCollection<PTPartDefine> absensePartList;
            CreateAbsentParts(needSynchsForms, true, out absensePartList);

            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew))
            {
                try
                {
                    ctx.Enter();

                    SaveAbsensePartList(absensePartList);
                    ctx.VoteCommit();
                    foreach (PTChargeRateImportForm form in needSynchsForms)
                    {
                        // Every form whose part had no definition finds its generated entry here,
                        // because entries are unique per PartNo; the other forms' parts already
                        // existed.
                        if (null == absensePartList.Find(item => item.PartNo == form.PartNo))
                        {
                            form.ImportDesc = "配件已存在,但还没同步费率";
                            continue;
                        }
                        form.ImportDesc = "完成新增配件,但还没同步费率";
                    }
                }
                catch (Exception ex)
                {
                    // Here a failure marks forms failed, unlike DoSynchChargeRate, which marks
                    // them error.
                    ctx.VoteRollback();
                    foreach (PTChargeRateImportForm form in needSynchsForms)
                    {
                        if (form.ImportStatus == PTChargeRateImportStatusType.failed)
                            continue;

                        form.ImportStatus = PTChargeRateImportStatusType.failed;
                        form.ImportDesc = ex.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every form's ImportDesc but not its ImportStatus. The out collection is always
        /// assigned, and is empty when no part is missing or creation is off.
        /// </summary>
        private void CreateAbsentParts(List<PTChargeRateImportForm> needSynchsForms, bool needCreateAbsentPartDefine, out PersistenceCollection<PTPartDefine> absensePartList)
        {
            needSynchsForms.ForEach(item => { item.ImportDesc = string.Empty; });
            PersistenceCollection<PTPartDefine> defineList = PartServiceCache.Instance.PartDefineList;
            // A form counts as absent when no cached definition has the same PartNo. Duplicate
            // rows for one absent part yield only one generated definition.
            List<PTChargeRateImportForm> hasNoDefineForms = needSynchsForms.FindAll(item =>
            {
                PTPartDefine found = defineList.Find(
                    part => part.PartNo == item.PartNo
                );
                return (null == found);
            });

            absensePartList = new PersistenceCollection<PTPartDefine>();
            if (needCreateAbsentPartDefine)
            {
                foreach (PTChargeRateImportForm form in hasNoDefineForms)
                {
                    // The company code comes from G2UserSession.GetUserSession(), while the other
                    // methods read G2UserSession.Current.
                    PTPartDefine definedPart = form.GeneratePartDefine(G2UserSession.GetUserSession().CompanyCode);
                    form.ImportDesc = "已新增配件";

                    // Several forms for one missing part produce a single definition; the first
                    // form's generated definition is the one kept.
                    if (null == absensePartList.Find(item => item.PartNo == definedPart.PartNo))
                        absensePartList.Add(definedPart);
                }
            }
            else
            {
                // Forms marked failed here are skipped by all later steps of DoSynchChargeRate.
                hasNoDefineForms.ForEach(item =>
                {
                    item.ImportStatus = PTChargeRateImportStatusType.failed;
                    item.ImportDesc = "对应的配件不存在";
                });
            }
        }

        /// <summary>
        /// Refreshes the cache only when Save returns true. If refreshing any one item throws, the
        /// whole cache is reloaded instead and the exception is not passed on.
        /// </summary>
        private void SaveAbsensePartList(PersistenceCollection<PTPartDefine> absensePartList)
        {
            if (absensePartList.Save())
            {
                try
                {
                    absensePartList.ForEach(item => {
                      PartServiceCache.Instance.RefeshPartDefine(item);  
                    });
                }
                catch
                {
                    PartServiceCache.Instance.RefreshCache();
                }                

            }
        }

        /// <summary>
        /// Builds a group: the definition is loaded with the tables named in
        /// PartDefineGroup.TABLES, the rate in effect now, and stock definitions filtered by
        /// PartNo. The rate and stock lookups use the session company, not companyCode, which is
        /// only stored on the group.
        /// </summary>
        public PartDefineGroup GetPartDefineGroup(string companyCode, string partNo)
        {
            PartDefineGroup partdefineGroup = new PartDefineGroup();
            partdefineGroup.PartNo = partNo;
            partdefineGroup.CompanyCode = companyCode;
            partdefineGroup.PartDefine.PartNo = partNo;
            partdefineGroup.PartDefine.RetrieveAll(PartDefineGroup.TABLES);

            partdefineGroup.ChargeRate = chargeRateService.GetCutOffRate(
                G2UserSession.Current.CompanyCode, partNo, DateTime.Now, DateTime.Now);

            QLCondition[] condis = {
                new QLCondition(SelectionTypes.Equal,"PartNo",partdefineGroup.PartDefine.PartNo),
                new QLCondition(SelectionTypes.Equal,"ControlCompany",G2UserSession.Current.CompanyCode)
            };
             #region
            partdefineGroup.StockDefineList.Retrieve(condis);
            #endregion
            
            return partdefineGroup;
        }

        /// <summary>
        /// Fills MnemonicSymbol from PartName when it is empty, saves the definition with the two
        /// named children without an explicit transaction, then refreshes its cache entry.
        /// </summary>
        public PTPartDefine SavePartDefine(PTPartDefine partDefine)
        {
            List<string> names = new List<string>();
            names.Add("PTPartDefine");
            names.Add("PTGeneralTorlalioModels");
            if (string.IsNullOrEmpty(partDefine.MnemonicSymbol))
            {
                partDefine.MnemonicSymbol = SpellUtils.GetSpell2(partDefine.PartName);
            }
            partDefine.SaveAll(names);
            PartServiceCache.Instance.RefeshPartDefine(partDefine);
            return partDefine;
        }

        /// <summary>
        /// Throws if any inventory exists for the part. A part number with no stored definition
        /// returns without doing anything. With a session present, only the company in
        /// ControlCompany may delete.
        /// </summary>
        public void DeletePart(string partNo)
        {
            PTInventory inv = new PTInventory();
            inv.PartNo = partNo;
            if (inv.Exists())
            {
                throw new ApplicationException("不能删除，已经存在库存数据");
            }

            PTPartDefine partDefine = new PTPartDefine();
            partDefine.PartNo = partNo;
            partDefine.RetrieveAll();
            if (partDefine.IsPersistent)
            {
                G2UserSession session = G2UserSession.GetUserSession();
                if ((null != session) && !(partDefine.ControlCompany == session.CompanyCode))
                    throw new ApplicationException("不允许删除工厂或者其他公司定义的图号信息");

                PersistenceCollection<PTInventory> pc = new PersistenceCollection<PTInventory>();
                // i is passed in and also receives every out value; those results are discarded
                // and only pc.Count is checked.
                int i = 1;
                pc.Retrieve(i, i, out i, out i, out i, 
                    new QLCondition(SelectionTypes.Equal, "PartNo", partNo)
                    );
                if (pc.Count > 0)
                    throw new ApplicationException("该图号已经有库存记录，不能删除。 若确实不再需要，请停用该图号");
                partDefine.DeleteAll();
            }
        }

        /// <summary>
        /// Validation runs before the transaction opens. The definition with its three named
        /// children and the stock definitions commit together, and the cache is refreshed only
        /// after a successful commit. The returned group is reloaded from storage using the
        /// definition's own ControlCompany and PartNo.
        /// </summary>
        public PartDefineGroup Save(PartDefineGroup partDefineGroup)
        {
            Validate(partDefineGroup);

            List<string> names = new List<string>();
            names.Add("PTPartDefine");
            names.Add("PTGeneralTorlalioModels");
            names.Add("PTRefill");
            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew))
            {
                try
                {
                    ctx.Enter();
                    partDefineGroup.PartDefine.SaveAll(names);
                    partDefineGroup.StockDefineList.Save();
                    ctx.VoteCommit();
                }
                catch (Exception ex)
                {
                    ctx.VoteRollback();
                    // The exception is thrown again after the rollback, so callers see the
                    // failure.
                    throw ex;
                }
            }

            PartServiceCache.Instance.RefeshPartDefine(partDefineGroup.PartDefine);

            return GetPartDefineGroup(
                partDefineGroup.PartDefine.ControlCompany,
                partDefineGroup.PartDefine.PartNo
                );
        }
        
        /// <summary>
        /// Loads every definition and overwrites every MnemonicSymbol, including ones already set,
        /// then saves all of them in one call; the cache is not refreshed.
        /// </summary>
        public void DoAllUpdateMnemonicSymbol()
        {
            PersistenceCollection<PTPartDefine> defineList = new PersistenceCollection<PTPartDefine>();
            defineList.Retrieve();
            foreach (PTPartDefine item in defineList)
            {
                item.MnemonicSymbol = SpellUtils.GetSpell2(item.PartName);
            }
            defineList.Save();
        }
        #endregion

        /// <summary>
        /// Collects both checks before throwing, so one exception can report both messages
        /// separated by CRLF.
        /// </summary>
        private void Validate(PartDefineGroup partDefineGroup)
        {
            List<string> errors = new List<string>();
            if (string.IsNullOrEmpty(partDefineGroup.PartDefine.PartNo))
                errors.Add("图号不能为空");
            if (string.IsNullOrEmpty(partDefineGroup.PartDefine.PartName))
                errors.Add("零件名称不能为空");
            if (errors.Count > 0)
                throw new ApplicationException(string.Join("\r\n", errors.ToArray()));
        }

        /// <summary>
        /// Chooses the procedure from the flag: either the forms for every direct lower-level
        /// company, or only this form with the owner procedure.
        /// </summary>
        public void DoChangeChargeRate(PTChargeRateChangeForm changeForm)
        {
            List<PTChargeRateChangeForm> changeForms = new List<PTChargeRateChangeForm>();
            if (changeForm.IsChangeAllDirectLowLevelCompany)
            {
                changeForms.AddRange(changeForm.FetchAllDirectLowLevelCompany());
                DoChangeChargeRate(changeForms, "SP_PT_CHANGE_LOW_LEVEL_CHARGE_RATE");
            }
            else
            {
                changeForms.Add(changeForm);
                DoChangeChargeRate(changeForms, "SP_PT_CHANGE_OWNER_PART_CHARGE_RATE");
            }
        }
        /// <summary>
        /// This overload always uses the lower-level procedure.
        /// </summary>
        public void DoChangeChargeRate(List<PTChargeRateChangeForm> changeForms)
        {
            DoChangeChargeRate(changeForms, "SP_PT_CHANGE_LOW_LEVEL_CHARGE_RATE");
        }

        /// <summary>
        /// Each form's XML is the procedure's only argument, and the scalar result is ignored.
        /// Calls run one at a time with no transaction here, so a failure stops the remaining forms
        /// while earlier calls stay applied.
        /// </summary>
        public void DoChangeChargeRate(List<PTChargeRateChangeForm> changeForms, string spName)
        {
            #region changeForm
            foreach (PTChargeRateChangeForm item in changeForms)
            {
                try
                {
                    DBCommandWrapper sqlcom = Xdb.GetStoredProcCommandWrapper
                        (
                        spName,
                        new object[] { item.GetXml() }
                        );
                    Xdb.ExecuteScalar(sqlcom);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            #endregion
        }

        /// <summary>
        /// Each query method below passes the condition XML to its own procedure and fills rows
        /// through a different fill method on a new prototype entity.
        /// </summary>
        public QueryResult<PersistenceCollection<PTPartDefineView>> GetPartDefineViewList(PartDefineCondition condition)
        {
            return DataAccessHelper.QueryBySP<PTPartDefineView>
                (
                    Xdb,
                    SP_PT_LIST_PART_DEFINE_VIEW,
                    condition.GetXml(),
                    new FillEntityDelegate<PTPartDefineView>(
                        new PTPartDefineView().FillEntity)
                );

        }

        public QueryResult<PersistenceCollection<PTPartDefineView>> QueryPartDefine(PartDefineCondition condition)
        {
            return DataAccessHelper.QueryBySP<PTPartDefineView>
                (
                    Xdb,
                    SP_PT_LIST_PART_DEFINE,
                    condition.GetXml(),
                    new FillEntityDelegate<PTPartDefineView>(
                        new PTPartDefineView().FillEntityForPartDefine)
                );
        }

        public QueryResult<PersistenceCollection<PTPartDefineView>> QueryPartDefineForPurchaseOrder(PartDefineCondition condition)
        {
            return DataAccessHelper.QueryBySP<PTPartDefineView>
                (
                    Xdb,
                    SP_PT_LIST_PART_DEFINE_FOR_PURCHASE,
                    condition.GetXml(),
                    new FillEntityDelegate<PTPartDefineView>(
                        new PTPartDefineView().FillEntityForPartDefineOfPurchaseOrder)
                );
        }

        public QueryResult<PersistenceCollection<PTPartDefine>> QueryPartDefineSimple(PartDefineCondition partDefineCondition)
        {
            return DataAccessHelper.QueryBySP<PTPartDefine>
                (
                    Xdb,
                    SP_PT_LIST_PART_DEFINE_SIMPLE,
                    partDefineCondition.GetXml(),
                    new FillEntityDelegate<PTPartDefine>(
                        new PTPartDefine().FillEntitySimple)
                );
        }

        /// <summary>
        /// Part numbers whose cached definition is not persistent are dropped; the others keep
        /// input order, and a repeated number gives repeated pickups.
        /// </summary>
        public List<PTPartPickup> FillPartNameAndSlots(string companyCode, string warehouseCode, List<string> partNos)
        {
            #region
            List<PTPartPickup> partPickups = new List<PTPartPickup>();
            List<string> partNoOk = new List<string>();

            PTPartPickup pickup = null;
            foreach (string partNo in partNos)
            {
                PTPartDefine part = PartServiceCache.Instance.GetPartDefine(partNo);
                if (part.IsPersistent)
                {
                    pickup = new PTPartPickup();
                    pickup.PartNo = part.PartNo;
                    pickup.PartName = part.PartName;
                    pickup.Unit = part.Unit;
                    partPickups.Add(pickup);
                    partNoOk.Add(part.PartNo);
                }
            }
            #endregion

            #region
            PersistenceCollection<PTStockDefine> stockDefines = new PersistenceCollection<PTStockDefine>();
            List<QLCondition> conditions = new List<QLCondition>();
            conditions.Add(new QLCondition(SelectionTypes.Equal, "ControlCompany", companyCode));
            // Stock definitions for the given company and all accepted part numbers are fetched in
            // one query, then matched in memory.
            conditions.Add(new QLCondition(SelectionTypes.In, "PartNo", partNoOk.ToArray()));
            stockDefines.Retrieve(conditions.ToArray());
            foreach (PTPartPickup item in partPickups)
            {
                PTStockDefine stockDefine = stockDefines.Find(
                    sd => sd.PartNo == item.PartNo && sd.WarehouseCode == warehouseCode
                    );
                // A non-empty slot in the requested warehouse wins. Otherwise, slots from every
                // persistent, non-virtual warehouse are appended after any existing Slot text.
                // Example: A1 in North and B2 in South give "A1@North;B2@South;".
                if (null != stockDefine && !string.IsNullOrEmpty(stockDefine.ReferSlot))
                {
                    item.Slot = stockDefine.ReferSlot;
                }
                else
                {
                    foreach (PTStockDefine def in stockDefines)
                    {
                        if (def.PartNo != item.PartNo || string.IsNullOrEmpty(def.ReferSlot))
                            continue;
                        PTWarehouse warehouse = PartServiceCache.Instance.GetWarehouse(def.WarehouseCode);
                        if (warehouse.IsPersistent && warehouse.WarehouseType != PTWarehouseType.Virtual.ToString())
                        {
                            item.Slot = string.Format("{0}{1}@{2};", item.Slot, def.ReferSlot, warehouse.WarehouseName);
                        }
                    }
                }
            }
            #endregion
            return partPickups;
        }
    }
}
