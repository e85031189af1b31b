namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 选择公司的时候将要发生的事件
    /// </summary>
    public delegate void CompanySelectingEventHandler(CompanySelectingEventArgs args);
}
