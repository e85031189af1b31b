using CALNERO.RFApi;

namespace EC.DeviceManager
{
    /// <summary>
    /// Keeps the one IC card reader of this workstation open for the whole client: the handle that
    /// Connect returns is kept until Disconnect, and every call goes to the reader with it.
    /// </summary>
    public static class DeviceObserver
    {
        private static readonly IRFApi api = new MW320Api();
        private static short icdev;

        /// <summary>The reader's driver, for the calls that take the handle (Device).</summary>
        public static IRFApi Api
        {
            get { return api; }
        }

        /// <summary>The handle of the open reader (0 when none is open).</summary>
        public static short Device
        {
            get { return icdev; }
        }

        /// <summary>
        /// A handle above 0 is a reader; 0 or less means none was found.
        /// </summary>
        public static bool IsConnected
        {
            get { return icdev > 0; }
        }

        /// <summary>
        /// Closes the reader if open, then opens it again; true when a reader answered.
        /// </summary>
        public static bool ReConnect()
        {
            Disconnect();
            icdev = api.Connect();
            return IsConnected;
        }

        /// <summary>
        /// True when an open reader was closed.
        /// </summary>
        public static bool Disconnect()
        {
            if (!IsConnected || !api.Disconnect(icdev))
            {
                return false;
            }
            icdev = 0;
            return true;
        }

        /// <summary>
        /// Sounds the reader's buzzer for the given time (the driver's unit).
        /// </summary>
        public static void Beep(int msec)
        {
            api.Beep(icdev, (short)msec);
        }
    }
}
