/*
 * Tells the provider framework about area records. GMArea entities are shown and keyed by the Area
 * value, are parented by Province, and are edited through frmGMAreaDialog. Every list is filtered
 * to the province held in GlobParamers.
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
    public class GMAreaProvider : AbstractProvider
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
                return typeof(GMArea);
            }
        }

        protected override Type CollectoinType{
            get{
                return typeof(PersistenceCollection<GMArea>);
            }
        }

        protected override Type DialogType{
            get{
                return typeof(SYSATIX.Client.Dialog.frmGMAreaDialog);
            }
        }
        public override string CodeField{
            get{
                return "Area";
            }
        }

        /// <summary>
        /// Code and display name use the same field, so the area value is both its key and its
        /// label.
        /// </summary>
        public override string NameField{
            get{
                return "Area";
            }
        }

        public override string ParentFieldName{
            get{
                return "Province";
            }
        }
    }
}
