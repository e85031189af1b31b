/*
 * Four ServiceCompanyProvider subclasses that each fix CompanyRange to one network range: 二级网点,
 * 三级网点, 批发网点 or 终端网点. Everything else is inherited unchanged from ServiceCompanyProvider. These
 * are the same ranges the service pickers in CDCommonDataProvider pass to
 * MultiCompanyDialogHelper.
 */
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Session;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// 描述：二级服务网点提供者，供表格等功能根据指定属性类,进行数据提供(获取：二级网点)
    /// </summary>
    public class Level2ServiceCompanyProvider: ServiceCompanyProvider
    {
        #region 构造函数
        public Level2ServiceCompanyProvider()
        {
        }
        #endregion

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.二级网点;
            }
        }

    }
    /// <summary>
    /// 描述：三级服务网点提供者，供表格等功能根据指定属性类,进行数据提供(获取：三级网点)
    /// </summary>
    public class Level3ServiceCompanyProvider : ServiceCompanyProvider
    {
        /// <summary>
        /// Level3, Trade and Retail use the default constructor; only CompanyRange differs between
        /// them.
        /// </summary>
        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.三级网点;
            }
        }
    }
    /// <summary>
    /// 描述：经销商服务网点提供者，供表格等功能根据指定属性类,进行数据提供(获取：批发网点)
    /// </summary>
    public class TradeServiceCompanyProvider : ServiceCompanyProvider
    {
        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.批发网点;
            }
        }
    }
    /// <summary>
    /// 描述：终端服务网点提供者，供表格等功能根据指定属性类,进行数据提供(获取：终端网点)
    /// </summary>
    public class RetailServiceCompanyProvider : ServiceCompanyProvider
    {
        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.终端网点;
            }
        }
    }

}
