/*
 * Gives the provider base MTGroupType metadata: rows load through
 * PersistenceCollection<MTGroupType>, are keyed by GroupTypeID and labelled by GroupTypeName, with
 * no dialog and no parent field.
 */
using System;
using System.Collections.Generic;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    public class MTGroupTypeProvider : AbstractProvider
    {
        #region 构造函数
        public MTGroupTypeProvider()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(MTGroupType); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTGroupType>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        public override string CodeField
        {
            get { return "GroupTypeID"; }
        }

        public override string NameField
        {
            get { return "GroupTypeName"; }
        }
        
        public override string ParentFieldName
        {
            get { return null; }
        }

        /// <summary>
        /// The getter returns a fresh empty array on each read, so no mandatory condition limits
        /// the rows. A value assigned through the setter goes to the base class and is not returned
        /// by this getter.
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            get
            {
                List<QLCondition> conds = new List<QLCondition>();
                return conds.ToArray();
            }
            set
            {
                base.NecessaryConditions = value;
            }
        }
        #endregion
    }
}
