namespace SYSATIX.Entity
{
    /// <summary>
    /// A document that carries contract, invoice, bill of lading and container numbers, edited by
    /// SYSATIX.Client.Dialog.frmContractNoEditer, which binds its controls to the document's properties.
    /// </summary>
    public interface IContract
    {
        bool Save();
    }
}
