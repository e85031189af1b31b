/*
 * Moves return slips and their detail lines through a status workflow: saving and numbering,
 * submitting, accepting, appraising, approving or rejecting, cancelling, and finally booking
 * approved lines into a warehouse entry. Each detail line is linked to a quality record
 * (QMSQualityInfo) whose ThreeNo equals the line's ServiceNo. Most transitions load those records
 * through the private ListQualityInfo, change their status to match the slip, and write slip and
 * records together through SaveWithQuality in one transaction. Validate fills company and
 * warehouse display names from PartServiceCache before a save. Every transition works on the slip
 * object the caller passes in and does not reload it, so status checks use the caller's values.
 */
namespace PT.Service
{
    using BRAMENEX.Entity;
    using G2.Glob;
    using ALLATRO.Persistence;
    using G2.Serial;
    using G2.Session;
    using G2.Transactions;
    using G2.XDB;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using PT.Entity;
    using PT.Entity.Types;

    /// <summary>
    /// Holds no per-call state beyond the two procedure-name constants. Public methods change the
    /// passed slip in memory and then persist it, so a caller that catches an exception still holds
    /// the changed object.
    /// </summary>
    public class ThreeGuaranteesReturnEntryService : BaseService, PT.Common.Interface.IThreeGuaranteesReturnEntryService
    {
        /// <summary>
        /// Procedure that returns two result sets, slip headers first and then detail rows;
        /// LoadReturnEntry reads both.
        /// </summary>
        private const string SP_PT_GET_THREE_GUARANTEES_RETURN_ENTRY_BY_THREE_NO = "SP_PT_GET_THREE_GUARANTEES_RETURN_ENTRY_BY_THREE_NO";
        /// <summary>
        /// Procedure behind the public ListQualityInfo query; it receives the condition serialized
        /// as XML.
        /// </summary>
        private const string SP_PT_LIST_QMS_QUALITY_INFO = "SP_PT_LIST_QMS_QUALITY_INFO";

        /// <summary>
        /// 保存三包返厂单
        /// </summary>
        /// <param name="returnEntry"></param>
        public PTThreeGuaranteesReturnEntry SaveAll(PTThreeGuaranteesReturnEntry returnEntry)
        {
            // Runs before numbering and saving, so the vendor, maintenance and warehouse names are
            // copied from the cache and stored with the slip.
            this.Validate(returnEntry);
            // A number is generated only for a slip that is new and has no number yet. Saving an
            // already persisted or pre-numbered slip again keeps its existing number.
            if (!returnEntry.IsPersistent && string.IsNullOrEmpty(returnEntry.ThreeGuaranteeReturnEntryNo))
            {
                returnEntry.ThreeGuaranteeReturnEntryNo = SerialFactory.GenerateSerial(SerialType.PTThreeGuaranteesReturnEntry);
            }
            returnEntry.SaveAll();
            return returnEntry;
        }

        /// <summary>
        /// For each of the vendor, maintenance, pickup-warehouse and delivery-warehouse codes that
        /// is non-empty, looks the entry up in PartServiceCache and copies its display name onto
        /// the slip. Companies first go through ValidateCompanyExist with a label; warehouse codes
        /// are looked up directly. An empty code leaves the stored name as it was.
        /// </summary>
        private void Validate(PTThreeGuaranteesReturnEntry returnEntry)
        {
            if (!string.IsNullOrEmpty(returnEntry.Vendor))
            {
                this.ValidateCompanyExist(returnEntry.Vendor, "供应商");
                OGCompany company = PartServiceCache.Instance.GetCompany(returnEntry.Vendor);
                returnEntry.VendorName = company.CompanyName;
            }

            if (!string.IsNullOrEmpty(returnEntry.Maintenance))
            {
                this.ValidateCompanyExist(returnEntry.Maintenance, "维修单位");
                OGCompany company2 = PartServiceCache.Instance.GetCompany(returnEntry.Maintenance);
                returnEntry.MaintenanceName = company2.CompanyName;
            }

            if (!string.IsNullOrEmpty(returnEntry.PickupWarehouseCode))
            {
                PTWarehouse warehouse = PartServiceCache.Instance.GetWarehouse(returnEntry.PickupWarehouseCode);
                returnEntry.PickupWarehouseName = warehouse.WarehouseName;
            }

            if (!string.IsNullOrEmpty(returnEntry.DeliveryWarehouseCode))
            {
                PTWarehouse warehouse2 = PartServiceCache.Instance.GetWarehouse(returnEntry.DeliveryWarehouseCode);
                returnEntry.DeliveryWarehouseName = warehouse2.WarehouseName;
            }

        }

