using System;
using System.Configuration;

namespace SOLBENO.Entity
{
    /// <summary>
    /// SOLBENO settings of this installation, read once from the program's appSettings:
    /// AllowPrompt4ClassInput (ask for a product's class instead of taking DefaultClass),
    /// DefaultClass (class code given to new products) and CompanyInfoWithGIS (company editor shows
    /// the GIS location pickers). Read by SOLBENOProduct.BasiceValidity and 035's screens.
    /// </summary>
    public class SOLBENODefault
    {
        private static SOLBENODefault _Instance;

        public static SOLBENODefault Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new SOLBENODefault();
                return _Instance;
            }
        }

        private SOLBENODefault()
        {
            AllowPrompt4ClassInput = "true".Equals(ConfigurationManager.AppSettings["AllowPrompt4ClassInput"], StringComparison.OrdinalIgnoreCase);
            DefaultClass = ConfigurationManager.AppSettings["DefaultClass"];
            CompanyInfoWithGIS = "true".Equals(ConfigurationManager.AppSettings["CompanyInfoWithGIS"], StringComparison.OrdinalIgnoreCase);
        }

        public bool AllowPrompt4ClassInput { get; set; }

        public string DefaultClass { get; set; }

        public bool CompanyInfoWithGIS { get; set; }
    }
}
