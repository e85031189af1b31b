/*
 * Reads a price sheet into a list of SOLBENOProduct objects that hold only a product code and four
 * prices. BuildDefaultMapping fixes the title row and the column order. ParseExcel walks each data
 * row, converts the code and each price through Price, and fills ProductList, which is rebuilt on
 * every parse. The same collection is returned from ParseExcel and exposed through ProductList.
 */
using System.Data;
using ALLATRO.Persistence;
using ALLATRO.UI.ExcelImport.Controller;
using SOLBENO.Entity;

namespace SOLBENO.Client.ExcelImporter
{
    /// <summary>
    /// 价格导入：按标题读取物资代码和四种价格，每一行成为一个只含代码和价格的 SOLBENOProduct。
    /// 检查（代码为空、底价为零、物资不存在）由调用方完成。
    /// </summary>
    public class PriceImporter : ExcelImportor
    {
        private PersistenceCollection<SOLBENOProduct> _ProductList = new PersistenceCollection<SOLBENOProduct>();

        protected override ExcelMapping BuildDefaultMapping()
        {
            ExcelMapping mapping = new ExcelMapping();
            mapping.MappingTarget = "SOLBENOProduct";
            mapping.MappingTargetName = "物资价格导入";
            mapping.TitleRowIndex = 0;
            mapping.HasTitle = true;
            mapping.DataRowStartIndex = 1;
            mapping.AddMappingItem(new MappingItem("ProductId", "系统代码", 0));
            mapping.AddMappingItem(new MappingItem("CostPrice", "底价", 1));
            mapping.AddMappingItem(new MappingItem("BizPrice", "商务价", 2));
            mapping.AddMappingItem(new MappingItem("ListPrice", "批发价", 3));
            mapping.AddMappingItem(new MappingItem("RetailPrice", "零售价", 4));
            return mapping;
        }

        public PersistenceCollection<SOLBENOProduct> ProductList
        {
            get { return _ProductList; }
        }

        public override object ParseExcel()
        {
            // A fresh collection on every call keeps rows from an earlier parse out of the result.
            _ProductList = new PersistenceCollection<SOLBENOProduct>();
            RootMaping.BeginGetColumnIndex();
            DataTable data = RootMaping.ExcelData;
            // Starts at DataRowStartIndex, which the default mapping sets to 1, so row 0 (the
            // title row) is skipped; a sheet with no data rows gives an empty list.
            for (int i = RootMaping.DataRowStartIndex; i < data.Rows.Count; i++)
            {
                DataRow row = data.Rows[i];
                SOLBENOProduct prod = new SOLBENOProduct();
                prod.ProductId = ConvertHelper.ConvertTo<string>(GetValue(row, RootMaping["ProductId"]));
                prod.CostPrice = Price(row, "CostPrice");
                prod.BizPrice = Price(row, "BizPrice");
                prod.ListPrice = Price(row, "ListPrice");
                prod.RetailPrice = Price(row, "RetailPrice");
                _ProductList.Add(prod);
            }
            return _ProductList;
        }

        /// <summary>
        /// 空单元格为 0
        /// </summary>
        private decimal Price(DataRow row, string field)
        {
            string txt = ConvertHelper.ConvertTo<string>(GetValue(row, RootMaping[field]));
            // Blank text gives 0 instead of being converted: a cell "" yields 0, and a cell "12.5"
            // yields 12.5.
            return string.IsNullOrEmpty(txt) ? 0 : ConvertHelper.ConvertTo<decimal>(txt);
        }
    }
}
