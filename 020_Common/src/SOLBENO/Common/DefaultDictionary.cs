namespace SOLBENO.Common
{
    /// <summary>
    /// 编号类型
    /// </summary>
    public enum SerialType
    {
        /// <summary>
        /// 自有分类代码
        /// </summary>
        GooldCategory,
        /// <summary>
        /// 自定义机型代码
        /// </summary>
        GooldModels,
        /// <summary>
        /// 自有产品代码
        /// </summary>
        GooldProduct,
        /// <summary>
        /// 客户代码
        /// </summary>
        CustomerCode,
        /// <summary>
        /// 供方代码
        /// </summary>
        VenderCode,
        /// <summary>
        /// 采购订单号
        /// </summary>
        PurchaseOrder,
        /// <summary>
        /// 销售订单编号
        /// </summary>
        SalesOrder,
        /// <summary>
        /// 出入单编号
        /// </summary>
        StockOrder,
        /// <summary>
        /// 库存编码
        /// </summary>
        WarehouseCode,
        /// <summary>
        /// 付款单编号
        /// </summary>
        ChargeNo,
        /// <summary>
        /// 收款单编号
        /// </summary>
        CollectionNo,
        /// <summary>
        /// 公司代码 (036 BasiceDataControll.VenderSave)
        /// </summary>
        CompanyCode,
        /// <summary>
        /// 产品编码 (036 BasiceDataControll.ProductSave)
        /// </summary>
        ProductID,
        /// <summary>
        /// 物品类别代码 (035 frmProduct)
        /// </summary>
        SalesAgreement,
    }

    /// <summary>
    /// 产品语种支持类型
    /// </summary>
    public enum LanguageSupportTypes
    {
        /// <summary>
        /// 洲名称
        /// </summary>
        ContinenteName,
        /// <summary>
        /// 国家名称
        /// </summary>
        CountryName,
        /// <summary>
        /// 省名称
        /// </summary>
        ProvinceName,
        /// <summary>
        /// 市名称
        /// </summary>
        CityName,
        /// <summary>
        /// 镇、区名称
        /// </summary>
        TownsName,
        /// <summary>
        /// 县、乡、村名称
        /// </summary>
        VillageName,
        /// <summary>
        /// 企业名称
        /// </summary>
        CompanyName,
        /// <summary>
        /// 企业详细地址
        /// </summary>
        CompanyAddress,
        /// <summary>
        /// 产品大类名称
        /// </summary>
        ClassName,
        /// <summary>
        /// 品牌名称
        /// </summary>
        BrandName,
        /// <summary>
        /// 品种名称
        /// </summary>
        CategoryName,
        /// <summary>
        /// 机型名称
        /// </summary>
        ModelName,
        /// <summary>
        /// 产品名称
        /// </summary>
        ProductName,
    }

    /// <summary>
    /// 物料属性
    /// </summary>
    public enum ProuctClass
    {
        /// <summary>
        /// 豪爵正品
        /// </summary>
        豪爵正品,
        /// <summary>
        /// 省市场件
        /// </summary>
        省市场件,
        /// <summary>
        /// 市场件
        /// </summary>
        市场件,
    }
}