        /// <summary>
        /// 删除三包返厂单
        /// </summary>
        /// <param name="returnEntry"></param>
        public void Delete(PTThreeGuaranteesReturnEntry returnEntry)
        {
            // Deletion is allowed only in the Unapplyed, Cancel and Rejected states. Any other
            // state throws with the slip number, so a Submitted slip has to go through DoCancel
            // first.
            if (returnEntry.ThreeGuaranteesEntryStatus == PTThreeGuaranteesReturnEntryStatus.Unapplyed
                    || returnEntry.ThreeGuaranteesEntryStatus == PTThreeGuaranteesReturnEntryStatus.Cancel
                    || returnEntry.ThreeGuaranteesEntryStatus == PTThreeGuaranteesReturnEntryStatus.Rejected)
            {
                returnEntry.DeleteAll();
            }
            else
            {
                throw new ApplicationException(string.Format("三包返厂单{0}不能删除，请尝试取消后再删除。", returnEntry.ThreeGuaranteeReturnEntryNo));
            }
        }

        /// <summary>
        /// 受理
        /// </summary>
        /// <param name="returnEntry"></param>
        /// <returns></returns>
        public PTThreeGuaranteesReturnEntry DoAccept(PTThreeGuaranteesReturnEntry returnEntry)
        {
            //更改三包档案里的明细(设置为已受理状态)
            returnEntry.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Accepted;
            // Status is set before validation and numbering, but nothing is stored until
            // SaveWithQuality at the end.
            this.Validate(returnEntry);
            if (!returnEntry.IsPersistent && string.IsNullOrEmpty(returnEntry.ThreeGuaranteeReturnEntryNo))
            {
                returnEntry.ThreeGuaranteeReturnEntryNo = SerialFactory.GenerateSerial(SerialType.PTThreeGuaranteesReturnEntry);
            }

            //设置明细的状态
            PersistenceCollection<QMSQualityInfo> qualityInfoList = this.ListQualityInfo(returnEntry);
            // Stamps each line with the header number, which matters for a new slip whose number
            // was just generated, and syncs the line's quality record.
            foreach (PTThreeGuaranteesReturnEntryDetails details in returnEntry.ThreeGuaranteesReturnEntryDetailsList)
            {
                details.ThreeGuaranteeReturnEntryNo = returnEntry.ThreeGuaranteeReturnEntryNo;
                // Lines with no matching quality record are still stamped but have no record
                // status to update.
                QMSQualityInfo qualityInfo = qualityInfoList.Find(item => item.ThreeNo == details.ServiceNo);
                if (qualityInfo != null)
                {
                    // A quality record that is already Finished is never changed by acceptance.
                    if (qualityInfo.QualityDocumentStatus == QualityDocumentStatus.Finished)
                    {
                        continue;
                    }
                    // ProcessStatus is a string compared with the enum name. An Unchecked line
                    // moves its record to Appraising, a Returned line moves it to Repaired, and
                    // any other line status leaves the record unchanged.
                    if (details.ProcessStatus == PTThreeGuaranteesReturnEntryDetailStatus.Unchecked.ToString())
                    {
                        qualityInfo.QualityDocumentStatus = QualityDocumentStatus.Appraising;
                    }
                    else if (details.ProcessStatus == PTThreeGuaranteesReturnEntryDetailStatus.Returned.ToString())
                    {
                        qualityInfo.QualityDocumentStatus = QualityDocumentStatus.Repaired;
                    }
                }
            }

            //保存更改
            this.SaveWithQuality(returnEntry, qualityInfoList);

            return returnEntry;
        }

        /// <summary>
        /// 拒绝
        /// </summary>
        /// <param name="threeGuaranteesReturn"></param>
        /// <returns></returns>
        public PTThreeGuaranteesReturnEntry DoReject(PTThreeGuaranteesReturnEntry threeGuaranteesReturn)
        {
            // Sets Rejected and calls Save directly, without Validate, numbering or any
            // quality-record update.
            PTThreeGuaranteesReturnEntry entity = threeGuaranteesReturn;
            entity.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Rejected;
            entity.Save();

            return entity;
        }

