using CALNERO.RFApi;
using EC.DeviceManager;

namespace CALNERO.Drive
{
    /// <summary>
    /// The reader the key loader works through: the one reader that EC.DeviceManager.DeviceObserver
    /// keeps open, its handle (icdev) and the loading of a sector's key A into it.
    /// </summary>
    public class ICDrive
    {
        /// <summary>The handle of the open reader.</summary>
        public short icdev
        {
            get { return DeviceObserver.Device; }
        }

        /// <summary>Loads the key's key A for its sector (Adr) into the reader; false when the reader refuses it.</summary>
        public bool LoadKey(SectorKey key)
        {
            return DeviceObserver.Api.LoadKeyByByte(icdev, KeyMode.KEYSET0A, key.Adr, key.KeyA);
        }
    }
}
