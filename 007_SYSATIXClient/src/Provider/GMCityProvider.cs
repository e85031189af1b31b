/*
 * Tells the provider framework about city records. GMCity entities are shown and keyed by the City
 * value, are parented by Area, and are edited through frmGMCityDialog. Every list is filtered to
 * the province held in GlobParamers.
 */
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using G2.Glob;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using System.Collections.Generic;
using System;

namespace SYSATIX.Client.Provider
{
    public class GMCityProvider : AbstractProvider
    {
        /// <summary>
        /// Rebuilt on every read, so the filter follows the current GlobParamers.Province. Values
        /// passed to the setter go to the base property and are not read here.
        /// </summary>
        public override QLCondition[] NecessaryConditions{
            get{
                List<QLCondition> conds = new List<QLCondition>();
                conds.Add(new QLCondition(SelectionTypes.Equal, "Province", GlobParamers.Province));
                return conds.ToArray();
            }
            set{
                base.NecessaryConditions=value;
            }
        }

        protected override Type EntityType{
            get{
                return typeof(GMCity);
            }
        }

        protected override Type CollectoinType{
            get{
                return typeof(PersistenceCollection<GMCity>);
            }
        }

        protected override Type DialogType{
            get{
                return typeof(SYSATIX.Client.Dialog.frmGMCityDialog);
            }
        }
        public override string CodeField{
            get{
                return "City";
            }
        }

        public override string NameField{
            get{
                return "City";
            }
        }

        /// <summary>
        /// Cities hang under Area while the filter selects by Province, so a list covers every area
        /// of the current province.
        /// </summary>
        public override string ParentFieldName{
            get{
                return "Area";
            }
        }
    }
}