        /// <summary>
        /// 完成鉴定
        /// </summary>
        /// <param name="returnEntry"></param>
        /// <returns></returns>
        public PTThreeGuaranteesReturnEntry DoFinishAppraise(
            PTThreeGuaranteesReturnEntry returnEntry)
        {
            // The first pass collects every problem into one message, so the user sees all failing
            // lines at once and nothing is saved if any line fails.
            StringBuilder builder = new StringBuilder();
            foreach (PTThreeGuaranteesReturnEntryDetails details in returnEntry.ThreeGuaranteesReturnEntryDetailsList)
            {
                if (details.ProcessStatus == PTThreeGuaranteesReturnEntryDetailStatus.Unchecked.ToString())
                {
                    builder.Append(string.Format("配件：{0}({1}) 的记录还未鉴定！", details.PartNo, details.PartName));
                    builder.AppendLine();
                }
                // An Approved line needs PassedQuantityEx greater than zero. For example, an
                // approved line with a passed quantity of 0 adds an error.
                if (details.ProcessStatus == PTThreeGuaranteesReturnEntryDetailStatus.Approved.ToString() && details.PassedQuantityEx <= 0)
                {
                    builder.AppendFormat(PTThreeGuaranteesReturnEntryDetailStatus.Approved.ToString() + "的配件：{0}({1}) 【通过数量】必须大于0！", details.PartNo, details.PartName);
                    builder.AppendLine();
                }
                if (details.ProcessStatus == PTThreeGuaranteesReturnEntryDetailStatus.Rejected.ToString())
                {
                    // A Rejected line's guaranteed price is zeroed in the first pass and again in
                    // the sync loop below; the line must also carry appraisal remarks.
                    details.ActualMFGGuaranteedPriceEx = 0;     //<========拒初赔20101129
                    if (details.Remarks == string.Empty)
                    {
                        builder.AppendFormat(PTThreeGuaranteesReturnEntryDetailStatus.Rejected.ToString() + "的配件：{0}({1}) 【鉴定备注】必须填写！", details.PartNo, details.PartName);
                        builder.AppendLine();
                    }
                }
                // Computed for every line whatever its status. For example, PassedQuantity 3 at
                // ActualMFGGuaranteedPrice 12.50 gives PassedTotal 37.50. This runs before the
                // error check, so the values stay on the in-memory lines even when the method
                // throws.
                details.PassedTotal = (decimal)details.PassedQuantity * details.ActualMFGGuaranteedPrice;//设置合格金额的值
            }
            // Throws before the status changes, so a failed check leaves the slip at its previous
            // status.
            if (builder.Length > 0)
            {
                throw new ApplicationException(builder.ToString());
            }
            returnEntry.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Appraised;

            //设置明细的状态
            PersistenceCollection<QMSQualityInfo> qualityInfoList = this.ListQualityInfo(returnEntry);
            foreach (PTThreeGuaranteesReturnEntryDetails details in returnEntry.ThreeGuaranteesReturnEntryDetailsList)
            {
                // The second pass maps each line's outcome onto its quality record and skips
                // records that are already Finished.
                QMSQualityInfo qualityInfo = qualityInfoList.Find(item => item.ThreeNo == details.ServiceNo);
                if (qualityInfo != null)
                {
                    if (qualityInfo.QualityDocumentStatus == QualityDocumentStatus.Finished)
                    {
                        continue;
                    }
                    // An Approved line whose record is not yet SentToIntrust branches on
                    // NeedReturnFactory. If true, the record is marked for return to factory, set
                    // to SentToIntrust and dated. If false, it is marked New, set to Finished, and
                    // given the same timestamp for approval and upload.
                    if (details.ProcessStatus == PTThreeGuaranteesReturnEntryDetailStatus.Approved.ToString() && qualityInfo.QualityDocumentStatus != QualityDocumentStatus.SentToIntrust)
                    {
                        if (details.NeedReturnFactory)
                        {
                            //返厂
                            qualityInfo.ReturnFactoryStatus = QualityDocumentReturnFactoryStatus.ReturnFactoy.ToString();
                            qualityInfo.QualityDocumentStatus = QualityDocumentStatus.SentToIntrust;
                            qualityInfo.ApprovalDate = DateTime.Now;
                        }
                        else
                        {
                            //报废
                            qualityInfo.ReturnFactoryStatus = QualityDocumentReturnFactoryStatus.New.ToString();
                            qualityInfo.QualityDocumentStatus = QualityDocumentStatus.Finished;
                            qualityInfo.ApprovalDate = DateTime.Now;
                            qualityInfo.UploadDate = qualityInfo.ApprovalDate;
                        }
                    }
                    else if (details.ProcessStatus == PTThreeGuaranteesReturnEntryDetailStatus.Rejected.ToString() && qualityInfo.QualityDocumentStatus != QualityDocumentStatus.Cancel)
                    {
                        // A Rejected line whose record is not already Cancel cancels the record,
                        // dates it and copies the line remarks into RejectReason.
                        details.ActualMFGGuaranteedPriceEx = 0;//拒初赔20101129
                        qualityInfo.QualityDocumentStatus = QualityDocumentStatus.Cancel;
                        qualityInfo.ApprovalDate = DateTime.Now;
                        qualityInfo.RejectReason = details.Remarks;
                    }
                    else if (details.ProcessStatus == PTThreeGuaranteesReturnEntryDetailStatus.Returned.ToString())
                    {
                        // A Returned line sets the record to Reject with no date change.
                        qualityInfo.QualityDocumentStatus = QualityDocumentStatus.Reject;
                    }
                }
            }
            // The Appraised slip and every changed record are written in one transaction.
            this.SaveWithQuality(returnEntry, qualityInfoList);

            return returnEntry;
        }

