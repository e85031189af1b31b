/*
 * Gives the part services a database handle that is opened lazily, plus validation helpers. The
 * helpers look codes up in the shared PartServiceCache and throw an ApplicationException when the
 * entity returned is not persistent. The string overloads check a code that is passed in directly.
 * The object overloads read the code from a named property by reflection and skip empty values.
 * After a successful lookup they copy the cached entity's name into a sibling property, whose name
 * is the code property's name plus "Name".
 */
using System;
using G2.Glob;
using System.Data;
using System.Reflection;
using G2.XDB;
using ALLATRO.Persistence;
using PT.Entity;
using BRAMENEX.Entity;
using G2.Transactions;
using G2.Session;
using PT.Common.Interface;
using PT.Entity.Types;

namespace PT.Service
{
    /// <summary>
    /// Base for the part services. It opens the "TORLALIO" database on first use and checks codes
    /// against the cached master data.
    /// </summary>
    public class BaseService : GMarshalByRefObject
    {
        /// <summary>
        /// Backing field for Xdb. It stays null until the first read, unless something has been
        /// assigned through the setter.
        /// </summary>
        private Database xdb;

        public BaseService()
        { }

        /// <summary>
        /// The database is created through DatabaseFactory only on a read that finds the field
        /// null. A value set beforehand is used as is, and setting null makes the next read create
        /// a new one.
        /// </summary>
        public Database Xdb
        {
            get
            {
                if (xdb == null)
                {
                    xdb = DatabaseFactory.CreateDatabase("TORLALIO");
                }
                return xdb;
            }
            set { xdb = value; }
        }

        /// <summary>
        /// 验证 传入 厂家编码 是否存在
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="fieldName"></param>
        protected void ValidateCompanyExist(string companyCode, string fieldName)
        {
            // Existence is judged by IsPersistent on the returned entity, not by a null check. The
            // message carries fieldName and the code, e.g. "Supplier=(C01)" followed by the
            // not-exists text.
            OGCompany company = PartServiceCache.Instance.GetCompany(companyCode);
            if (!company.IsPersistent)
            {
                throw new ApplicationException(string.Format("{0}=({1})不存在", fieldName, companyCode));
            }
        }

        /// <summary>
        /// fieldName must name a string property of obj. If it does not, GetProperty returns null
        /// and the GetValue call throws. A null or empty value passes with no lookup, so the field
        /// is treated as optional.
        /// </summary>
        protected void ValidateCompanyExist(object obj, string fieldName, string fieldDesc)
        {
            PropertyInfo fieldCodeProp = obj.GetType().GetProperty(fieldName);
            string fieldValue = (string)fieldCodeProp.GetValue(obj, null);
            if (!String.IsNullOrEmpty(fieldValue))
            {
                OGCompany company = PartServiceCache.Instance.GetCompany(fieldValue);
                if (!company.IsPersistent)
                {
                    throw new ApplicationException(string.Format("{0}=({1})不存在", fieldDesc, fieldValue));
                }
                if (obj != null)
                {
                    // Copies company.CompanyName into obj's property named fieldName plus "Name",
                    // e.g. from SupplierCode into SupplierCodeName.
                    AssignName(obj, fieldName, company, "CompanyName");
                }
            }
        }

        /// <summary>
        /// Sets objTarget's "&lt;fieldCode&gt;Name" property to objResouce's resourceFieldName
        /// property by reflection. If either property is absent, nothing is written. Any exception
        /// raised while reading or setting is caught and ignored, so copying the name never makes a
        /// validation fail.
        /// </summary>
        private static void AssignName(object objTarget, string fieldCode, object objResouce, string resourceFieldName)
        {
            string fieldName = fieldCode + "Name";
            try
            {
                PropertyInfo objTargetPI = objTarget.GetType().GetProperty(fieldName);
                PropertyInfo objResoucePI = objResouce.GetType().GetProperty(resourceFieldName);
                if (objTargetPI != null && objResoucePI != null)
                {
                    objTargetPI.SetValue(objTarget, objResoucePI.GetValue(objResouce, null), null);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 验证 传入仓库 编码 是否存在
        /// </summary>
        /// <param name="warehouseCode"></param>
        /// <param name="fieldName"></param>
        protected void ValidateWarehouseExist(string warehouseCode, string fieldName)
        {
            // Same persistence check as the company overload, against the warehouse cache.
            PTWarehouse warehouse = PartServiceCache.Instance.GetWarehouse(warehouseCode);
            if (!warehouse.IsPersistent)
            {
                throw new ApplicationException(string.Format("{0}=({1})不存在", fieldName, warehouseCode));
            }
        }

        /// <summary>
        /// 验证 传入的工厂图号是否存在
        /// </summary>
        /// <param name="partNo"></param>
        protected void ValidatePartDefineExist(string partNo)
        {
            // Same check for a part number; the message carries only the number, with no field
            // label.
            PTPartDefine part = PartServiceCache.Instance.GetPartDefine(partNo);
            if (!part.IsPersistent)
            {
                throw new ApplicationException(string.Format("图号({0})不存在", partNo));
            }
        }


        /// <summary>
        /// Warehouse counterpart of the object overload. It reads the code the same way, skips
        /// empty values, and copies WarehouseName into the "&lt;fieldName&gt;Name" property.
        /// </summary>
        protected void ValidateWarehouseExist(object obj, string fieldName, string fieldDesc)
        {
            PropertyInfo fieldCodeProp = obj.GetType().GetProperty(fieldName);
            string fieldValue = (string)fieldCodeProp.GetValue(obj, null);
            if (!String.IsNullOrEmpty(fieldValue))
            {
                PTWarehouse warehouse = PartServiceCache.Instance.GetWarehouse(fieldValue);
                if (!warehouse.IsPersistent)
                {
                    throw new ApplicationException(string.Format("{0}=({1})不存在", fieldDesc, fieldValue));
                }
                if (obj != null)
                {
                    AssignName(obj, fieldName, warehouse, "WarehouseName");
                }
            }
        }
    }
}
