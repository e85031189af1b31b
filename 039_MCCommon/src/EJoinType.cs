namespace MC.Common
{
    /// <summary>
    /// Direction of a membership change.
    /// </summary>
    public enum EJoinType
    {
        Join,//加入
        Exit//退出

    }
}
