/*
 * Hands out sector keys and card info records obtained from one service instance created by the
 * class factory. Both keys and the factory card info are cached in static fields after their first
 * load, while the other card info is rebuilt on every call.
 */
using System;
using CALNERO.RFApi;
using CALNERO.Common;
using G2.Factory;

namespace CALNERO.Drive
{
    public class CardController
    {
        private static IECService service = (IECService)ClassFactroy.Create(typeof(IECService));

        public static SectorKey LoadFactoryKey()
        {
            // The service is asked again while the cached key still reports undefined, so an
            // undefined key returned by the service is requested again on the next call.
            if (factoryKey.UnDefined)
            {
                factoryKey = service.LoadFactoryKey();
            }
            return factoryKey;
        }

        public static SectorKey LoadPublicKey()
        {
            if (publicKey.UnDefined)
            {
                publicKey = service.LoadPublicKey();
            }
            return publicKey;
        }

        private static SectorKey factoryKey;
        private static SectorKey publicKey;

        public static CALNERO.Entity.CardInfo LoadTorlalioCardInfo(string chassisNo, byte[] cardID)
        {
            CALNERO.Entity.CardInfo info = new CALNERO.Entity.CardInfo();
            info.ChassisNo = chassisNo;
            info.CardId = cardID;

            info = service.InitCardInfo(info);
            info.Reset();
            return info;
        }

        private static CALNERO.Entity.CardInfo factoryCardInfo;

        public static CALNERO.Entity.CardInfo LoadFactoryCardInfo(string chassisNo, byte[] cardID)
        {
            // Only the first call's chassis number and card ID are used; later calls get the same
            // cached record, only reset again.
            if (factoryCardInfo == null)
            {
                CALNERO.Entity.CardInfo info = new CALNERO.Entity.CardInfo();
                info.ChassisNo = chassisNo;
                info.CardId = cardID;
                info.Version = -1;

                info = service.InitCardInfo(info);
                factoryCardInfo = info;
            }
            factoryCardInfo.Reset();
            return factoryCardInfo;
        }
    }
}
