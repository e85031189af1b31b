/*
 * Reads a price sheet into MTTradePrice records. BuildDefaultMapping sets the title and data rows
 * and maps six columns to fields. ParseExcel then walks the data rows through RootMaping, skips
 * rows with no model code, and stops at the first failing row with an error that carries a
 * computed row number. The finished collection is stored so the List property returns the result
 * of the most recent parse.
 */
using System;
using System.Collections.Generic;
using ALLATRO.UI.ExcelImport.Controller;
using ALLATRO.Persistence;
using PRIROLOR.Entity;
using System.Windows.Forms;

namespace PRIROLOR.Client.ExcelImporter
{
    internal class MTTradePriceImport : ExcelImportor
    {
        //上传的列表
        PersistenceCollection<MTTradePrice> list;
        /// <summary>
        /// 建立默认的数据映射配置
        /// </summary>
        /// <returns></returns>
        protected override ExcelMapping BuildDefaultMapping()
        {
            ExcelMapping map = new ExcelMapping();
            map.MappingTarget = "MTTradePriceImport";//导入目标类型
            map.MappingTargetName = "全省统一价格导入";
            // The title row is 2 and data starts at row 3. ParseExcel uses DataRowStartIndex as
            // the first index into the DataTable rows.
            map.TitleRowIndex = 2;
            map.HasTitle = true;
            map.DataRowStartIndex = 3;
            //配置各个导入字段的映射配置对象
            map.AddMappingItem(new MappingItem("TorlalioModels", "车型代码", 0, true));
            // The columns are numbered 0 to 5 in heading order. Only the model-code and brand
            // items pass the extra true argument.
            map.AddMappingItem(new MappingItem("ModelsName", "车型名称", 1));
            map.AddMappingItem(new MappingItem("TorlalioBrand", "品牌", 2, true));
            map.AddMappingItem(new MappingItem("TorlalioCategory", "车型类别", 3));
            map.AddMappingItem(new MappingItem("TorlalioSeries", "系列", 4));
            map.AddMappingItem(new MappingItem("Price", "价格", 5));

            return map;

        }


        public override object ParseExcel()
        {
            PersistenceCollection<MTTradePrice> list = new PersistenceCollection<MTTradePrice>();

            // Called before the loop so that the RootMaping["..."] lookups below can find each
            // column.
            RootMaping.BeginGetColumnIndex();
            System.Data.DataTable data = RootMaping.ExcelData;
            for (int i = RootMaping.DataRowStartIndex; i < data.Rows.Count; i++)
            {
                try
                {
                    string modelsCode = GetValue(data.Rows[i], RootMaping["TorlalioModels"]).ConvertTo<string>();
                    // A row with an empty or missing model code produces no record and raises no
                    // error.
                    if (!string.IsNullOrEmpty(modelsCode))
                    {
                        MTTradePrice im = new MTTradePrice();
                        im.TorlalioModels = modelsCode;
                        im.TorlalioModels = GetValue(data.Rows[i], RootMaping["TorlalioModels"]).ConvertTo<string>();
                        im.ModelsName = GetValue(data.Rows[i], RootMaping["ModelsName"]).ConvertTo<string>();
                        im.TorlalioBrand = GetValue(data.Rows[i], RootMaping["TorlalioBrand"]).ConvertTo<string>();
                        im.TorlalioSeries = GetValue(data.Rows[i], RootMaping["TorlalioSeries"]).ConvertTo<string>();
                        im.TorlalioCategory = GetValue(data.Rows[i], RootMaping["TorlalioCategory"]).ConvertTo<string>();
                        // Price is converted to decimal, while every other field is kept as a
                        // string.
                        im.Price = GetValue(data.Rows[i], RootMaping["Price"]).ConvertTo<decimal>();

                        list.Add(im);
                    }

                }
                catch (Exception ex)
                {
                    // Any failure while reading a row ends the whole parse. The row number shown
                    // is i + DataRowStartIndex + 1, plus 1 more when there is no title. For
                    // example, with i = 3, a start index of 3 and a title, it shows 7.
                    throw new ApplicationException("导入数据出错！Excel表行号:" + (i + RootMaping.DataRowStartIndex + 1 + (RootMaping.HasTitle ? 0 : 1)).ToString() + Environment.NewLine + "错误信息:" + ex.Message);
                }
            }
            // Copies the local collection into the field so that List returns it. Until a parse
            // completes, List holds whatever was last set, which may be null.
            this.list = list;
            return list;
        }
        public PersistenceCollection<MTTradePrice> List
        {
            get { return list; }
            set { list = value; }
        }

    }
}
