namespace MS.Common.Interface
{
    /// <summary>Brings the member module's copies of the server's data up to date.</summary>
    public interface ISyncDataService
    {
        /// <summary>Copies the owner documents handed over for syncing (MSUserDocumentSync) into MSUserDocument and logs the run (MSSyncLog).</summary>
        void SyncUserDocument();
    }
}
