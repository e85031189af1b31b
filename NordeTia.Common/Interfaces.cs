namespace NordeTia.Common
{
    /// <summary>
    /// A company record (051 OGSaleCompany, OGServiceCompany).
    /// </summary>
    public interface ICompany
    {
    }

    /// <summary>
    /// An entity of the table sync that can give itself as XML (051 SysSyncTable, SysSyncDefine, SysSyncPackage).
    /// </summary>
    public interface ISncBasiceEntity
    {
        string GetXml();
    }

    /// <summary>
    /// A table taking part in the sync, ticked in a list (051 SysSyncTable).
    /// </summary>
    public interface ISysSyncTable
    {
        bool IsSelected { get; set; }
    }

    /// <summary>
    /// A user's sync definition of a table, ticked in a list (051 SysSyncDefine).
    /// </summary>
    public interface ISysSyncDefine
    {
        bool IsSelected { get; set; }
    }

    /// <summary>
    /// A data package of a sync task, ticked in a list (051 SysSyncPackage).
    /// </summary>
    public interface ISysSyncPackage
    {
        bool IsSelected { get; set; }
    }

    /// <summary>
    /// A sync run (051 SysSyncTask; SysSyncPackage.TaskX).
    /// </summary>
    public interface ISysSyncTask
    {
    }
}
