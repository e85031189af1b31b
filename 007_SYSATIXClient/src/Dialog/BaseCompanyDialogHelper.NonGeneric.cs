/*
 * Carries a picked company, together with the one picked before it, to event handlers, and
 * supplies the company list that selection dialogs show. The list is rebuilt from CompanyProvider
 * on each read, using the business type and range type set beforehand. An optional predicate then
 * narrows the result. Subclasses override RefreshDataSource to react when the data should be
 * reloaded.
 */
using System;
using System.Collections.Generic;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// Event payload for a selection. Company may be null when the selection was cleared.
    /// </summary>
    public class CompanySelectedEventArgs : EventArgs
    {
        private OGCompany company;
        private OGCompany previousCompany;

        public OGCompany Company
        {
            get { return company; }
            set { company = value; }
        }

        public OGCompany PreviousCompany
        {
            get { return previousCompany; }
            set { previousCompany = value; }
        }

        public CompanySelectedEventArgs(OGCompany company)
        {
            this.Company = company;
        }

        /// <summary>
        /// PreviousCompany is the value that was selected before this change, and may be null.
        /// </summary>
        public CompanySelectedEventArgs(OGCompany company, OGCompany previous)
        {
            this.Company = company;
            this.PreviousCompany = previous;
        }
    }

    public class BaseCompanyDialogHelper
    {
        private bool allowMultiSelect;

        public bool AllowMultiSelect
        {
            get { return allowMultiSelect; }
            set { allowMultiSelect = value; }
        }

        protected string titleName = "客户";
        /// <summary>
        /// Holds the most recent load. Readers always go through CompanyList, which replaces this
        /// field on every get.
        /// </summary>
        private PersistenceCollection<OGCompany> companyList = new PersistenceCollection<OGCompany>();
        /// <summary>
        /// When null, every loaded company is returned unfiltered.
        /// </summary>
        private Predicate<OGCompany> companyFilter;
        private CompanyRangeType companyRangeType;
        private CompanyBizType companyBizType;

        public Predicate<OGCompany> CompanyFilter
        {
            get { return companyFilter; }
            set { companyFilter = value; }
        }

        public CompanyRangeType CompanyRangeType
        {
            get { return companyRangeType; }
            set { companyRangeType = value; }
        }

        public CompanyBizType CompanyBizType
        {
            get { return companyBizType; }
            set { companyBizType = value; }
        }

        public PersistenceCollection<OGCompany> CompanyList
        {
            get
            {
                // Reloads on every read, so changes to CompanyBizType or CompanyRangeType take
                // effect on the next access.
                companyList = CompanyProvider.LoadCompanyList<OGCompany>(this.CompanyBizType, this.CompanyRangeType);
                if (companyFilter != null)
                {
                    List<OGCompany> fl = companyList.FindAll(CompanyFilter);
                    // The matches are copied into a new collection, so the filtered result is
                    // separate from the cached companyList.
                    PersistenceCollection<OGCompany> l_companyList = new PersistenceCollection<OGCompany>();
                    l_companyList.AddRange(fl);
                    return l_companyList;
                }
                else
                {
                    return companyList;
                }
            }
            // A value assigned here is overwritten by the getter's reload on the next read.
            set { companyList = value; }
        }

        /// <summary>
        /// Does nothing in the base class.
        /// </summary>
        public virtual void RefreshDataSource()
        {
        }
    }
}
