/*
 * Turns the unhandled details of a catalog change into part definitions and refill (interchange)
 * links, working on the part list held by the shared PartServiceCache instance. AutoHandleChange
 * loads a change and runs BuildRefill on each unhandled detail. It then saves the cached part list
 * and the change together in one new transaction. BuildRefill finds or creates the old and new
 * parts through CreatePart, then picks a handler by refill code. The handlers disable parts, add
 * remarks and call DoRefill, which adds refill links and copies them onto parts that already point
 * at the changed part. Descriptions appended to each detail record what was done.
 */
using System;
using System.Text;
using G2.Transactions;
using ALLATRO.Persistence;
using PT.Entity;
using BRAMENEX.Entity;
using PT.Entity.Types;
using G2.Session;

namespace PT.Service
{
    public class RefillBuilder
    {
        /// <summary>
        /// Reads the list from the PartServiceCache singleton on every access. AutoHandleChange
        /// saves this list and DoRefill scans it, so both work on whatever the cache holds,
        /// including parts registered by CreatePart.
        /// </summary>
        public PersistenceCollection<PTPartDefine> PartList
        {
            get { return PartServiceCache.Instance.PartDefineList; }
        }

        /// <summary>
        /// Returns the change after its unhandled details have been processed and saved. Details
        /// already marked Handled are skipped, so a second run only revisits those left unhandled.
        /// </summary>
        public PTCatalogChange AutoHandleChange(string changeNo)
        {
            PTCatalogChange change = new PTCatalogChange();
            change.CatalogChangeNo = changeNo;
            // RetrieveAll loads the change together with the detail list that the loop below
            // walks.
            change.RetrieveAll();

            foreach (PTCatalogChangeDetail detail in change.CatalogChangeDetailList)
            {
                if (!detail.Handled)
                {
                    this.BuildRefill(detail);
                }
            }
            // RequiresNew gives the save its own transaction. Parts are saved before the change,
            // and both saves commit or roll back together.
            using (TransactionContext context = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew))
            {
                try
                {
                    context.Enter();
                    this.PartList.Save();
                    change.SaveAll();
                    context.VoteCommit();
                }
                catch (Exception ex)
                {
                    // After a rollback, the in-memory parts and change still carry the unsaved
                    // edits. The cache is reloaded and the change re-read to bring them back to
                    // stored values, then the error is rethrown with the original as its inner
                    // exception.
                    context.VoteRollback();
                    PartServiceCache.Instance.RefreshCache();
                    change.RetrieveAll();
                    throw new Exception("保存更新时出错，请重新操作." + Environment.NewLine + ex.Message, ex);
                }
            }

            return change;
        }

        public void BuildRefill(PTCatalogChangeDetail detail)
        {
            // Skips a detail with no refill code unless its change code is "新增"; in that case the
            // parts below are still found or created.
            if (string.IsNullOrEmpty(detail.RefillCode) && detail.ChangeCode != "新增")
                return;

            // Both calls run before the null check. One part can be created, registered in the
            // cache and remarked even when the other part number is empty and no handler runs.
            PTPartDefine partOld = this.CreatePartOld(detail);
            PTPartDefine partNew = this.CreatePartNew(detail);

            // A handler runs only when both part numbers resolve; a refill code matching none of
            // the branches leaves the detail as CreatePart left it.
            if (partOld != null && partNew != null)
            {
                #region 互换类型
                if (detail.RefillCode == PTRefillCode.新旧零件互换_11)
                {
                    this.Handle11(detail, partOld, partNew);
                }
                else if (detail.RefillCode == PTRefillCode.旧零件可换新_12)
                {
                    this.Handle12(detail, partOld, partNew);
                }
                else if (detail.RefillCode == PTRefillCode.新零件可换旧_21)
                {
                    this.Handle21(detail, partOld, partNew);
                }
                else if (detail.RefillCode == PTRefillCode.新旧零件不能互换_22)
                {
                    // Parts that cannot be interchanged get no links or remarks; the detail is
                    // only marked handled.
                    detail.Handled = true;
                }
                else if (detail.RefillCode == PTRefillCode.多个新零件可换旧零件_3)
                {
                    Handle3(detail, partOld, partNew);
                }
                #endregion
            }
        }

        #region 变更单明细信息处理

        private PTPartDefine CreatePartOld(PTCatalogChangeDetail detail)
        {
            return CreatePart(detail, detail.OldPartNo, detail.OldPartName, detail.CatalogChangeNo, "旧图号");
        }

