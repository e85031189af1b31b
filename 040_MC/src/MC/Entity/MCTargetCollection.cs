/*
 * Holds MCTarget items under a parent target, and stamps every item added through this type's Add
 * with the parent's MCHeaderID, so the items share it.
 */
using System;
using System.Collections.Generic;

namespace MC.Entity
{
    [Serializable]
    public class MCTargetCollection : List<MCTarget>
    {
        MCTarget parentTarget = null;

        public MCTargetCollection()
        {
            this.parentTarget = new MCTarget();
        }

        public MCTargetCollection(MCTarget parentTarget)
        {
            this.parentTarget = parentTarget;
            if (this.parentTarget != null)
            {
                if (MCUser.IsIndividual(parentTarget.ReceiverCode))
                {
                }
            }
        }

        /// <summary>
        /// This Add hides List.Add, so calls made through a List&lt;MCTarget&gt; reference skip the
        /// header stamping.
        /// </summary>
        public new void Add(MCTarget item)
        {
            item.MCHeaderID = parentTarget.MCHeaderID;
            base.Add(item);
        }
    }
}
