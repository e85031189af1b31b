namespace ALLATRO.Configuration
{
    /// <summary>
    /// 企业参数名称
    /// </summary>
    public class EnterpriseParamsNames
    {
        #region 业务参数
        /// <summary>
        /// 开启分销资金管理
        /// </summary>
        public static string TORLALIO_RP_ENABLE = "TORLALIO_RP_ENABLE";
        /// <summary>
        /// 任务计算模式：后台计算,本地计算
        /// </summary>
        public static string TORLALIO_TASK_CALCULATE_MODE = "TORLALIO_TASK_CALCULATE_MODE";
        /// <summary>
        /// 分销存的剩余销售额度包括欠款
        /// </summary>
        public static string TORLALIO_RP_INCLUDE_DEBT = "TORLALIO_RP_INCLUDE_DEBT";
        /// <summary>
        /// 是否需要生成车辆预订调整单
        /// </summary>
        public static string MT_ENABLE_BOOKING_ADJUST = "MT_ENABLE_BOOKING_ADJUST";

        /// <summary>
        /// 是否需要隐藏明细：状态值，多个用英文逗号分开
        /// </summary>
        public static string TORLALIO_PURCHASE_ORDER_HIDE_DETAILS_BY_STATUS = "TORLALIO_PURCHASE_ORDER_HIDE_DETAILS_BY_STATUS";
        /// <summary>
        /// 可调配库存计算方式
        /// </summary>
        public static string TORLALIO_INVENTORY_AVAILABLE_SETTING = "TORLALIO_INVENTORY_AVAILABLE_SETTING";
        /// <summary>
        /// Each value here is the parameter name passed to EnterpriseParamsManager.GetParamsValue,
        /// and it equals its field name. Changing a value changes which database parameter is read
        /// and which cache key is used. The fields are static but not readonly, so an assignment
        /// anywhere changes the name used by every later lookup.
        /// </summary>
        public static string TORLALIO_TAKE_BUY_DATE_AS_ACTIVITYDATE = "TORLALIO_TAKE_BUY_DATE_AS_ACTIVITYDATE";

        /// <summary>
        /// 开启预销售锁定
        /// </summary>
        public static string TORLALIO_SALES_BOOKING_ENABLE_LOCKED = "TORLALIO_SALES_BOOKING_ENABLE_LOCKED";
        /// <summary>
        /// 预销售锁定业务开始日期
        /// </summary>
        public static string TORLALIO_SALES_BOOKING_LOCKED_BIZ_START_DATE = "TORLALIO_SALES_BOOKING_LOCKED_BIZ_START_DATE";
	
        /// <summary>
        /// 运费结算货物箱西实时
        /// </summary>
        public static string PT_CHARGE_CREATE_CURRENT = "PT_CHARGE_CREATE_CURRENT";
        /// <summary>
        /// 配载装车库存策略
        /// </summary>
        public static string PT_PRESTOWAGE_LOAD_TRADEING_STOCK_STATEGY = "PT_PRESTOWAGE_LOAD_TRADEING_STOCK_STATEGY";
        /// <summary>  任务预算计算返点
        /// 
        /// </summary>
        public static string PT_TASK_CALCULATE_REBATES = "PT_TASK_CALCULATE_REBATES";
        /// <summary>
        /// 重贴单价模式
        /// </summary>
        public static string PT_COST_PRICE_MODE = "PT_COST_PRICE_MODE";
        /// <summary>
        /// 采购单货量完成自动关闭设置
        /// </summary>
        public static string PT_PURCHASE_ORDER_CLOSE_SETTING = "PT_PURCHASE_ORDER_CLOSE_SETTING";

        /// <summary>
        /// 质量状态提醒手机号码
        /// </summary>
        public static string SMS_QMS_AUTO_SEND_WARNING = "SMS_QMS_AUTO_SEND_WARNING";

        /// <summary>
        /// 质保单价模式
        /// </summary>
        public static string QMS_GUARANTEES_PRICE_SETTING = "QMS_GUARANTEES_PRICE_SETTING";

        /// <summary>
        /// 资金==》审核用户证件，审核品牌证件
        /// </summary>
        /// <summary>
        /// CS_USER_DOCUMENT_CHECK_SETTING = 0 ：可以修改证件时间无限制
        /// 当=1:时，只可以修改证件的到期时间
        /// </summary>
        public static string CS_USER_DOCUMENT_CHECK_SETTING = "CS_USER_DOCUMENT_CHECK_SETTING";

        /// <summary>
        /// 汽车物流车辆质保金登记和返还========》忽略检查
        /// </summary>
        /// <summary>
        /// CS_ASSURE_REGISTER_EGNORE_CHECK_SETTING = 0：检查关联任务的预计返还金额不大于应收金额
        /// CS_ASSURE_REGISTER_EGNORE_CHECK_SETTING = 1：不检查关联任务的预计返还金额不大于应收金额
        /// </summary>
        public static string CS_ASSURE_REGISTER_EGNORE_CHECK_SETTING = "CS_ASSURE_REGISTER_EGNORE_CHECK_SETTING";
        #endregion
    }
}