        /// <summary>
        /// The new part is enabled whether it was found or created, and the detail notes that.
        /// </summary>
        private PTPartDefine CreatePartNew(PTCatalogChangeDetail detail)
        {
            PTPartDefine newPart = CreatePart(detail, detail.NewPartNo, detail.NewPartName, detail.CatalogChangeNo, "新图号");
            if (newPart != null)
            {
                newPart.IsEnable = true;
                detail.AppendDesc("新件启用");
            }
            return newPart;
        }



        /// <summary>
        /// Returns null for an empty part number. Otherwise it looks the number up in the cached
        /// list; if the number is absent, it builds a new definition and registers it with the
        /// cache. The new definition gets the default unit, a mnemonic from the name, the current
        /// user's company, and models and series from the detail's factory code. Afterwards Remarks
        /// is never null, which the handlers rely on when calling IndexOf on it.
        /// </summary>
        private PTPartDefine CreatePart(PTCatalogChangeDetail detail, string partNo, string partName, string changeNo,
                                        string partDesc)
        {
            if (string.IsNullOrEmpty(partNo))
                return null;
            PTPartDefine part;
            part = PartServiceCache.Instance.PartDefineList.Find(item => partNo == item.PartNo);

            if (part == null)
            {
                part = new PTPartDefine();
                part.PartNo = partNo;
                part.PartName = partName;
                part.MainModels = PTPartCatalog.GetTorlalioModels(detail.FactoryManageCode);
                part.TorlalioSeries = this.GetTorlalioSeries(part.MainModels);

                part.Unit = "件";
                part.MnemonicSymbol = ALLATRO.Utils.SpellUtils.GetSpell2(part.PartName);
                part.ControlCompany = G2.Session.G2UserSession.Current.CompanyCode;
                PartServiceCache.Instance.RefeshPartDefine(part);
            }

            if (part.Remarks != null)
            {
                // The change number is added once per part, so rerunning the same change adds
                // nothing. For example, remarks "X" with partDesc "旧图号" and change "C1" become
                // "X/旧图号.变更单号:C1".
                if (part.Remarks.IndexOf(changeNo) <= -1)
                {
                    part.Remarks = string.Format("{0}/{1}.变更单号:{2}", part.Remarks, partDesc, changeNo);
                }
            }
            else
            {
                part.Remarks = string.Format("{0}.变更单号:{1}", partDesc, changeNo);
            }

            //如果是新记录，则作为特殊情况处理
            if (!part.IsPersistent)
            {
                // A handler run later in BuildRefill can still change this Handled flag.
                detail.Handled = true;
                detail.AppendDesc(partDesc + "图号不存在，已经新增");
            }
            return part;
        }

        /// <summary>
        /// Loads the MTTorlalioModels record for the given models value and returns the series it
        /// holds after Retrieve.
        /// </summary>
        private string GetTorlalioSeries(string torlalioModel)
        {
            MTTorlalioModels torlalioModels = new MTTorlalioModels();
            torlalioModels.TorlalioModels = torlalioModel;
            torlalioModels.Retrieve();
            return torlalioModels.TorlalioSeries;
        }

        /// <summary>
        /// Links both ways: the new part first gets the old part and its refills. The old part then
        /// gets the new part plus the new part's refill list as it stands after the first call.
        /// </summary>
        private void Handle11(PTCatalogChangeDetail detail, PTPartDefine partOld, PTPartDefine partNew)
        {
            partOld.IsEnable = false;
            DoRefill(partNew, partOld, detail.IssueDate);
            DoRefill(partOld, partNew, detail.IssueDate);

            partNew.Remarks += "[" + detail.Remarks + "]";
            partOld.Remarks += "[" + detail.Remarks + "]";
            detail.Handled = true;

            detail.AppendDesc("互换性已由系统处理");
            detail.AppendDesc("旧件停用");
        }

        /// <summary>
        /// If the detail remarks contain "部分车型设变", only a remark naming the new part is added to
        /// the old part, once, and the detail stays unhandled. Otherwise the old part is disabled
        /// and only it gains a refill link, to the new part.
        /// </summary>
        private void Handle12(PTCatalogChangeDetail detail, PTPartDefine partOld, PTPartDefine partNew)
        {
            if (detail.Remarks.IndexOf("部分车型设变") > -1)
            {
                string torlalioModels = string.Format(";部分车型可用新图号【{0}】替换", partNew.PartNo);
                if (partOld.Remarks.IndexOf(torlalioModels) < 0)
                    partOld.Remarks += torlalioModels;

                detail.Handled = false;
                detail.AppendDesc("仅在旧件后增加了备注");
            }
            else
            {
                partOld.IsEnable = false;
                this.DoRefill(partOld, partNew, detail.IssueDate);
                partOld.Remarks += "[" + detail.Remarks + "]";
                detail.Handled = true;
                detail.AppendDesc("互换性已由系统处理");
                detail.AppendDesc("旧件停用");
            }

        }

