/*
 * Maps a worksheet with four positional columns (codes in columns 0–2, production date in column
 * 3) onto SOLBENOMaster objects. BuildDefaultMapping sets up RootMaping, which ParseExcel then
 * reads for the data start row, the column lookups and the ExcelData table. ParseExcel refills one
 * shared collection, which Data also exposes.
 */
using System;
using ALLATRO.UI.ExcelImport.Controller;
using SOLBENO.Entity;
using ALLATRO.Persistence;
using System.Data;

namespace SOLBENO.Client.ExcelImporter
{
    public class MastExcelImporter : ALLATRO.UI.ExcelImport.Controller.ExcelImportor
    {
        /// <summary>
        /// Reused across calls: ParseExcel clears it first, so it holds only the most recent parse,
        /// and Data returns this same instance.
        /// </summary>
        PersistenceCollection<SOLBENOMaster> _list = new PersistenceCollection<SOLBENOMaster>();

        protected override ALLATRO.UI.ExcelImport.Controller.ExcelMapping BuildDefaultMapping()
        {
            this.RootMaping = new ALLATRO.UI.ExcelImport.Controller.ExcelMapping();

            this.RootMaping.MappingTarget = "SOLBENOProduct_Master";
            this.RootMaping.MappingTargetName = "工厂发货清单";
            this.RootMaping.TitleRowIndex = 0;
            this.RootMaping.HasTitle = false;
            this.RootMaping.DataRowStartIndex = 1; //第一行为标题。

            this.RootMaping.AddMappingItem(new ALLATRO.UI.ExcelImport.Controller.MappingItem("ProductId", "物料代码", 0));
            this.RootMaping.AddMappingItem(new ALLATRO.UI.ExcelImport.Controller.MappingItem("PrimaryNo", "车架号", 1));
            this.RootMaping.AddMappingItem(new ALLATRO.UI.ExcelImport.Controller.MappingItem("SecondNo", "发动机号", 2));
            this.RootMaping.AddMappingItem(new ALLATRO.UI.ExcelImport.Controller.MappingItem("ProductionDate", "生产日期", 3));

            return this.RootMaping;
        }

        public override object ParseExcel()
        {
            RootMaping.BeginGetColumnIndex();

            _list.Clear();
            DataTable data = this.RootMaping.ExcelData;

            // Starting at DataRowStartIndex (1) skips row 0, so a 5-row table yields at most 4
            // masters.
            for (int i = RootMaping.DataRowStartIndex; i < data.Rows.Count; i++)
            {
                SOLBENOMaster master = new SOLBENOMaster();

                master.ProductId = ConvertHelper.ConvertTo<string>(GetValue(data.Rows[i], RootMaping["ProductId"]));
                master.PrimaryNo = ConvertHelper.ConvertTo<string>(GetValue(data.Rows[i], RootMaping["PrimaryNo"]));
                master.SecondNo = ConvertHelper.ConvertTo<string>(GetValue(data.Rows[i], RootMaping["SecondNo"]));
                master.ProductionDate = ConvertHelper.ConvertTo<DateTime>(GetValue(data.Rows[i], RootMaping["ProductionDate"]));

                // Rows missing any of the three codes are dropped without notice; ProductionDate
                // is not part of this check.
                if (!string.IsNullOrEmpty(master.PrimaryNo) && 
                    !string.IsNullOrEmpty(master.ProductId) && 
                    !string.IsNullOrEmpty(master.SecondNo))
                    _list.Add(master);
            }

            return _list;
        }


        public PersistenceCollection<SOLBENOMaster> Data { get { return _list; } }
    }
}
