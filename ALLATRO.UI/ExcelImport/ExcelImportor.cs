using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace ALLATRO.UI.ExcelImport.Controller
{
    /// <summary>One column of an import: the target field (TargetCode), the column's title and its (zero-based) index.</summary>
    public class MappingItem
    {
        public MappingItem(string targetCode, string title, int index)
            : this(targetCode, title, index, false)
        {
        }

        public MappingItem(string targetCode, string title, int index, bool required)
        {
            TargetCode = targetCode;
            Title = title;
            Index = index;
            Required = required;
        }

        public string TargetCode { get; set; }
        public string Title { get; set; }
        public int Index { get; set; }
        public bool Required { get; set; }
        /// <summary>The type of the field's values (AddMappingItem&lt;T&gt;).</summary>
        public Type DataType { get; set; }
    }

    /// <summary>
    /// The columns of a sheet to import: which rows hold the titles and the data, and where each
    /// field's column is (by its title when the sheet has one, else by its index).
    /// </summary>
    public class ExcelMapping
    {
        private readonly List<MappingItem> items = new List<MappingItem>();

        public string MappingTarget { get; set; }
        public string MappingTargetName { get; set; }
        public int TitleRowIndex { get; set; }
        public bool HasTitle { get; set; }
        public int DataRowStartIndex { get; set; }
        /// <summary>The sheet's cells, one row per sheet row.</summary>
        public DataTable ExcelData { get; set; }

        public List<MappingItem> Items
        {
            get { return items; }
        }

        public void AddMappingItem(MappingItem item)
        {
            items.RemoveAll(t => t.TargetCode == item.TargetCode);
            items.Add(item);
        }

        public MappingItem this[string targetCode]
        {
            get { return items.Find(t => t.TargetCode == targetCode); }
        }

        /// <summary>With a title row, finds each field's column by its title (keeping its index when no title matches).</summary>
        public void BeginGetColumnIndex()
        {
            if (!HasTitle || ExcelData == null || TitleRowIndex < 0 || TitleRowIndex >= ExcelData.Rows.Count) return;
            DataRow titles = ExcelData.Rows[TitleRowIndex];
            foreach (MappingItem item in items)
                for (int c = 0; c < ExcelData.Columns.Count; c++)
                    if (string.Equals(Convert.ToString(titles[c]).Trim(), item.Title, StringComparison.OrdinalIgnoreCase))
                    {
                        item.Index = c;
                        break;
                    }
        }

        /// <summary>The titles of the required fields that have no value in the row.</summary>
        public List<string> MissingRequired(DataRow row)
        {
            List<string> missing = new List<string>();
            foreach (MappingItem item in items)
                if (item.Required && (item.Index >= row.Table.Columns.Count || string.IsNullOrEmpty(Convert.ToString(row[item.Index]).Trim())))
                    missing.Add(item.Title);
            return missing;
        }
    }

    /// <summary>
    /// An import from an Excel sheet: LoadExcel reads the sheet into RootMaping.ExcelData; the
    /// importer's ParseExcel turns its rows into the result.
    /// </summary>
    public abstract class ExcelImportor
    {
        private ExcelMapping rootMaping;

        public ExcelMapping RootMaping
        {
            get
            {
                if (rootMaping == null) rootMaping = BuildDefaultMapping() ?? new ExcelMapping();
                return rootMaping;
            }
            set { rootMaping = value; }
        }

        protected virtual ExcelMapping BuildDefaultMapping()
        {
            return new ExcelMapping();
        }

        /// <summary>Turns the rows of RootMaping.ExcelData into the imported objects.</summary>
        public abstract object ParseExcel();

        public void AddMappingItem<T>(MappingItem item)
        {
            item.DataType = typeof(T);
            RootMaping.AddMappingItem(item);
        }

        /// <summary>The cell of the row in the item's column (null past the last column or for an empty cell).</summary>
        protected object GetValue(DataRow row, MappingItem item)
        {
            if (row == null || item == null || item.Index < 0 || item.Index >= row.Table.Columns.Count) return null;
            object value = row[item.Index];
            return value == DBNull.Value ? null : value;
        }

        /// <summary>Reads the first sheet of the .xls/.xlsx file into RootMaping.ExcelData.</summary>
        public virtual void LoadExcel(string fileName)
        {
            DataTable table = new DataTable();
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount) table.Columns.Add("F" + table.Columns.Count, typeof(object));
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++) row[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
            }
            RootMaping.ExcelData = table;
        }
    }
}