        /// <summary>
        /// 生成入库单
        /// </summary>
        /// <param name="returnEntry"></param>
        /// <returns></returns>
        public PTThreeGuaranteesReturnEntry DoGenerateWarehouseEntry(PTThreeGuaranteesReturnEntry returnEntry)
        {
            //判断入库数量是否大于零。
            decimal passedTotalQuality = 0;
            // Sums PassedQuantity over all lines whatever their status; a total of zero or less
            // throws before anything is built. For example, lines passing 0 and 0 give 0 and the
            // call fails.
            foreach (PTThreeGuaranteesReturnEntryDetails info in returnEntry.ThreeGuaranteesReturnEntryDetailsList)
            {
                passedTotalQuality += info.PassedQuantity;
            }
            if (passedTotalQuality <= 0)
            {
                throw new ApplicationException("通过数量小于1，不能生成入库单");
            }

            // The receipt is built before the status changes to Finished. The stock entry runs
            // before the slip is saved, and both happen in one transaction.
            PTWarehouseEntry entity = CreateWarehouseEntry(returnEntry);
            returnEntry.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Finished;
            // The stock booking and the slip save both run inside the same TransactionContext
            // block below.
            WarehouseEntryService service = new WarehouseEntryService();
            using (TransactionContext transaction = TransactionContextFactory.GetContext())
            {
                try
                {
                    transaction.Enter();

                    service.DoExecuteEntryForThreeGuarantees(entity);
                    returnEntry.SaveAll();

                    transaction.VoteCommit();
                }
                catch (Exception)
                {
                    // After a failure, the in-memory slip still shows Finished even though the
                    // rollback is voted.
                    transaction.VoteRollback();
                    throw;
                }
            }

            return returnEntry;
        }

        /// <summary>
        /// 提交申请
        /// </summary>
        /// <param name="ThreeGuaranteesReturn">三包返厂单</param>
        /// <returns>变更状态后的三包返厂单</returns>
        public PTThreeGuaranteesReturnEntry DoCommitApplyAction(PTThreeGuaranteesReturnEntry ThreeGuaranteesReturn)
        {
            // Goes through SaveAll, so the Applyed slip is validated and numbered like an ordinary
            // save.
            ThreeGuaranteesReturn.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Applyed;
            return this.SaveAll(ThreeGuaranteesReturn);
        }

        /// <summary>
        /// 批准
        /// </summary>
        /// <param name="ThreeGuaranteesReturn">三包返厂单</param>
        /// <returns>变更状态后的三包返厂单</returns>
        public PTThreeGuaranteesReturnEntry DoApprovalAction(PTThreeGuaranteesReturnEntry ThreeGuaranteesReturn)
        {
            // Runs before the status change and the save, so the approver and date it stamps are
            // stored with the slip.
            ValidateApproval(ThreeGuaranteesReturn);

            ThreeGuaranteesReturn.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Approved;
            return this.SaveAll(ThreeGuaranteesReturn);
        }

        /// <summary>
        /// Used by both approval and rejection. It requires the service-manager opinion on the
        /// request note and then writes the current user code and the current time onto that note.
        /// </summary>
        private static void ValidateApproval(PTThreeGuaranteesReturnEntry ThreeGuaranteesReturn)
        {
            if (string.IsNullOrEmpty(ThreeGuaranteesReturn.SpecialThreeGuaranteesRequestNoteRef.ServiceManagerOpinion))
            {
                throw new ApplicationException("请填写审批意见信息！");
            }
            ThreeGuaranteesReturn.SpecialThreeGuaranteesRequestNoteRef.ServiceManager =
                G2UserSession.Current.UserCode;
            ThreeGuaranteesReturn.SpecialThreeGuaranteesRequestNoteRef.ApprovalDate = DateTime.Now;
        }

        /// <summary>
        /// 拒绝
        /// </summary>
        /// <param name="ThreeGuaranteesReturn">三包返厂单</param>
        /// <returns>申请状态变更后的三包返厂单</returns>
        public PTThreeGuaranteesReturnEntry DoRejectAction(PTThreeGuaranteesReturnEntry ThreeGuaranteesReturn)
        {
            // A rejection needs the same written opinion as an approval and stamps the same
            // approver fields.
            ValidateApproval(ThreeGuaranteesReturn);
            ThreeGuaranteesReturn.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Rejected;
            return this.SaveAll(ThreeGuaranteesReturn);
        }

