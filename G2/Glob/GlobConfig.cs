using System;
using System.Configuration;

namespace G2.Glob
{
    /// <summary>Settings of the program, from the appSettings of its config file.</summary>
    public static class GlobConfig
    {
        /// <summary>Data source of the company parameters (empty: "TORLALIO").</summary>
        public static string TorlalioDatasource
        {
            get { return ConfigurationManager.AppSettings["TorlalioDatasource"]; }
        }
    }

    /// <summary>
    /// Global parameters of the installation (the GlobParamers row of the head company): the start
    /// sets them; appSettings of the same names give their first values.
    /// </summary>
    public static class GlobParamers
    {
        static GlobParamers()
        {
            CompanyCode = ConfigurationManager.AppSettings["CompanyCode"];
            CompanyName = ConfigurationManager.AppSettings["CompanyName"];
            GroupCompanyCode = ConfigurationManager.AppSettings["GroupCompanyCode"];
            SoftwareVendors = ConfigurationManager.AppSettings["SoftwareVendors"];
            Province = ConfigurationManager.AppSettings["Province"];
            MobileRegex = ConfigurationManager.AppSettings["MobileRegex"] ?? @"^1\d{10}$";
            int value;
            if (int.TryParse(ConfigurationManager.AppSettings["PasswordExpiredMonth"], out value))
                PasswordExpiredMonth = value;
            if (int.TryParse(ConfigurationManager.AppSettings["AttachmentsMaxLength"], out value))
                AttachmentsMaxLength = value;
        }

        /// <summary>Code of the head company running the installation.</summary>
        public static string CompanyCode { get; set; }
        public static string CompanyName { get; set; }
        public static string GroupCompanyCode { get; set; }
        public static string SoftwareVendors { get; set; }
        public static string Province { get; set; }
        /// <summary>Pattern a mobile phone number must match.</summary>
        public static string MobileRegex { get; set; }
        /// <summary>Months a new password stays valid.</summary>
        public static int PasswordExpiredMonth { get; set; }
        /// <summary>Largest attachment upload, in bytes.</summary>
        public static int AttachmentsMaxLength { get; set; }
    }
}
