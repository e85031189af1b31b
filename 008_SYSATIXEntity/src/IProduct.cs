namespace SYSATIX.Entity
{
    /// <summary>
    /// A product with its four prices, implemented by DORLEDEX.Entity.DORLEDEXPart (043).
    /// </summary>
    public interface IProduct
    {
        ProdClass ProductClass { get; }
        string ProductId { get; set; }
        string ProductName { get; set; }
        decimal CostPrice { get; set; }
        decimal BizPrice { get; set; }
        decimal ListPrice { get; set; }
        decimal RetailPrice { get; set; }
        /// <summary>
        /// The price of the given kind.
        /// </summary>
        decimal GetPrice(PriceTypes priceType);
    }

    /// <summary>
    /// Product class of an IProduct; DORLEDEXPart is Common.
    /// </summary>
    public enum ProdClass
    {
        Common
    }

    /// <summary>
    /// The price kinds IProduct.GetPrice answers.
    /// </summary>
    public enum PriceTypes
    {
        CostPrice,
        BizPrice,
        ListPrice,
        RetailPrice
    }
}
