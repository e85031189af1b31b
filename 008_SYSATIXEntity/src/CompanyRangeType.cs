namespace SYSATIX.Entity
{
    /// <summary>
    /// Which companies of the signed-in user a company pick list holds; SP_CD_USER_COMPANY reads its name.
    /// The Chinese members pick the outlets of one kind (CDSalesPointTypeView, OGCompany.PointType) under the user's company.
    /// </summary>
    public enum CompanyRangeType
    {
        /// <summary>All companies the user's data range covers.</summary>
        All,
        /// <summary>The user's own company.</summary>
        OnlyMe,
        /// <summary>The user's company and its direct subordinates.</summary>
        OnlyMeAndSub,
        /// <summary>The direct subordinates of the user's company.</summary>
        OnlySub,
        /// <summary>The user's company and all companies under it.</summary>
        OnlyUnder,
        /// <summary>All companies under the user's company.</summary>
        UnderMe,
        /// <summary>The companies that share the parent of the user's company, and those under them.</summary>
        SiblingAndUnder,
        /// <summary>The service companies (IsServiceCompany).</summary>
        ForService,
        /// <summary>The companies directly under the group company.</summary>
        Level1,
        /// <summary>The direct subordinates of the user's company.</summary>
        JustSubordinate,
        /// <summary>The user's company and its direct subordinates.</summary>
        SelfAndJustSubordinate,
        服务中心,
        二级网点,
        三级网点,
        批发网点,
        终端网点
    }
}
