/*
 * A plain holder of license, customer, chassis and engine strings; each property reads and writes
 * its own field without validation, so unset values stay null.
 */
namespace DORLEDEX.Common
{
    using System;

    public class UserInfo
    {
        string _LicenseNumber;
        public string LicenseNumber
        {
            get { return _LicenseNumber; }
            set { _LicenseNumber = value; }
        }

        string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        string _ChassisNumber;
        public string ChassisNumber
        {
            get { return _ChassisNumber; }
            set { _ChassisNumber = value; }
        }

        string _EngineNumber;
        /// <summary>
        /// EngineNumber is declared with System.String, the same type as the string keyword used by
        /// the other properties.
        /// </summary>
        public String EngineNumber
        {
            get { return _EngineNumber; }
            set { _EngineNumber = value; }
        }


    }
}