        /// <summary>
        /// Builds an unsaved warehouse entry from the slip. The slip's maintenance company becomes
        /// the entry's Vendor and the slip's Vendor becomes its Customer. Only Approved lines are
        /// included, and lines with the same part number and price are merged into one entry line.
        /// </summary>
        private static PTWarehouseEntry CreateWarehouseEntry(PTThreeGuaranteesReturnEntry returnEntry)
        {
            PTWarehouseEntry entry = new PTWarehouseEntry();
            // The entry number is drawn when the entry is built, before the transaction in
            // DoGenerateWarehouseEntry opens.
            entry.WarehouseEntryNo = SerialFactory.GenerateSerial(SerialType.PTWarehouseEntry);
            entry.OriginalOrderNo = returnEntry.ThreeGuaranteeReturnEntryNo;
            entry.Vendor = returnEntry.Maintenance;
            entry.VendorName = returnEntry.MaintenanceName;
            entry.PickupWarehouse = returnEntry.PickupWarehouseCode;
            entry.PickupWarehouseName = returnEntry.PickupWarehouseName;
            entry.Customer = returnEntry.Vendor;
            entry.CustomerName = returnEntry.VendorName;
            entry.DeliveryWarehouse = returnEntry.DeliveryWarehouseCode;
            entry.DeliveryWarehouseName = returnEntry.DeliveryWarehouseName;
            entry.EntryType = PTWarehouseEntryType.Default.ToString();
            entry.IssueDate = returnEntry.IssueDate;
            entry.ArrivalDate = DateTime.Now;
            entry.Remarks = returnEntry.Remarks;
            entry.StoreMan = G2UserSession.Current.UserName;
            entry.Status = PTWarehouseEntryStatus.New.ToString();
            entry.OtherType = returnEntry.Category;
            foreach (PTThreeGuaranteesReturnEntryDetails itemOrderDetail in returnEntry.ThreeGuaranteesReturnEntryDetailsList)
            {
                if (itemOrderDetail.ProcessStatus != PTThreeGuaranteesReturnEntryDetailStatus.Approved.ToString())
                {
                    continue;
                }

                // The merge key is PartNo plus ActualMFGGuaranteedPrice matched against the entry
                // line's PurchasePrice, so the same part at two prices gives two entry lines.
                PTWarehouseEntryDetails itemEntryDetail = entry.WarehouseEntryDetailsList.Find(
                        delegate(PTWarehouseEntryDetails item)
                        {
                            return itemOrderDetail.PartNo == item.PartNo
                                && itemOrderDetail.ActualMFGGuaranteedPrice == item.PurchasePrice;
                        }
                        );

                if (itemEntryDetail == null)
                {
                    itemEntryDetail = new PTWarehouseEntryDetails();
                    itemEntryDetail.WarehouseEntryNo = entry.WarehouseEntryNo;
                    itemEntryDetail.PartNo = itemOrderDetail.PartNo;
                    itemEntryDetail.PartName = itemOrderDetail.PartName;

                    PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(itemOrderDetail.PartNo);
                    // Series, model and unit are copied only when the part definition is
                    // persistent, and the brand only when its series is found in the cache.
                    if (partDefine.IsPersistent)
                    {
                        itemEntryDetail.TorlalioSeries = partDefine.TorlalioSeries;
                        itemEntryDetail.TorlalioModels = partDefine.TorlalioSpec;
                        itemEntryDetail.Unit = partDefine.Unit;

                        MTTorlalioSeries torlalioSeries = PartServiceCache.Instance.GetTorlalioSeries(partDefine.TorlalioSeries);
                        if (torlalioSeries != null)
                        {
                            itemEntryDetail.TorlalioBrand = torlalioSeries.TorlalioBrand;
                        }
                    }

                    // A new entry line starts with this detail's passed quantity; the actual
                    // quantity mirrors the issue quantity.
                    itemEntryDetail.IssueQuantity = itemOrderDetail.PassedQuantity;
                    itemEntryDetail.ActualQuantity = itemEntryDetail.IssueQuantity;

                    itemEntryDetail.PurchasePriceEx = itemOrderDetail.ActualMFGGuaranteedPrice;
                    itemEntryDetail.WarehouseCode = returnEntry.DeliveryWarehouseCode;//不同
                    // PriceDate is one month before arrival. AddMonths clamps to the last valid
                    // day when the earlier month is shorter.
                    itemEntryDetail.PriceDate = entry.ArrivalDate.AddMonths(-1);
                    itemEntryDetail.EntryDate = entry.ArrivalDate;

                    //增加保修期价格
                    itemEntryDetail.GuaranteedPrice = itemOrderDetail.ActualMFGGuaranteedPrice;

                    entry.WarehouseEntryDetailsList.Add(itemEntryDetail);
                }
                else
                {
                    // When a line merges, the quantities add up and the amount is recomputed. For
                    // example, passed 2 then 3 at price 10 gives quantity 5 and amount 50. A line
                    // created in the branch above does not have PurphaseAmount set here.
                    itemEntryDetail.IssueQuantity += itemOrderDetail.PassedQuantity;
                    itemEntryDetail.ActualQuantity = itemEntryDetail.IssueQuantity;
                    itemEntryDetail.PurphaseAmount = itemEntryDetail.IssueQuantity * itemOrderDetail.ActualMFGGuaranteedPrice;
                }
            }
            return entry;
        }

