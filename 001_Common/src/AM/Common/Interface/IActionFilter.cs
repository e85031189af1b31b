namespace AM.Common.Interface
{
    /// <summary>
    /// Filter handed to IApprovalControler.GetActionList; the controler reads no member of it.
    /// </summary>
    public interface IActionFilter
    {
    }
}
