using ALLATRO.Persistence;
using G2.Session;
using MS.Common.Interface;

namespace MS.Service
{
    /// <summary>The sync of the member module's data on the MS data source (SP_MS_SYNC_USER_DOCUMENT, db/041-procedures.sql).</summary>
    public class SyncDataService : ISyncDataService
    {
        public void SyncUserDocument()
        {
            G2UserSession session = G2UserSession.Current;
            SqlProcedureBroker.DoExecuteNonQuery("MS", "SP_MS_SYNC_USER_DOCUMENT", session == null ? null : session.UserCode);
        }
    }
}