        /// <summary>
        /// Handle12 with roles reversed: in the full case the new part gets a link to the old part,
        /// while the old part is still the one disabled. The "旧件停用" note is appended after either
        /// branch.
        /// </summary>
        private void Handle21(PTCatalogChangeDetail detail, PTPartDefine partOld, PTPartDefine partNew)
        {
            if (detail.Remarks.IndexOf("部分车型设变") > -1)
            {
                string torlalioModels = string.Format(";部分车型可用旧图号【{0}】替换", partOld.PartNo);
                if (partNew.Remarks.IndexOf(torlalioModels) < 0) partNew.Remarks += torlalioModels;
                detail.Handled = false;
                detail.AppendDesc("仅在新件后增加了备注");
            }
            else
            {
                partOld.IsEnable = false;
                this.DoRefill(partNew, partOld, detail.IssueDate);
                
                partNew.Remarks += "[" + detail.Remarks + "]";
                detail.Handled = true;
                detail.AppendDesc("互换性已由系统处理");
            }
            detail.AppendDesc("旧件停用");
        }

        /// <summary>
        /// Disables the old part and cross-references both parts in remarks, guarded by whether the
        /// new part already names this old part. No refill links are added, and detail.Handled is
        /// not changed here.
        /// </summary>
        private static void Handle3(PTCatalogChangeDetail detail, PTPartDefine partOld, PTPartDefine partNew)
        {
            partOld.IsEnable = false;
            string torlalioModels = ";多个新件可换旧件,旧图号【" + partOld.PartNo + "】";
            if (partNew.Remarks.IndexOf(torlalioModels) < 0)
            {
                partNew.Remarks += torlalioModels + ";" + detail.Remarks;
                partOld.Remarks += ";多个新件可换旧件,新图号【" + partNew.PartNo + "】" + ";[" + detail.Remarks + "]";
            }
            detail.AppendDesc("仅在新件后增加了备注");
            detail.AppendDesc("旧件停用");
        }

        /// <summary>
        /// Adds refillPart and its refills to part. If that link was new, it gives the same to each
        /// cached part that already lists part as a refill. Example: A refills B; DoRefill(B, C)
        /// gives B the refill C, and A gets C because it has B. Propagation goes one level only,
        /// and nothing spreads when part already had refillPart.
        /// </summary>
        private bool DoRefill(PTPartDefine part, PTPartDefine refillPart, DateTime issueDate)
        {
            if (DoRefill2(part, refillPart, issueDate))
            {
                this.PartList.ForEach(item =>
                {
                    if (item.HasRefill(part.PartNo))
                    {
                        this.DoRefill2(item, refillPart, issueDate);
                    }
                });
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns false without adding when part already lists refillPartNo, so this method never
        /// adds a duplicate link.
        /// </summary>
        private bool AddRefill(PTPartDefine part, string refillPartNo, DateTime issueDate)
        {
            if (part.HasRefill(refillPartNo))
                return false;

            PTRefill refill = new PTRefill(part.PartNo, refillPartNo, issueDate);
            part.RefillList.Add(refill);
            return true;
        }

        /// <summary>
        /// Copies refillPart's own refill list onto part only when the direct link was new, and
        /// returns whether it was.
        /// </summary>
        private bool DoRefill2(PTPartDefine part, PTPartDefine refillPart, DateTime issueDate)
        {
            bool result = AddRefill(part, refillPart.PartNo, issueDate);

            if (result)
            {
                foreach (PTRefill refill in refillPart.RefillList)
                {
                    AddRefill(part, refill.RefillPartNo, issueDate);
                }
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Concatenates every cached part's detail text, then a dashed separator line.
        /// </summary>
        public String PrintDetail()
        {
            StringBuilder sb = new StringBuilder();
            foreach (PTPartDefine partDefine in this.PartList)
            {
                partDefine.PrintDetail(sb);
            }
            sb.AppendLine("-----------------------------");
            return sb.ToString();
        }
    }
}
