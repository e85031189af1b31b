/*
 * Holds the settings shared by the company pickers: a multi-select flag, a row filter, and the
 * business and range types used to load companies. Subclasses bind CompanyList to their controls
 * and dialogs. RefreshDataSource is the hook they override to rebind after these settings change.
 */
using System;
using System.Collections.Generic;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ALLATRO.Persistence;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.Dialog
{
    public class BaseCompanyDialogHelper<T> where T : PersistenceEntity, IOGCompany, new()
    {
        /// <summary>
        /// Caption used in tooltips and dialog titles. Subclass constructors overwrite it with
        /// their title, or with this same default when the title is empty.
        /// </summary>
        protected string titleName="客户";
        private bool allowMultiSelect;

        public bool AllowMultiSelect
        {
            get { return allowMultiSelect; }
            set { allowMultiSelect = value; }
        }

        private System.Predicate<T> companyFilter;

        public System.Predicate<T> CompanyFilter
        {
            get { return companyFilter; }
            set { companyFilter = value; }
        }
        private CompanyRangeType companyRangeType;

        public CompanyRangeType CompanyRangeType
        {
            get { return companyRangeType; }
            set { companyRangeType = value; }
        }
        private CompanyBizType companyBizType;

        public CompanyBizType CompanyBizType
        {
            get { return companyBizType; }
            set { companyBizType = value; }
        }

        private PersistenceCollection<T> companyList = new PersistenceCollection<T>();
        public PersistenceCollection<T> CompanyList
        {
            get
            {
                // Every read reloads from CompanyProvider with the current biz and range types, so
                // a value given to the setter lasts only until the next read. With a filter set, a
                // new collection of the matching rows is returned and the field keeps the
                // unfiltered list.
                companyList = CompanyProvider.LoadCompanyList<T>(CompanyBizType, CompanyRangeType);
                if (CompanyFilter != null)
                {
                    List<T> list = companyList.FindAll(CompanyFilter);
                    PersistenceCollection<T> result = new PersistenceCollection<T>();
                    result.AddRange(list);
                    return result;
                }
                return companyList;
            }
            set
            {
                companyList = value;
            }
        }

        public virtual void RefreshDataSource()
        {           
        }
    }
}
