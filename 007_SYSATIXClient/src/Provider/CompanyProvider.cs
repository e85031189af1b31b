/*
 * Base provider for company pickers. It loads companies through CompanyFactory instead of the
 * framework's default query, using an entity type and a company range that subclasses override.
 * The framework's type properties read those virtual members too, so one override changes both
 * what is loaded and which type the framework expects. Without overrides it lists all sales-type
 * OGCompany records.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using System;
using System.Collections;
using SYSATIX.Entity.DAL;

namespace SYSATIX.Client.Provider
{
    public class CompanyProvider : AbstractProvider
    {
        public CompanyProvider()
        {
        }

        public virtual CompanyBizType BizType
        {
            get
            {
                return CompanyBizType.Sales;
            }
        }

        public virtual CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.All;
            }
        }

        protected virtual Type EntityTypeEx
        {
            get { return typeof(OGCompany); }
        }

        protected virtual Type CollectoinTypeEx
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }

        /// <summary>
        /// parentValue is cast to string, so it must be a string or null. Every returned entity is
        /// flagged as persistent so it is handled as a stored record, and a null collection is
        /// returned as it is.
        /// </summary>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            IPersistenceCollection col = CompanyFactory.GetCompanies(EntityTypeEx, this.CompanyRange, (string)parentValue);
            if (col != null)
            {
                foreach (PersistenceEntity e in col)
                {
                    e.IsPersistent = true;
                }
            }

            return col;
        }

        #region AbstractProvider Members

        /// <summary>
        /// Both type properties are routed through the Ex members, so subclasses change the type in
        /// one place.
        /// </summary>
        protected override Type EntityType
        {
            get { return EntityTypeEx; }
        }

        protected override Type CollectoinType
        {
            get { return CollectoinTypeEx; }
        }

        protected override Type DialogType
        {
            get {
                return null;
            }
        }

        public override string CodeField
        {
            get { return "CompanyCode"; }
        }

        public override string NameField
        {
            get { return "ShortName"; }
        }

        public override string ParentFieldName
        {
            get { return "ParentCompany"; }
        }

        #endregion


        /// <summary>
        /// Only rangeType reaches CompanyFactory, with a null parent and false as the last
        /// argument.
        /// </summary>
        public static PersistenceCollection<T> LoadCompanyList<T>(CompanyBizType bizType, CompanyRangeType rangeType) where T : PersistenceEntity, IOGCompany, new()
        {
            return SYSATIX.Entity.DAL.CompanyFactory.GetCompanies<T>(rangeType, null, false);
        }

        static Hashtable cache = new Hashtable();
    }
}
