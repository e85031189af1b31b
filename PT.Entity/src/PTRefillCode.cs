namespace PT.Entity.Types
{
    /// <summary>
    /// 互换代码: how the old and new part of an engineering change replace each other (PTCatalogChangeDetail.RefillCode).
    /// </summary>
    public static class PTRefillCode
    {
        public const string 新旧零件互换_11 = "11";
        public const string 旧零件可换新_12 = "12";
        public const string 新零件可换旧_21 = "21";
        public const string 新旧零件不能互换_22 = "22";
        public const string 多个新零件可换旧零件_3 = "3";
    }
}
