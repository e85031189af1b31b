/*
 * Forwards user-document synchronisation to a sync service that ClassFactroy creates once for the
 * whole class.
 */
using MS.Common.Interface;
using G2.Factory;

namespace MS.Client.MemberShip.Controller
{
    public class SyncDataController
    {
        #region Private Fields

        private static MS.Common.Interface.ISyncDataService syncDataService = null;

        #endregion Private Fields

            /// <summary>
            /// The field is assigned before SyncUserDocument can first run.
            /// </summary>
            static SyncDataController()
        {
            syncDataService = ClassFactroy.Create<MS.Common.Interface.ISyncDataService>();
        }

            public static void SyncUserDocument()
            {
                syncDataService.SyncUserDocument();
            }
    }
}
