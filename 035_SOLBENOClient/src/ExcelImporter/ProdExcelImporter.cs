/*
 * Reads the mapped spreadsheet table into a collection of SOLBENOProduct entities. Callers first
 * register columns with AddMappingItem, which adds each item to RootMaping and records its target
 * code in _DataTypes. ParseExcel then walks the data rows and fills a property only when its code
 * is a key in _DataTypes. Each ParseExcel call replaces the collection, and ProductList returns
 * whatever the latest call built.
 */
using System;
using System.Collections.Generic;
using ALLATRO.UI.ExcelImport.Controller;
using System.Data;
using SOLBENO.Entity;
using ALLATRO.Persistence;

namespace SOLBENO.Client.ExcelImporter
{
    /// <summary>
    /// Turns spreadsheet rows into SOLBENOProduct records. Only columns registered through
    /// AddMappingItem are read; other fields keep their defaults.
    /// </summary>
    public class ProdExcelImporter:ExcelImportor
    {
        /// <summary>
        /// Maps each registered target code to the type argument given to AddMappingItem;
        /// ParseExcel only checks the keys here.
        /// </summary>
        Dictionary<string, Type> _DataTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Holds the result of the latest ParseExcel; ProductList returns it, and it is empty until
        /// the first parse.
        /// </summary>
        PersistenceCollection<SOLBENOProduct> _Datas = new PersistenceCollection<SOLBENOProduct>();

        /// <summary>
        /// Data rows start at index 2, and ParseExcel begins there, so rows 0 and 1 of the table
        /// are never turned into products.
        /// </summary>
        protected override ExcelMapping BuildDefaultMapping()
        {
            return new ExcelMapping
            {
                MappingTarget = "SOLBENOProduct",
                MappingTargetName = "物资品资料导入",
                TitleRowIndex = 1,
                HasTitle = false, 
                DataRowStartIndex = 2
            };
        }

        public void AddMappingItem<T>(MappingItem item)
        {
            // Null items, blank codes and repeated codes are ignored without error, so the first
            // registration for a code wins and RootMaping and _DataTypes stay in step.
            if (item == null || string.IsNullOrEmpty(item.TargetCode) || _DataTypes.ContainsKey(item.TargetCode))
                return;
            RootMaping.AddMappingItem(item);
            _DataTypes.Add(item.TargetCode, typeof(T));
        }

        public override object ParseExcel()
        {
            // A new collection on each call keeps repeated parses from piling up rows.
            _Datas = new PersistenceCollection<SOLBENOProduct>();

            // Runs before any RootMaping column lookup in the loop below.
            RootMaping.BeginGetColumnIndex();

            DataTable data = RootMaping.ExcelData;

            // With DataRowStartIndex 2 and a 10-row table, rows 2 through 9 are read.
            int rIndex = RootMaping.DataRowStartIndex;
            while (rIndex < data.Rows.Count)
            {
                SOLBENOProduct inst = new SOLBENOProduct();

                if (_DataTypes.ContainsKey("ProductId"))
                    inst.ProductId = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["ProductId"]));

                if (_DataTypes.ContainsKey("ProductName"))
                    inst.ProductName = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["ProductName"]));

                // A row is skipped when both id and name are empty; if only ProductId is
                // registered, any row with a blank id is dropped.
                if (string.IsNullOrEmpty(inst.ProductName) && string.IsNullOrEmpty(inst.ProductId))
                {
                }
                else
                {
                    // Numeric cells are read as text first, and empty text leaves the property at
                    // its default instead of being converted.
                    string txt = null;
                    if (_DataTypes.ContainsKey("Qty"))
                    {
                        txt = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["Qty"]));
                        if (!string.IsNullOrEmpty(txt)) inst.Qty = ConvertHelper.ConvertTo<int>(txt);
                    }

                    if (_DataTypes.ContainsKey("CostPrice"))
                    {
                        txt = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["CostPrice"]));
                        if (!string.IsNullOrEmpty(txt)) inst.CostPrice = ConvertHelper.ConvertTo<decimal>(txt);
                    }

                    if (_DataTypes.ContainsKey("BizPrice"))
                    {
                        txt = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["BizPrice"]));
                        if (!string.IsNullOrEmpty(txt)) inst.BizPrice = ConvertHelper.ConvertTo<decimal>(txt);
                    }

                    if (_DataTypes.ContainsKey("ListPrice"))
                    {
                        txt = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["ListPrice"]));
                        if (!string.IsNullOrEmpty(txt)) inst.ListPrice = ConvertHelper.ConvertTo<decimal>(txt);
                    }

                    if (_DataTypes.ContainsKey("RetailPrice"))
                    {
                        txt = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["RetailPrice"]));
                        if (!string.IsNullOrEmpty(txt)) inst.RetailPrice = ConvertHelper.ConvertTo<decimal>(txt);
                    }

                    // ModelCode and the "Class" column, stored in ClassCode, are assigned even
                    // when the cell is empty.
                    if (_DataTypes.ContainsKey("ModelCode"))
                        inst.ModelCode = ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["ModelCode"]));
                    if (_DataTypes.ContainsKey("Class"))
                        inst.ClassCode = ConvertHelper.ConvertTo<string>(GetValue(data.Rows[rIndex], RootMaping["Class"]));

                    _Datas.Add(inst);
                }
                rIndex++;
            }
            
            // Returns the same collection object that ProductList exposes.
            return _Datas;
        }

        public PersistenceCollection<SOLBENOProduct> ProductList
        {
            get { return _Datas; }
        }
    }
}
