/*
 * Lists GMDistrict records, with read-only city and district columns, and can limit them to one
 * city. The constructor that takes a city stores it, and NecessaryConditions turns it into an
 * equality filter on City. The parameterless constructor leaves the city null, so no filter is
 * added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ALLATRO.UI;
using G2.Session;
using ALLATRO.Persistence;

using SYSATIX.Entity;

using GMDistrict = BRAMENEX.Entity.GMDistrict;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// frmGMDistrictDialog 
    /// </summary>
    public partial class frmGMDistrictDialog : SearchDialog3
    {
        /// <summary>
        /// Stays null unless the city constructor sets it; a null or empty value means no City
        /// filter.
        /// </summary>
        private string city = null;

        public frmGMDistrictDialog(string city)
        {
            InitializeComponent();
            this.city = city;
        }

        public override QLCondition[] NecessaryConditions
        {
            get
            {
                List<QLCondition> conditions = new List<QLCondition>();
                // Null and empty both skip the filter, so the property returns an empty array,
                // never null; for example, a city of "" gives zero conditions.
                if (city != null && city != string.Empty)
                {
                    conditions.Add(new QLCondition(SelectionTypes.Equal, "City", city));
                }
                return conditions.ToArray();
            }
        }

        public frmGMDistrictDialog()
        {
            InitializeComponent();
        }

        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<GMDistrict>); }
        }
    }
}
