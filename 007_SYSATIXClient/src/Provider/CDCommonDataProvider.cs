/*
 * Turns a chosen filter type into a value string by opening the matching picker, and caches lookup
 * lists that other screens read. GetFileterValues reads the type from an editor and parses it to
 * CommonType. GetValues then sends it to a private picker, and the picker's text is written back
 * into the editor. A picker reads SelectedEntities from an entity dialog, reads the list from a
 * MultiCompanyDialogHelper popup, or reads SelectedList from a frmCheckList fed by a fixed or
 * cached list. All state is static, so cached lists last for the whole process and every caller
 * shares them.
 */
using ALLATRO.Persistence;
using System.Windows.Forms;
using System;
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Serial;
using G2.Session;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.Provider
{
    public class CDCommonDataProvider
    {
        /// <summary>
        /// Cache behind AreaList. It stays null until the first read and is refilled while it is
        /// empty.
        /// </summary>
        private static List<string> _AreaList;
        /// <summary>
        /// Cache behind CityList, filled by the same rule as _AreaList.
        /// </summary>
        private static List<string> _CityList;
        /// <summary>
        /// GetSalesRegionList loads this once and keeps it for the rest of the process, so later
        /// data changes are not seen.
        /// </summary>
        private static PersistenceCollection<OGRegion> regions = null;
        /// <summary>
        /// Service manager names keyed by the session's company code and filled by
        /// GetServiceManagerList, which queries each code once.
        /// </summary>
        private static Dictionary<string, List<string>> ServiceManagesPool = new Dictionary<string, List<string>>();
        /// <summary>
        /// Fixed option lists that the Part* pickers hand to frmCheckList. They are in-memory
        /// constants and are not read from storage.
        /// </summary>
        private static List<string> PartCategoryList = new List<string>(new string[] { "配件", "机油", "服务用品", "文化用品", "改装件", "其他" });
        private static List<string> PartCommonList = new List<string>(new string[] { "常用件", "特殊件", "其他" });
        private static List<string> PartPurchaseTypeList = new List<string>(new string[] { " 一般件", "订单件", "预测件", "其他" });
        private static List<string> PartAssemblyClassList = new List<string>(new string[] { "发动机", "车体件", "电器件", "其他件" });
        private static List<string> PartOriginTypeList = new List<string>(new string[] { "豪爵正品", "市场件" });
        private static List<string> PartSaleTypeList = new List<string>(new string[] { "销售", "非销售", "三包新件出库", "超值换新装" });

        /// <summary>
        /// 大区
        /// </summary>
        public static List<string> AreaList
        {
            get
            {
                // An empty result counts as not loaded, so a table with no rows is queried again
                // on every read.
                if (_AreaList == null || _AreaList.Count < 1)
                {
                    _AreaList = new List<string>();
                    PersistenceCollection<GMArea> areas = new PersistenceCollection<GMArea>();
                    areas.Retrieve();
                    // Names are added in retrieval order, and duplicates are kept.
                    areas.ForEach(delegate(GMArea a)
                    {
                        _AreaList.Add(a.Area);
                    });
                }
                // Returns the cache list itself, so any change a caller makes stays in it for
                // later reads.
                return _AreaList;
            }
        }
        
        /// <summary>
        /// 县市
        /// </summary>
        public static List<string> CityList
        {
            get
            {
                // Same rule as AreaList: a null or empty cache triggers a fresh GMCity query.
                if (_CityList == null || _CityList.Count < 1)
                {
                    _CityList = new List<string>();
                    PersistenceCollection<GMCity> cities = new PersistenceCollection<GMCity>();
                    cities.Retrieve();
                    cities.ForEach(delegate(GMCity i)
                    {
                        _CityList.Add(i.City);
                    });
                }
                return _CityList;
            }
        }

        #region 多项字符串选择控件
        /// <summary>
        /// Returns the chosen picker's text. It returns null when the user cancels, picks nothing,
        /// or the type has no case below, such as 其他.
        /// </summary>
        public static string GetValues(CommonType groupType)
        {
            string result = null;
            switch (groupType)
            {
                case CommonType.大区:
                    result = GetBigRegion();
                    break;
                case CommonType.片区:
                    result = GetSalesRegion();
                    break;
                case CommonType.地区:
                    result = GetArea();
                    break;
                case CommonType.市县:
                    result = GetCity();
                    break;
                case CommonType.公司:
                    result = GetCompany();
                    break;
                case CommonType.服务经理:
                    result = GetServiceManager();
                    break;
                // 服务中心 and 一级服务网点 both go to the level-1 picker, and 一级网点 and 二级服务网点 both go to
                // the level-2 picker, so each pair gives the same result.
                case CommonType.服务中心:
                    result = GetServiceLevel1Company();
                    break;
                case CommonType.一级网点:
                    result = GetServiceLevel2Company();
                    break;
                case CommonType.批发网点:
                    result = GetServiceTradeCompany();
                    break;
                case CommonType.终端网点:
                    result = GetServiceRetailCompany();
                    break;
                case CommonType.一级服务网点:
                    result = GetServiceLevel1Company();
                    break;
                case CommonType.二级服务网点:
                    result = GetServiceLevel2Company();
                    break;
                case CommonType.三级服务网点:
                    result = GetServiceLevel3Company();
                    break;
                case CommonType.配件类别:
                    result = GetPartCategory();
                    break;
                case CommonType.常用属性:
                    result = GetPartCommon();
                    break;
                case CommonType.采购属性:
                    result = GetPartPurchaseType();
                    break;
                case CommonType.部件分类:
                    result = GetPartAssemblyClass();
                    break;
                case CommonType.供货属性:
                    result = GetPartOriginType();
                    break;
                case CommonType.销售类型:
                    result = GetPartSaleType();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Collects SalesRegion from each selected OGBigRegion. With picks R1 and R2 it returns
        /// "R1,R2". A cancel or an empty pick returns null, not an empty string.
        /// </summary>
        private static string GetBigRegion()
        {
            List<string> regionList = new List<string>();
            frmBigRegionDialog dialog = new frmBigRegionDialog();
            // ShowDialog blocks until the dialog closes, and any result other than OK leaves
            // regionList empty.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (OGBigRegion entity in dialog.SelectedEntities)
                {
                    regionList.Add(entity.SalesRegion);
                }
            }

            if (regionList.Count > 0)
            {
                return string.Join(",", regionList.ToArray());
            }
            else
                return null;
        }

        /// <summary>
        /// 显示销售大区字符选择框
        /// </summary>
        private static string GetSalesRegion()
        {
            List<string> regionList = new List<string>();
            // This picker does not read the regions cache that GetSalesRegionList fills.
            frmSalesRegionDialog dialog = new frmSalesRegionDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (OGRegion entity in dialog.SelectedEntities)
                {
                    regionList.Add(entity.SalesRegion);
                }
            }

            if (regionList.Count > 0)
            {
                return string.Join(",", regionList.ToArray());
            }
            else
                return null;
        }

        /// <summary>
        /// 得到销售大区集合，只获取一次数据
        /// </summary>
        public static PersistenceCollection<OGRegion> GetSalesRegionList()
        {
            // Only a null check guards this cache, so an empty retrieval is kept and not retried,
            // unlike AreaList.
            if (regions == null)
            {
                regions = new PersistenceCollection<OGRegion>();
                regions.Retrieve();
            }
            return regions;
        }

        /// <summary>
        /// 显示区域对话框
        /// </summary>
        private static string GetArea()
        {
            List<string> areaList = new List<string>();
            frmGMAreaDialog dialog = new frmGMAreaDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Area values are joined unsorted, in the order SelectedEntities yields them.
                foreach (GMArea entity in dialog.SelectedEntities)
                {
                    areaList.Add(entity.Area);
                }
            }

            if (areaList.Count > 0)
            {
                return string.Join(",", areaList.ToArray());
            }
            else
                return null;
        }
        /// <summary>
        /// 显示市县对话框
        /// </summary>
        private static string GetCity()
        {
            List<string> cityList = new List<string>();
            // Collects GMCity.City from the selection. A cancel returns null, as in the other
            // pickers.
            frmGMCityDialog dialog = new frmGMCityDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (GMCity entity in dialog.SelectedEntities)
                {
                    cityList.Add(entity.City);
                }
            }

            if (cityList.Count > 0)
            {
                return string.Join(",", cityList.ToArray());
            }
            else
                return null;
        }
        /// <summary>
        /// 企业
        /// </summary>
        private static string GetCompany()
        {
            List<string> companyList = new List<string>();
            frmCompanyDialog dialog = new frmCompanyDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (OGCompany entity in dialog.SelectedEntities)
                {
                    // Joins company codes, not names, so the result is a list of CompanyCode
                    // values.
                    companyList.Add(entity.CompanyCode);
                }
            }

            if (companyList.Count > 0)
            {
                return string.Join(",", companyList.ToArray());
            }
            else
                return null;
        }
        /// <summary>
        /// 显示服务经理名单
        /// </summary>
        private static string GetServiceManager()
        {
            // Builds the check list from the cached manager names for the session's company. The
            // returned text is whatever frmCheckList.SelectedList produces.
            frmCheckList dialog = new frmCheckList(GetServiceManagerList());
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedList;
            }
            else
                return null;
        }
        /// <summary>
        /// 获取服务管理人员列表
        /// </summary>
        public static List<string> GetServiceManagerList()
        {
            // The session's company code is the cache key, so each logged-in company gets its own
            // list.
            string currentUnitCode = G2UserSession.Current.CompanyCode;
            #region 如果名单池不包含数据，则生成数据
            if (!ServiceManagesPool.ContainsKey(currentUnitCode))
            {
                PersistenceCollection<OGCompany> companyList = new PersistenceCollection<OGCompany>();
                // Loads every OGCompany whose ParentCompany equals the session's company code.
                companyList.Retrieve(new QLCondition(SelectionTypes.等于
                            , "ParentCompany"
                            , currentUnitCode));
                List<string> serviceManageList = new List<string>();
                foreach (OGCompany company in companyList)
                {
                    // Names are trimmed before the duplicate check, so " X" and "X " count once.
                    // Null and empty names are skipped. A name made only of spaces passes the
                    // check and is added as an empty string.
                    if (!string.IsNullOrEmpty(company.ServiceManager)
                        && !serviceManageList.Contains(company.ServiceManager.Trim()))
                        serviceManageList.Add(company.ServiceManager.Trim());
                }
                // An empty list is still stored, so a company with no managers is not queried
                // again.
                ServiceManagesPool[currentUnitCode] = serviceManageList;
            }

            #endregion

            if (!ServiceManagesPool.ContainsKey(currentUnitCode))
            {
                /* 取登录公司的服务经理出错 */
                throw new System.ApplicationException("没有找到服务经理");

            }
            // Returns the cached list instance itself, so a caller that changes it changes what
            // later calls get.
            return ServiceManagesPool[currentUnitCode];
        }

        /// <summary>
        /// 显示服务中心名单
        /// </summary>
        private static string GetServiceLevel1Company()
        {
            return GetServiceCompany(CompanyBizType.服务站, CompanyRangeType.服务中心);
        }
        private static string GetServiceLevel2Company()
        {
            return GetServiceCompany(CompanyBizType.服务站, CompanyRangeType.二级网点);
        }
        private static string GetServiceLevel3Company()
        {
            return GetServiceCompany(CompanyBizType.服务站, CompanyRangeType.三级网点);
        }
        private static string GetServiceTradeCompany()
        {
            return GetServiceCompany(CompanyBizType.服务站, CompanyRangeType.批发网点);
        }
        private static string GetServiceRetailCompany()
        {
            return GetServiceCompany(CompanyBizType.服务站, CompanyRangeType.终端网点);
        }

        /// <summary>
        /// 显示指定服务站的显示服务中心名单
        /// </summary>
        private static string GetServiceCompany(CompanyBizType bizType, CompanyRangeType rangeType)
        {
            
            List<string> serviceCenterList = new List<string>();
            // The helper gets a business type and a range before Popup. Every service picker
            // passes 服务站 and varies only the range.
            MultiCompanyDialogHelper<OGCompanyService> companyHelper = new MultiCompanyDialogHelper<OGCompanyService>();
            companyHelper.CompanyBizType = bizType;
            companyHelper.CompanyRangeType = rangeType;
            List<OGCompanyService> lis = companyHelper.Popup();
            // A null or empty popup result falls through to the null return below.
            if (lis != null && lis.Count > 0)
            {
                // Only CompanyCode is kept. Codes the helper returns twice would appear twice in
                // the joined string.
                lis.ForEach(t => serviceCenterList.Add(t.CompanyCode));
            }
            if (serviceCenterList.Count > 0)
            {
                return string.Join(",", serviceCenterList.ToArray());
            }
            else
                return null;
        }

        /// <summary>
        /// 显示配件类别名单
        /// </summary>
        private static string GetPartCategory()
        {
            // Shows the fixed category list. On OK it returns the dialog's SelectedList; on cancel
            // it returns null. The other Part* pickers below follow the same pattern.
            frmCheckList dialog = new frmCheckList(PartCategoryList);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedList;
            }
            else
                return null;
        }
        /// <summary>
        /// 显示常用属性名单
        /// </summary>
        private static string GetPartCommon()
        {
            frmCheckList dialog = new frmCheckList(PartCommonList);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedList;
            }
            else
                return null;
        }
        /// <summary>
        /// 显示采购类别名单
        /// </summary>
        private static string GetPartPurchaseType()
        {
            frmCheckList dialog = new frmCheckList(PartPurchaseTypeList);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedList;
            }
            else
                return null;
        }
        /// <summary>
        /// 显示组件分类名单
        /// </summary>
        private static string GetPartAssemblyClass()
        {
            frmCheckList dialog = new frmCheckList(PartAssemblyClassList);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedList;
            }
            else
                return null;
        }
        /// <summary>
        /// 显示供货属性名单
        /// </summary>
        private static string GetPartOriginType()
        {
            frmCheckList dialog = new frmCheckList(PartOriginTypeList);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedList;
            }
            else
                return null;
        }
        /// <summary>
        /// 显示销售类型名单
        /// </summary>
        private static string GetPartSaleType()
        {
            frmCheckList dialog = new frmCheckList(PartSaleTypeList);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedList;
            }
            else
                return null;
        }

        /// <summary>
        /// 根据类型返回数据条
        /// </summary>
        /// <param name="filterTypeEditor">选择类型</param>
        /// <param name="filterValuesEditor">输入值</param>
        public static void GetFileterValues(LookUpEdit filterTypeEditor, ButtonEdit filterValuesEditor, ButtonPressedEventArgs e)
        {
            // A null EditValue leaves the type empty, which the string overload rejects with a
            // message.
            string formulaType = string.Empty;
            if (filterTypeEditor.EditValue != null)
            {
                formulaType = filterTypeEditor.EditValue.ToString();
            }
            GetFileterValues(formulaType, filterValuesEditor, e);
        }
        /// <summary>
        /// 根据类型返回数据条
        /// </summary>
        /// <param name="filterTypeEditer">选择类型</param>
        /// <param name="filterValuesEditer">输入值</param>
        public static void GetFileterValues(ALLATRO.UI.Controls.ComboBox filterTypeEditer, ButtonEdit filterValuesEditer, ButtonPressedEventArgs e)
        {
            // Uses the combo's displayed Text as the CommonType member name.
            GetFileterValues(filterTypeEditer.Text,filterValuesEditer, e);
        }

        /// <summary>
        /// 根据类型返回数据条
        /// </summary>
        /// <param name="filterType">选择类型</param>
        /// <param name="filterValuesEditer">输入值</param>
        public static void GetFileterValues(string filterType, ButtonEdit filterValuesEditer, ButtonPressedEventArgs e)
        {
            // Only the editor's first button opens a picker.
            if (e.Button == filterValuesEditer.Properties.Buttons[0])
            {
                #region 过滤项目
                // With no chosen type, a message is shown and the editor text is left unchanged.
                if (string.IsNullOrEmpty(filterType))
                {
                    /* 请先选择数据范围后，再过滤 */
                    MessageBox.Show("请先选择数据过滤范围后，再选择过滤数据值");
                    return;
                }
                // Default for the parse below; in the rest of this method, 其他 marks a type that
                // cannot be used.
                CommonType filterCommonType = CommonType.其他;
                try
                {
                    // Enum.Parse is case-sensitive and throws on an unknown name. The catch maps
                    // that to 其他, which the next check rejects, so a literal 其他 is rejected too. A
                    // numeric string parses to that number even if no member has it, and GetValues
                    // then returns null.
                    filterCommonType = (CommonType)Enum.Parse(typeof(CommonType), filterType);
                }
                catch
                {
                    filterCommonType = CommonType.其他;
                }
                // After this check the picker's result replaces the editor text, so cancelling the
                // picker sets the text to null and clears any earlier value.
                if (filterCommonType == CommonType.其他)
                {
                    MessageBox.Show(
                        string.Format("不可识别的数据范围类型-【{0}】！", filterType));
                    return;
                }

                /*数据过滤的数据项*/
                filterValuesEditer.Text = GetValues(filterCommonType);

                #endregion
            }
            else
            {
                // Any button other than the first empties the value without opening a picker.
                filterValuesEditer.Text = null;
            }
        }
        #endregion
    }
}
