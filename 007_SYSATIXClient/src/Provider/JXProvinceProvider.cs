/*
 * Tells the provider framework about province records. GMProvince entities are keyed and shown by
 * Province, are parented by Region, and are edited through frmGMProvinceDialog. The filter is
 * fixed to the province from GlobParamers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using G2.Glob;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Provider
{
    public class JXProvinceProvider : AbstractProvider
    {
        public JXProvinceProvider()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(GMProvince); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GMProvince>); }
        }

        protected override Type DialogType
        {
            get { return typeof(SYSATIX.Client.Dialog.frmGMProvinceDialog); }
        }

        /// <summary>
        /// Built on the first read of NecessaryConditions and then kept. The province captured at
        /// that moment is used for the rest of this provider's life, even if GlobParamers.Province
        /// changes later.
        /// </summary>
        private List<QLCondition> conds;
        public override QLCondition[] NecessaryConditions
        {
            get
            {
                if (conds == null)
                {
                    conds = new List<QLCondition>();
                    conds.Add(new QLCondition(SelectionTypes.Equal, "Province", GlobParamers.Province));
                }
                // A new array is returned on each read, so a caller that changes it leaves the
                // cached list intact.
                return conds.ToArray();
            }
            set
            {
                base.NecessaryConditions = value;
            }
        }

        public override string CodeField
        {
            get { return "Province"; }
        }

        public override string NameField
        {
            get { return "Province"; }
        }

        public override string ParentFieldName
        {
            get { return "Region"; }
        }
    }
}
