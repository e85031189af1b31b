using CALNERO.RFApi;
using EC.DeviceManager;

namespace EC.SimpleDrive
{
    /// <summary>The buzzer's sounds, as the card-reader settings screen (013) tests them: their length in the driver's unit.</summary>
    public enum BeepType
    {
        Success = 20,
        Warning = 30,
        Error = 40
    }

    /// <summary>
    /// The workstation's card reader as the member screens use it: the one reader that
    /// EC.DeviceManager.DeviceObserver keeps open.
    /// </summary>
    public class ICDrive
    {
        public static readonly ICDrive Instanse = new ICDrive();

        private ICDrive()
        {
        }

        /// <summary>Opens the reader again; true when one answered.</summary>
        public bool ReConnect()
        {
            return DeviceObserver.ReConnect();
        }

        /// <summary>The serial number of the card on the reader (8 hex digits), or an empty string when there is none.</summary>
        public string CardRequesting()
        {
            uint serialNo = DeviceObserver.Api.FindCard(DeviceObserver.Device, RequestMode.ALL);
            return serialNo == 0 ? string.Empty : serialNo.ToString("X8");
        }

        public void Beep(BeepType type)
        {
            DeviceObserver.Beep((int)type);
        }
    }
}