        /// <summary>
        /// 分派送达人，带出送达人的联系方式
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>

        public PTThreeGuaranteesReturnEntry DoAssignOperatorInfo(PTThreeGuaranteesReturnEntry entry)
        {
            // Fills the maintenance contact person and phone from the cached company and puts the
            // company's ServiceManager on the request note as Supervisor. Nothing is saved.
            OGCompany company = PartServiceCache.Instance.GetCompany(entry.Maintenance);
            // Called before CompanyContactInfoRef is read on the next lines.
            company.GetCompanyContactInfoRef();
            entry.MaintenanceContacter = company.CompanyContactInfoRef.Contacter;
            entry.MaintenanceContactTelephone = company.CompanyContactInfoRef.Telephone;
            entry.SpecialThreeGuaranteesRequestNoteRef.Supervisor = company.ServiceManager;

            return entry;
        }

        /// <summary>
        /// 根据维修站和三包卡号取得返厂单
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="threeNo"></param>
        /// <param name="allowedStatus"></param>
        /// <returns></returns>
        public PTThreeGuaranteesReturnEntry LoadEntryByThreeNo(string companyCode, string threeNo, string[] allowedStatus)
        {
            // IsToFactory is true when the given company code equals GlobParamers.CompanyCode.
            // Allowed statuses are joined with commas, so {"A","B"} becomes "A,B". The method
            // returns the first matching slip, or null when none match.
            PTThreeGuaranteesReturnEntryCondition condition = new PTThreeGuaranteesReturnEntryCondition();
            condition.ServiceNo = threeNo;
            condition.IsToFactory = (companyCode == GlobParamers.CompanyCode);
            condition.Status = string.Join(",", allowedStatus);
            PersistenceCollection<PTThreeGuaranteesReturnEntry> col = LoadReturnEntry(condition);
            if (col.Count > 0)
            {
                return col[0];
            }
            return null;
        }

        /// <summary>
        /// 根据条件加载返厂单明细
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public PersistenceCollection<PTThreeGuaranteesReturnEntry> LoadReturnEntry(PTThreeGuaranteesReturnEntryCondition condition)
        {
            PersistenceCollection<PTThreeGuaranteesReturnEntry> col = new PersistenceCollection<PTThreeGuaranteesReturnEntry>();
            PersistenceCollection<PTThreeGuaranteesReturnEntryDetails> allDetailCol = new PersistenceCollection<PTThreeGuaranteesReturnEntryDetails>();

            // The whole condition is passed to the procedure as XML.
            DBCommandWrapper dbCmd = Xdb.GetStoredProcCommandWrapper(SP_PT_GET_THREE_GUARANTEES_RETURN_ENTRY_BY_THREE_NO, condition.GetXml());
            PTThreeGuaranteesReturnEntry entity = new PTThreeGuaranteesReturnEntry();
            PTThreeGuaranteesReturnEntryDetails detail = new PTThreeGuaranteesReturnEntryDetails();
            using (IDataReader reader = Xdb.ExecuteReader(dbCmd))
            {
                while (reader.Read())
                {
                    col.Add(entity.FillEntity(reader));
                }

                // Detail rows are read only if the procedure returns a second result set.
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        allDetailCol.Add(detail.FillEntity(reader));
                    }
                }
            }

