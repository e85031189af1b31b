namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 选择公司的时候将要发生的事件
    /// </summary>
    public delegate void CompanySelectingEventHandler(CompanySelectingEventArgs args);

    /// <summary>
    /// 选择公司前的参数：订阅者把 CanProcess 设为 true 才打开选择对话框
    /// </summary>
    public class CompanySelectingEventArgs : System.EventArgs
    {
        public bool CanProcess { get; set; }
    }
}
