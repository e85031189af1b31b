/*
 * Collects warehouse entry detail lines and fetches the charge rates defined for their part
 * numbers, in batches. It then compares each line's prices with those rates. Validate only marks
 * mismatched lines with errors and lists them in DifferentList. SyncPrice runs the same check,
 * then either builds replacement rates (queued in NewChargeRateList together with any old rate it
 * expires) or reuses the existing rate, and writes the chosen prices back onto the entry's detail
 * lines. Details must be added with Add before either method runs, because both read the shared
 * detailsList and chargeRateList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ALLATRO.Persistence;
using PT.Entity;
using BRAMENEX.Entity;
using PT.Entity.Types;

namespace PT.Service
{
    /// <summary>
    /// 进货价调整用类
    /// </summary>
    /// <key>1851B193-DD08-4BBE-BA8F-956B925E8E1C</key>
    class WarehouseEntryPriceHandler
    {
        /// <summary>
        /// 在分步取单个查询中提取一的最大数量
        /// </summary>
        private const int MAX_STEP = 400;

        /// <summary>
        /// 带判定价格的配件清单
        /// </summary>
        private List<PTWarehouseEntryDetails> detailsList = new List<PTWarehouseEntryDetails>();

        /// <summary>
        /// 对应的费率清单
        /// </summary>
        private PersistenceCollection<PTChargeRate> chargeRateList = new PersistenceCollection<PTChargeRate>();

        /// <summary>
        /// Source of the customer, arrival date, entry type, options and the full detail list that
        /// the write-back step searches.
        /// </summary>
        private PTWarehouseEntry warehouseEntry;

        /// <summary>
        /// Sent as the cut-off datetime of every charge-rate query.
        /// </summary>
        private DateTime priceDate;

        /// <summary>
        /// 发生变化的明细清单
        /// </summary>
        public PersistenceCollection<PTWarehouseEntryDetails> DifferentList = new PersistenceCollection<PTWarehouseEntryDetails>();

        /// <summary>
        /// 添加的新单价清单
        /// </summary>
        public PersistenceCollection<PTChargeRate> NewChargeRateList = new PersistenceCollection<PTChargeRate>();
        
        /// <summary>
        /// Only stores its inputs; no rates are queried until Validate or SyncPrice runs.
        /// </summary>
        public WarehouseEntryPriceHandler(PTWarehouseEntry entry,DateTime priceDate)
        {
            warehouseEntry = entry;
            this.priceDate = priceDate;
        }

        public void Add(PTWarehouseEntryDetails details)
        {
            // Repeated details are accepted and each is checked on its own, while LoadPrice still
            // queries each part number only once.
            detailsList.Add(details);
        }

        /// <summary>
        /// 加载价格
        /// </summary>
        /// <remarks>
        /// 配件清单较大时，取一条件查询（in）在部分序列化系统里可能会失败（Internet处理）。
        /// 这里针对配件登记较多的情况进行分步取数据。
        /// </remarks>
        private void LoadPrice()
        {
            // 准备相关序列化条件数据
            List<string> strNoList = new List<string>();

            // Builds the list of distinct part numbers in first-seen order, so the batches below
            // never repeat a part.
            foreach (PTWarehouseEntryDetails item in detailsList)
            {
                if (strNoList.Contains(item.PartNo)) continue;
                strNoList.Add(item.PartNo);
            }

            // 执行分布查询
            for (int i = 0; i < strNoList.Count; i += MAX_STEP)
            {
                // Batch size example: with 900 distinct parts, i=0 and i=400 each take 400, and at
                // i=800 the sum 1200 is not below 900, so the last batch takes 900-800=100.
                int listCount=0;

                if( i + MAX_STEP < strNoList.Count )
                {
                    listCount = MAX_STEP;
                }else
                {
                    listCount = strNoList.Count - i;
                }


                // A fresh condition per batch, scoped to the entry's customer as the controlling
                // company.
                ChargeRateCondition cdt = new ChargeRateCondition();
                cdt.ControlCompany = warehouseEntry.Customer;
                cdt.ConditionType = ChargeRateConditionType.GetPriceByTradeCompany;

                // 取得指定范围的图号清单
                cdt.MultiPartNos = string.Join(",", strNoList.GetRange(i, listCount).ToArray());
                // The batch's query pairs the handler's price date as cut-off with the entry's
                // arrival date as query time.
                cdt.CutOffDatetime = priceDate;
                cdt.QueryDatetime = warehouseEntry.ArrivalDate;

                QueryResult<PersistenceCollection<PTChargeRate>> result =
                    ChargeRateService.ChargeRateServiceInstance.QueryChargeRate(cdt);

                // Results of every batch accumulate in chargeRateList; nothing clears it, so each
                // further LoadPrice call on the same instance appends again.
                chargeRateList.AddRange(result.ResultObject);
            }
        }
        
        /// <summary>
        /// 验证登记器中的价格
        /// </summary>
        public void Validate()
        {
            // Rates must be loaded before the loop, since each lookup below only searches
            // chargeRateList.
            LoadPrice();

            foreach (PTWarehouseEntryDetails item in detailsList)
            {
                // Takes the first loaded rate with the same part number; when none matches, Find
                // yields null and ValidatePrice reports a missing definition.
                PTChargeRate rate = chargeRateList.Find(delegate(PTChargeRate item1) { return item1.PartNo == item.PartNo; });
                ValidatePrice(item, rate);
            }
        }

        /// <summary>
        /// 验证价格，并将错误的登记进行标记
        /// </summary>
        /// <param name="detail"></param>
        /// <param name="chargeRate"></param>
        private void ValidatePrice(PTWarehouseEntryDetails detail, PTChargeRate chargeRate)
        {
            // The entry type decides which prices are compared. A line with no rate at all is
            // always listed and flagged.
            if (chargeRate != null)
            {
                // For 供应商配件退库单 only the guaranteed price is compared.
                if (warehouseEntry.WarehouseEntryType == PTWarehouseEntryType.供应商配件退库单)
                {
                    // 退库时，检查三包价
                    if (chargeRate.GuaranteedPrice != detail.GuaranteedPrice)
                    {
                        ((Collection<PTWarehouseEntryDetails>)DifferentList).Add(detail);
                        // The message is attached to the detail itself, so callers can read it
                        // from the line as well as from DifferentList.
                        detail.AppendError(string.Format(
                            "当前三包价({0})与配件定义三包价({1})不相同", 
                            detail.GuaranteedPrice, 
                            chargeRate.GuaranteedPrice));
                    }
                }else if (warehouseEntry.WarehouseEntryType == PTWarehouseEntryType.零售配件退库单)
                {
                    // 如果是工业配件退库，则直接检查零售价格
                    if (chargeRate.RetailPrice != detail.RetailPrice)
                    {
                        // For 零售配件退库单 only the retail price is compared, and the line is listed
                        // only if it is not already in DifferentList.
                        if (!((Collection<PTWarehouseEntryDetails>)DifferentList).Contains(detail))
                        {
                            ((Collection<PTWarehouseEntryDetails>)DifferentList).Add(detail);
                        }
                        detail.AppendError(string.Format(
                            "当前零售价({0})与配件定义零售价({1})不相同", 
                            detail.RetailPrice,
                            chargeRate.RetailPrice));
                    }
                }
                else
                {
                    // 进货价比较
                    if (chargeRate.PurchasePrice != detail.PurchasePrice)
                    {
                        ((Collection<PTWarehouseEntryDetails>)DifferentList).Add(detail);
                        // Any other entry type checks purchase and retail price independently, so
                        // one line can carry two messages.
                        detail.AppendError(string.Format(
                            "当前进货价({0})与配件定义进货价({1})不相同", 
                            detail.PurchasePrice, 
                            chargeRate.PurchasePrice));
                    }

                    // 零售价比较
                    if (chargeRate.RetailPrice != detail.RetailPrice)
                    {
                        // Keeps a line whose purchase price already differed from being listed
                        // twice.
                        if (!((Collection<PTWarehouseEntryDetails>)DifferentList).Contains(detail))
                        {
                            ((Collection<PTWarehouseEntryDetails>)DifferentList).Add(detail);
                        }
                        detail.AppendError(string.Format(
                            "当前零售价({0})与配件定义零售价({1})不相同", 
                            detail.RetailPrice,
                            chargeRate.RetailPrice));
                    }
                }
            }
            else
            {
                ((Collection<PTWarehouseEntryDetails>)DifferentList).Add(detail);
                // With no rate there is nothing to compare, so the message cites only the line's
                // purchase price.
                detail.AppendError(string.Format(
                    "当前进货价({0})没有匹配的价格定义",
                    detail.PurchasePrice));
            }
        }

        /// <summary>
        /// 价格同步
        /// </summary>
        internal void SyncPrice()
        {
            // Same lookup as Validate; chargeRateList is loaded again here.
            LoadPrice();

            foreach (PTWarehouseEntryDetails detail in detailsList)
            {
                // 以零件为条件查询明细项的匹配价格
                PTChargeRate chargeRate = chargeRateList.Find(delegate(PTChargeRate item) { return item.PartNo == detail.PartNo; });

                // 以验证布尔结果方式备用
                ValidatePrice(detail, chargeRate);
                // Chooses one of three paths. A flagged line gets a rebuilt rate. A line whose
                // part comes from another controlling company gets a rebuilt rate that is dropped
                // when its trade price is unchanged. Any other line is written back from the
                // existing rate.
                if (detail.HasError )
                {
                    // 构造新的配件价格（既定义中的价格）
                    PTChargeRate newRate = GerneratePrice(detail, chargeRate);

                    // 通过改写当前登记项目的价格来同步系统中的价格
                    SyncPrice(detail, newRate);
                }
                else if (IsSuppiorPart(detail, chargeRate))
                {
                    // 构造新的配件价格（既定义中的价格）
                    PTChargeRate newRate = GerneratePrice(detail, chargeRate, true);

                    // 通过改写当前登记项目的价格来同步系统中的价格
                    SyncPrice(detail, newRate);
                }
                else
                {
                    // 价格正确时，直接用当前定义的价格回写
                    SyncPrice(detail, chargeRate);
                }

		    }
        }

        /// <summary>
        /// 如果明细中的配件是由上级公司供应， 则需要重新计算价格。
        /// </summary>
        /// <param name="detail"></param>
        /// <param name="chargeRate"></param>
        /// <returns></returns>
        private bool IsSuppiorPart(PTWarehouseEntryDetails detail,PTChargeRate chargeRate )
        { 
            // 以主控公司为判定依据
            PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(detail.PartNo);

            // True only when the part definition is persistent and the rate's controlling company
            // differs from the entry's customer; chargeRate is dereferenced, which the caller
            // reaches only after ValidatePrice raised no error.
            if (partDefine.IsPersistent
                && warehouseEntry.Customer != chargeRate.ControlCompany)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 生成对应数据登记项目的配件费率新对象
        /// </summary>
        /// <param name="detail">数据登记明细项</param>
        /// <param name="chargeRate">相关配件当前价格对象</param>
        /// <returns></returns>
        private PTChargeRate GerneratePrice(PTWarehouseEntryDetails detail, PTChargeRate chargeRate)
        {
            // Passing false means a rebuilt rate is never discarded for having an equal trade
            // price.
            return GerneratePrice(detail, chargeRate, false);
        }

        /// <summary>
        /// 生成对应数据登记项目的配件费率新对象
        /// </summary>
        /// <param name="detail">数据登记明细项</param>
        /// <param name="chargeRate">相关配件当前价格对象</param>
        /// <param name="ignoreWhenTradePriceIsEqual">为true时忽略</param>
        /// <returns></returns>
        private PTChargeRate GerneratePrice(PTWarehouseEntryDetails detail, PTChargeRate chargeRate, bool ignoreWhenTradePriceIsEqual)
        {
            // Two shortcuts return the existing rate with nothing queued. One applies when the
            // line has neither purchase nor retail price; the other when its purchase price equals
            // the rate's and no retail price was entered, for example 12.50 against 12.50 with
            // retail 0.
            if (chargeRate != null)
            {
                // 如果进货价和零售价都没有录入,则直接返回旧的报价
                if (detail.PurchasePrice==0 && detail.RetailPrice==0) return chargeRate;

                // 如果进货价相同 && 零售价没有录入,则直接返回旧的价格
                if (detail.PurchasePrice == chargeRate.PurchasePrice && detail.RetailPrice == 0) return chargeRate;
            }

            // Stays null until one of the two branches below fills it. For 供应商配件退库单 the method
            // returns chargeRate unchanged (possibly null) before building anything.
            PTChargeRate rateNew = null;

            #region 代理区分情形来计算新的报价


            // 供应商配件退库业务
            if (warehouseEntry.WarehouseEntryType == PTWarehouseEntryType.供应商配件退库单)
            {
                // 调用者会直接使用旧的价格取数据, 如有错误会回写正确价格.
                return chargeRate;
            }

            /*
             * 非退库业务
             */

            // 直接生成价格
            if (warehouseEntry.WarehouseEntryOptions.IgnorePriceChecking)
            {
                // With price checking ignored, the line's own prices are taken as they are. The
                // guaranteed price mirrors the trade price, and the MFG guaranteed price mirrors
                // the purchase price.
                rateNew = new PTChargeRate();
                rateNew.PurchasePrice = detail.PurchasePrice;
                rateNew.TradePrice = detail.TradePrice;
                rateNew.RetailPrice = detail.RetailPrice;
                rateNew.GuaranteedPrice = rateNew.TradePrice;
                rateNew.MFGGuaranteedPrice = rateNew.PurchasePrice;
            }

            else
            {
                 // Otherwise prices come from the adjust-rate settings; InitChargeRate throws when
                 // the part is undefined or has no setting.
                 rateNew = InitChargeRate(detail, rateNew, detail.PurchasePrice);
            }
      
            #endregion

            // The remark records the entry type and entry number that created the rate.
            rateNew.Remarks = string.Format("{0}创建-{1}",
                warehouseEntry.WarehouseEntryType,
                detail.WarehouseEntryNo);

            // Effective and modified dates are both the date part of the line's price date, with
            // the time dropped.
            rateNew.EffectiveDate = detail.PriceDate.Date;

            // Reset here; the current-price branch below may replace it.
            rateNew.ExpiredDate = DateTime.MinValue;

            rateNew.ModifiedDate = detail.PriceDate.Date;

            PersistenceEntity.InitReviseInfo(rateNew);

            // Identity fields come from the existing rate when there is one, otherwise from the
            // detail's part, model and principal group fields.
            if (chargeRate != null)
            {
                rateNew.PartNo = chargeRate.PartNo;
                rateNew.PartName = chargeRate.PartName;
                rateNew.TorlalioSpec =chargeRate.TorlalioSpec;
                rateNew.ControlCompany = chargeRate.ControlCompany;
            }
            else
            {
                rateNew.PartNo = detail.PartNo;
                rateNew.PartName = detail.PartName;
                rateNew.TorlalioSpec = detail.TorlalioModels;
                rateNew.ControlCompany = detail.PrincipalGroupCode;
            }

            // 发动机配件库存调整时会产生现行价
            if (warehouseEntry.WarehouseEntryType == PTWarehouseEntryType.发动机配件库存调整单
                && detail.CurrentPurchasePrice != 0 && detail.CurrentPurchasePrice != detail.PurchasePrice)
            {
                // For 发动机配件库存调整单 with a nonzero current purchase price that differs from the
                // purchase price, a second rate is built from that current price.
                PTChargeRate currentRate = new PTChargeRate();

                // 直接生成价格
                if (warehouseEntry.WarehouseEntryOptions.IgnorePriceChecking)
                {
                    // Only purchase and MFG guaranteed prices follow the current price; trade,
                    // guaranteed and retail are copied from rateNew.
                    currentRate.PurchasePrice = detail.CurrentPurchasePrice;
                    currentRate.MFGGuaranteedPrice = currentRate.PurchasePrice;
                    currentRate.TradePrice = rateNew.TradePrice;
                    currentRate.GuaranteedPrice = rateNew.GuaranteedPrice;
                    currentRate.RetailPrice = rateNew.RetailPrice;
                }

                // 按照价格控制
                else
                {
                    // The adjust-setting lookup inside InitChargeRate still uses
                    // detail.PurchasePrice, so the current price is only the base for the computed
                    // prices.
                    currentRate = InitChargeRate(detail, currentRate, detail.CurrentPurchasePrice);
                }


                currentRate.PartNo = rateNew.PartNo;
                currentRate.PartName = rateNew.PartName;
                currentRate.TorlalioSpec = rateNew.TorlalioSpec;
                currentRate.ControlCompany = rateNew.ControlCompany;
                currentRate.EffectiveDate = rateNew.EffectiveDate;
                // With arrival on day D, the current rate is stamped D+1 and rateNew expires on
                // D+1, so the second rate takes over from the first on that day.
                currentRate.ModifiedDate = warehouseEntry.ArrivalDate.AddDays(1).Date;
                currentRate.Remarks = rateNew.Remarks+";现行价生成";
                rateNew.ExpiredDate = currentRate.ModifiedDate;

                // The current rate is queued here, before the trade-price check below, so it stays
                // queued even if that check returns the old rate.
                PersistenceEntity.InitReviseInfo(currentRate);

                ((Collection<PTChargeRate>)NewChargeRateList).Add(currentRate);
            }

            // The flag is true only on the controlling-company path in SyncPrice, where chargeRate
            // is non-null; an equal trade price discards rateNew.
            if (ignoreWhenTradePriceIsEqual && rateNew.TradePrice == chargeRate.TradePrice)
            {
                return chargeRate;
            }


            ((Collection<PTChargeRate>)NewChargeRateList).Add(rateNew);

            // The old rate is expired only when it took effect on the same date as the new one.
            // Its expiry becomes the new rate's modified date, and it is queued beside the new
            // rates so it is saved with them.
            if (chargeRate != null)
            {
                // 将旧的费率记录失效
                if (chargeRate.EffectiveDate == rateNew.EffectiveDate)
                {
                    chargeRate.ExpiredDate = rateNew.ModifiedDate;
                    chargeRate.Remarks += "; 入库时自动失效.入库单号:" + detail.WarehouseEntryNo;
                    ((Collection<PTChargeRate>)NewChargeRateList).Add(chargeRate);
                }
            }

            // The caller writes these prices back onto the entry's lines.
            return rateNew;
        }

        /// <summary>
        /// The incoming chargeRate value is never read; the parameter is replaced by the newly
        /// created rate.
        /// </summary>
        private PTChargeRate InitChargeRate(PTWarehouseEntryDetails detail, PTChargeRate chargeRate, decimal purchasePrice)
        {
            // 取得配件定义
            PTPartDefine pd = PartServiceCache.Instance.GetPartDefine(detail.PartNo);
            
            // A part without a persistent definition cannot be priced, so rate generation stops
            // with an exception.
            if (!pd.IsPersistent)
            {
                throw new ApplicationException(string.Format(
                    "获取费率调整系数时出错：图号({0},{1}) 没有定义。",
                    detail.PartNo,
                    detail.PartName));
            }

            // 取得配件费率系数
            PTChargeAdjustRate adjustSetting = PTChargeAdjustRate.GetChargeAdjustRateCutoff(warehouseEntry.Customer, detail.PartNo, detail.PriceDate, detail.PurchasePrice);

            // The setting is found by customer, part, price date and the line's purchase price; a
            // missing setting also throws.
            if (adjustSetting != null)
            {
                // Defaults only; GetActualTradeRate assigns both values on every path.
                int tradeRate = 100;
                string tradeRateType = "百分比";
                // Source and target are the same company, so the setting's own TradeRate and
                // TradeRateType are used.
                GetActualTradeRate(adjustSetting, warehouseEntry.Customer, warehouseEntry.Customer, ref tradeRate, ref tradeRateType);

                // Uses the given purchase price, the line's retail price, the chosen rate and
                // type, and the setting's price precision.
                chargeRate = PTChargeRate.CreateChargeRate(purchasePrice, detail.RetailPrice, tradeRate, tradeRateType, adjustSetting.PricePrecision);
            }
            else
            {
                throw new ApplicationException(string.Format(
                    "图号{0} 在公司{1} 下缺少费率调整系数的设定。日期:{2:yyyy-MM-dd},价格:{3}.请检查",
                    detail.PartNo,
                    warehouseEntry.Customer,
                    detail.PriceDate,
                    detail.PurchasePrice));
            }

            return chargeRate;
        }

        /// <summary>
        /// 取出实际的价格调整数据
        /// </summary>
        private void GetActualTradeRate(PTChargeAdjustRate adjustSetting, string sourceCompany, string targetCompany, ref int tradeRate, ref string tradeType)
        {
            // Equal companies use the base rate. A target whose parent is the source uses the
            // level-1 rate, and any other pair uses the level-2 rate.
            if (sourceCompany == targetCompany)
            {
                tradeRate = adjustSetting.TradeRate;
                tradeType = adjustSetting.TradeRateType;
            }
            else
            {
                // The target company is read from the cache to get its parent.
                OGCompany company = PartServiceCache.Instance.GetCompany(targetCompany);
                if (company.ParentCompany == sourceCompany)
                {
                    tradeRate = adjustSetting.Level1Rate;
                    tradeType = adjustSetting.Level1RateType;
                }
                else
                {
                    tradeRate = adjustSetting.Level2Rate;
                    tradeType = adjustSetting.Level2RateType;
                }
            }
        }

        private void SyncPrice(PTWarehouseEntryDetails detail,PTChargeRate chargeRate)
        {
            // A null rate leaves every line untouched.
            if (chargeRate != null)
            {
                // Searches every line of the whole entry, not just the handler's list, for lines
                // with the same part number and the same purchase and retail prices as this
                // detail.
                List<PTWarehouseEntryDetails> sameItems = warehouseEntry.WarehouseEntryDetailsList.FindAll(delegate(PTWarehouseEntryDetails item) { return item.PartNo == detail.PartNo 
                    && item.PurchasePrice == detail.PurchasePrice
                    && item.RetailPrice == detail.RetailPrice; });

                // 只回写同价格的明细
                foreach (PTWarehouseEntryDetails item in sameItems)
                {
                    // Original purchase, trade and retail prices and the extended purchase price
                    // all take the rate's values.
                    item.OriginalPurchasePrice = chargeRate.PurchasePrice;
                    item.OriginalTradePrice = chargeRate.TradePrice;
                    item.OriginalRetailPrice = chargeRate.RetailPrice;
                    item.PurchasePriceEx = chargeRate.PurchasePrice;
                    // A 零售配件退库单 keeps its existing trade price; every other entry type takes the
                    // rate's.
                    if (warehouseEntry.WarehouseEntryType != PTWarehouseEntryType.零售配件退库单)
                    {
                        item.TradePrice = chargeRate.TradePrice;
                    }
                    item.RetailPrice = chargeRate.RetailPrice;
                    item.GuaranteedPrice = chargeRate.GuaranteedPrice;
                    // The MFG guaranteed amount is filled from the rate's MFG guaranteed price.
                    item.MFGGuaranteedAmount = chargeRate.MFGGuaranteedPrice;
                    
                }
            }
        }
    }
}