            //塞细
            foreach (PTThreeGuaranteesReturnEntry tempEntry in col)
            {
                // Attaches details to headers by slip number with a nested loop. A detail whose
                // number matches no loaded header is dropped.
                foreach (PTThreeGuaranteesReturnEntryDetails tempDetail in allDetailCol)
                {
                    if (tempDetail.ThreeGuaranteeReturnEntryNo == tempEntry.ThreeGuaranteeReturnEntryNo)
                    {
                        tempEntry.ThreeGuaranteesReturnEntryDetailsList.Add(tempDetail);
                    }
                }
            }
            return col;
        }

        /// <summary>
        /// 删除返厂单明细
        /// </summary>
        /// <param name="detail"></param>
        public void DeleteReturnEntryDetails(PTThreeGuaranteesReturnEntryDetails detail)
        {
            // Reloads the parent slip and the line's quality record from their keys, so the checks
            // below use stored values, not the caller's.
            PTThreeGuaranteesReturnEntry entry = new PTThreeGuaranteesReturnEntry();
            entry.ThreeGuaranteeReturnEntryNo = detail.ThreeGuaranteeReturnEntryNo;
            entry.Retrieve();

            QMSQualityInfo qualityInfo = new QMSQualityInfo();
            qualityInfo.ThreeNo = detail.ServiceNo;
            qualityInfo.Retrieve();

            //厂家审核时应该判断质量档案的状态
            if (entry.Vendor == GlobParamers.GroupCompanyCode)
            {
                // When the vendor is the group company, the line cannot be deleted once the slip
                // or its record is Finished; otherwise the record goes back to SentToIntrust.
                if (entry.ThreeGuaranteesEntryStatus == PTThreeGuaranteesReturnEntryStatus.Finished
                    || qualityInfo.QualityDocumentStatus == QualityDocumentStatus.Finished)
                {
                    throw new ApplicationException("不能删除已经完成的明细信息");
                }

                qualityInfo.QualityDocumentStatus = QualityDocumentStatus.SentToIntrust;
            }
            else
            {
                //判断返厂单的状态
                if (entry.ThreeGuaranteesEntryStatus == PTThreeGuaranteesReturnEntryStatus.Finished
                    || qualityInfo.QualityDocumentStatus == QualityDocumentStatus.Finished)
                {
                    throw new ApplicationException("不能删除已经完成的明细信息");
                }

                // For other vendors, a user whose session company differs from
                // GlobParamers.CompanyCode is also blocked once the slip is at or past Accepted or
                // the record is at or past Appraising. This relies on the order of the enum
                // values.
                if (G2UserSession.Current.CompanyCode != GlobParamers.CompanyCode &&
                    (entry.ThreeGuaranteesEntryStatus >= PTThreeGuaranteesReturnEntryStatus.Accepted ||
                        qualityInfo.QualityDocumentStatus >= QualityDocumentStatus.Appraising))
                {
                    throw new ApplicationException("不能删除已经完成的明细信息");
                }

                // Outside the group-company case, the record returns to Repaired.
                qualityInfo.QualityDocumentStatus = QualityDocumentStatus.Repaired;
            }

            using (TransactionContext transaction = TransactionContextFactory.GetContext())
            {
                try
                {
                    transaction.Enter();

                    // The line delete and the record save commit or roll back together; a failure
                    // is rethrown wrapped with the line's service number.
                    detail.Delete();
                    qualityInfo.Save();

                    transaction.VoteCommit();
                }
                catch (Exception ex)
                {
                    transaction.VoteRollback();
                    throw new Exception(detail.ServiceNo + "删除失败", ex);
                }
            }
        }

        /// <summary>
        /// 获取质量档案的列表
        /// </summary>
        /// <param name="qualityInfoCondition"></param>
        /// <returns></returns>
        public QueryResult<PersistenceCollection<QMSQualityInfo>> ListQualityInfo(QualityInfoCondition qualityInfoCondition)
        {
            QMSQualityInfo obj = new QMSQualityInfo();
            // Runs the list procedure through DataAccessHelper.QueryBySP, using a single
            // instance's FillEntity as the row-fill delegate.
            return DataAccessHelper.QueryBySP<QMSQualityInfo>(Xdb, SP_PT_LIST_QMS_QUALITY_INFO, qualityInfoCondition.GetXml(), new FillEntityDelegate<QMSQualityInfo>(obj.FillEntity));
        }

        /// <summary>
        /// Loads the quality records for the slip's lines. Records whose DocumentStatus string is
        /// in allowedStatus are set to changeToStatus; every other record adds an error line. If
        /// any error exists it throws before anything is saved, so either all records change or
        /// none do.
        /// </summary>
        private PersistenceCollection<QMSQualityInfo> ModifyQuanlityInfo(PTThreeGuaranteesReturnEntry threeGuaranteesReturn, QualityDocumentStatus changeToStatus, params string[] allowedStatus)
        {
            PersistenceCollection<QMSQualityInfo> col = ListQualityInfo(threeGuaranteesReturn);
            StringBuilder builder = new StringBuilder();
            List<string> statusList = new List<string>(allowedStatus);
            foreach (QMSQualityInfo qualityInfo in col)
            {
                if (statusList.Contains(qualityInfo.DocumentStatus))
                {
                    qualityInfo.QualityDocumentStatus = changeToStatus;
                }
                else
                {
                    builder.AppendFormat("质量档案(三包卡号:{0})的状态为【{1}】,不能执行此操作", qualityInfo.ThreeNo, qualityInfo.DocumentStatus);
                    builder.AppendLine();
                }
            }

            if (builder.Length > 0)
            {
                throw new ApplicationException(builder.ToString());
            }

            return col;
        }

        /// <summary>
        /// Collects every line's ServiceNo and loads the records whose ThreeNo is IN that list. A
        /// slip with no lines returns an empty collection without running a query.
        /// </summary>
        private PersistenceCollection<QMSQualityInfo> ListQualityInfo(PTThreeGuaranteesReturnEntry threeGuaranteesReturn)
        {
            PersistenceCollection<QMSQualityInfo> qualityInfoCol = new PersistenceCollection<QMSQualityInfo>();

            List<string> serviceNoList = new List<string>();

            foreach (PTThreeGuaranteesReturnEntryDetails detail in threeGuaranteesReturn.ThreeGuaranteesReturnEntryDetailsList)
            {
                serviceNoList.Add(detail.ServiceNo);
            }

            if (serviceNoList.Count > 0)
            {
                qualityInfoCol.Retrieve(new QLCondition(SelectionTypes.IN, "ThreeNo", serviceNoList.ToArray()));
            }
            return qualityInfoCol;
        }

        public PTThreeGuaranteesReturnEntry DoCancel(PTThreeGuaranteesReturnEntry returnEntry)
        {
            // Cancel is allowed only up to Submitted in the enum order; a later status throws with
            // the vendor name in the message.
            if (returnEntry.ThreeGuaranteesEntryStatus > PTThreeGuaranteesReturnEntryStatus.Submitted)
            {
                throw new ApplicationException(string.Format("返厂单已被{0}受理或完成，不能再取消。", returnEntry.VendorName));
            }

            returnEntry.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Cancel;
            // Each linked record must be SentToManufactory and is returned to Repaired; a record
            // in any other state aborts the cancel.
            PersistenceCollection<QMSQualityInfo> qualityInfoCol = ModifyQuanlityInfo(returnEntry, QualityDocumentStatus.Repaired, QualityDocumentStatus.SentToManufactory.ToString());
            SaveWithQuality(returnEntry, qualityInfoCol);

            return returnEntry;
        }

        public PTThreeGuaranteesReturnEntry DoComfirm(PTThreeGuaranteesReturnEntry returnEntry)
        {
            // A delivery warehouse is required unless the vendor is the group company.
            if (string.IsNullOrEmpty(returnEntry.DeliveryWarehouseCode) && returnEntry.Vendor != GlobParamers.GroupCompanyCode)
            {
                throw new ApplicationException("请选择送达仓库!");
            }

            returnEntry.ThreeGuaranteesEntryStatus = PTThreeGuaranteesReturnEntryStatus.Submitted;

            if (!returnEntry.IsPersistent && string.IsNullOrEmpty(returnEntry.ThreeGuaranteeReturnEntryNo))
            {
                returnEntry.ThreeGuaranteeReturnEntryNo = SerialFactory.GenerateSerial(SerialType.PTThreeGuaranteesReturnEntry);
            }
            // Moves every linked record from Repaired to SentToManufactory; any record in another
            // state aborts before saving.
            PersistenceCollection<QMSQualityInfo> qualityQualityInfoCol = ModifyQuanlityInfo(returnEntry, QualityDocumentStatus.SentToManufactory, QualityDocumentStatus.Repaired.ToString());

            SaveWithQuality(returnEntry, qualityQualityInfoCol);

            return returnEntry;
        }

        /// <summary>
        /// Saves the slip first and then the quality records inside one transaction. Any exception
        /// votes a rollback and is rethrown, so a caller never sees only one of the two saved.
        /// </summary>
        private void SaveWithQuality(PTThreeGuaranteesReturnEntry returnEntry, PersistenceCollection<QMSQualityInfo> docList)
        {
            using (TransactionContext transaction = TransactionContextFactory.GetContext())
            {
                try
                {
                    transaction.Enter();

                    returnEntry.SaveAll();
                    docList.Save();

                    transaction.VoteCommit();
                }
                catch (Exception e)
                {
                    transaction.VoteRollback();
                    throw e;
                }
            }
        }
    }
}
