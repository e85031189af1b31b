/*
 * Gathers stocktake scan files, reads the first two lines of each into a sorted list of pending
 * stocktake headers, and turns a chosen header's lines that have exceptions into registration
 * records. These records are matched against system inventory. One lazily created instance holds
 * the pending list, which is built on the first read of PendingList and kept until Refresh clears
 * it. CompleteImport backs up the files of a finished stocktake and removes their headers from
 * that cached list. Export writes a header to the scan data folder. SyncStocktakeResult reduces
 * registration results to the detail items that have exceptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DC.FileController;
using BELRELIO.Entity.PT;
using DCFileHeader = RALNEZO.Entity.DCFileHeader;
using DCStocktake = RALNEZO.Entity.DCStocktake;
using System.IO;
using System.Text;
using ALLATRO.Persistence;
using BELRELIO.Entity;
using G2.Glob;
using G2.Session;
using PT.Entity;

namespace PT.Client.StockTake.Controller
{
    public class StocktakeScanDataImporter
    {
        static StocktakeScanDataImporter instance;

        /// <summary>
        /// The instance is created on first access and then reused, so every caller shares the same
        /// cached pending list.
        /// </summary>
        public static StocktakeScanDataImporter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new StocktakeScanDataImporter();
                }

                return instance;
            }
        }

        private StocktakeScanDataImporter()
        {
        }

        /// <summary>
        /// Null means the list has not been loaded yet or Refresh has cleared it.
        /// </summary>
        List<DCStocktakeHeader> pendingList;

        /// <summary>
        /// The first read moves and parses files, which can be slow; later reads return the cached
        /// list until Refresh is called.
        /// </summary>
        public List<DCStocktakeHeader> PendingList
        {
            get
            {
                if (pendingList == null)
                {
                    pendingList = LoadPendingList();
                }
                return pendingList;
            }
        }


        /// <summary>
        /// Moves each file that matches the input mask from the S1 point to the P23 point. Any
        /// exception is shown in a message box and ends the loop, but LoadPendingList still goes on
        /// to read the scan data folder.
        /// </summary>
        private void ImportFile()
        {
            try
            {
                List<String> fileNameList = PADFileControl.GetFileList(PointType.S1, GetInputFileMask());
                foreach (String fileName in fileNameList)
                {
                    PADFileControl.MoveFile(fileName, PointType.S1, PointType.P23);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private List<DCStocktakeHeader> LoadPendingList()
        {
            List<DCStocktakeHeader> _result = new List<DCStocktakeHeader>();

            ImportFile();
            // Uses the same mask as ImportFile, so only files named in the stocktake export
            // pattern are parsed.
            string[] _fileNameList = Directory.GetFiles(Inventory.Controller.ExportHelper.ScanDataPath, GetInputFileMask());
            foreach (String _fileName in _fileNameList)
            {
                using (StreamReader _reader = new StreamReader(_fileName, Encoding.UTF8))
                {
                    // HEADER RECORD
                    String _line = _reader.ReadLine();
                    // Lets the window process its messages between files while a large folder is
                    // read.
                    Application.DoEvents();
                    DCFileHeader _reportHeader = DCFileHeader.Extract(_line);

                    // The path is stored so that CompleteImport can later back up this file.
                    _reportHeader.FileName = _fileName;

                    // HEADER
                    _line = _reader.ReadLine();
                    // Only the second line is parsed here; the detail lines stay unread until
                    // ExtractDetails is called for a selected header.
                    DCStocktakeHeader _stocktakeHeader = DCStocktakeHeader.Extract(_line);
                    _stocktakeHeader.ReportHeader = _reportHeader;
                    _result.Add(_stocktakeHeader);

                    _reader.Close();
                }
            }

            _result.Sort(DCStocktakeHeader.Comparetor);
            return _result;
        }

        /// <summary>
        /// 强制从文件中重新读取数据
        /// </summary>
        public void Refresh()
        {
            // Clearing the cache makes the next PendingList read move new files and re-parse the
            // folder.
            pendingList = null;
        }

        internal void ExtractDetails(DCStocktakeHeader stocktakeHeader)
        {
            DCStocktakeHeader.ExtractDetails(stocktakeHeader);
        }

        /// <summary>
        /// Writes the header's content to a file in the scan data folder; with append set to false,
        /// a file of the same name is overwritten.
        /// </summary>
        internal void Export(DCStocktakeHeader stocktakeHeader)
        {
            string _fileName = stocktakeHeader.GetExportFileName();
            string _fullFileName = Path.Combine(Inventory.Controller.ExportHelper.ScanDataPath, _fileName);
            var _content = new StringBuilder();
            stocktakeHeader.Export(_content);
            using (StreamWriter _sw = new StreamWriter(_fullFileName, false, Encoding.UTF8))
            {
                _sw.Write(_content);
            }
        }

        public String GetInputFileMask()
        {
            // For example, if SplitorString were "_", the mask would be "EXP_盘点_*.txt".
            return String.Format("EXP{0}盘点{0}*.txt", ScanHelper.SplitorString);
        }

        /// <summary>
        /// 按扫描PDA的制盘记录完成制盘
        /// </summary>
        /// <param name="stocktakeHeaderGuid"></param>
        internal void CompleteImport(String stocktakeHeaderGuid)
        {
            // Does nothing if the list has never been loaded.
            if (pendingList != null)
            {
                // The matches are gathered first so that removing them from pendingList in the
                // loop does not change the list being enumerated.
                List<DCStocktakeHeader> _headerList = pendingList.FindAll(item => item.StocktakeHeaderGuid == stocktakeHeaderGuid);
                foreach (DCStocktakeHeader _header in _headerList)
                {
                    ScanHelper.BackupFile(_header.ReportHeader.FileName, Inventory.Controller.ExportHelper.ScanDataBackupPath);

                    pendingList.Remove(_header);
                }
                pendingList.RemoveAll(item => item.StocktakeHeaderGuid == stocktakeHeaderGuid);
            }
        }

        /// <summary>
        /// Builds one parent registration for each stocktake line with an exception. Its details
        /// are the inventory records returned by the query, and the scanned quantity is spread
        /// across them.
        /// </summary>
        internal PersistenceCollection<PTStocktakeRegistration> LoadStocktakeInfo(DCStocktakeHeader header)
        {
            PersistenceCollection<PTStocktakeRegistration> _result = new PersistenceCollection<PTStocktakeRegistration>();
            PTInventoryCondition _condition = new PTInventoryCondition();

            foreach (DCStocktake _stocktake in header.StocktakeList)
            {
                if (!_stocktake.HasException())
                {
                    continue;
                }

                // One condition object is reused for every line, and the fields below are
                // overwritten on each pass.
                _condition.ControlCompany = G2UserSession.Current.CompanyCode;
                _condition.WarehouseCode = header.WarehouseCode;
                _condition.IncludeSubSlots = false;
                _condition.IsQuick = false; //已出现超频 改为精确查找
                if (_stocktake.IssueQuantity == 0)
                {
                    _condition.IsContainZeroStoreQuantity = false; // 如盘点前没有库存，则不用返回结果
                }

                // If nothing was scanned and no actual slot was recorded, the system slot counts
                // as the actual slot.
                if (String.IsNullOrEmpty(_stocktake.ActualSlot) && _stocktake.ActualQuantity == 0)
                {
                    _stocktake.ActualSlot = _stocktake.Slot;
                }
                _condition.Slot = _stocktake.Slot;
                _condition.PartNo = _stocktake.PartNo;
                _condition.CurrentPage = 0;
                _condition.PageSize = 0;
                QueryResult<PersistenceCollection<PTStocktakeRegistration>> _queryResult = StocktakeController.DoStocktake4Inventory(_condition);

                PTStocktakeRegistration _parentItem = new PTStocktakeRegistration();
                _parentItem.PartNo = _stocktake.PartNo;
                _parentItem.PartName = _stocktake.PartName;
                _parentItem.SystemSlot = _stocktake.Slot;
                _parentItem.SystemQuantity = _stocktake.IssueQuantity;
                _parentItem.ActualSlot = _stocktake.ActualSlot;
                _parentItem.ActualQuantity = _stocktake.ActualQuantity;
                _parentItem.WarehouseCode = header.WarehouseCode;
                _parentItem.ActualSlot = _stocktake.ActualSlot;
                _parentItem.DetailList = new List<PTStocktakeRegistration>();

                _result.Add(_parentItem);


                // The scanned quantity is given out in record order, and each record takes at most
                // its system quantity. For example, a quantity of 10 over records holding 4 and 3
                // gives 4, then 3, leaving 3 over.
                int _remainQty = _stocktake.ActualQuantity;
                PTStocktakeRegistration _lastReg = null;
                foreach (PTStocktakeRegistration regItem in _queryResult.ResultObject)
                {
                    // Each record overwrites the part name, so the parent ends up with the last
                    // record's name.
                    _parentItem.PartName = regItem.PartName;
                    if (!String.IsNullOrEmpty(regItem.TorlalioModels))
                    {
                        _parentItem.TorlalioModels = regItem.TorlalioModels;
                    }
                    regItem.ActualSlot = _parentItem.ActualSlot;
                    regItem.ActualQuantity = Math.Min(regItem.SystemQuantity, _remainQty);
                    _remainQty -= regItem.ActualQuantity;
                    _parentItem.DetailList.Add(regItem);
                    _lastReg = regItem;
                }

                // 部分盘点实际扫描数量大于系统记录的数量，则多出部分全部放在最后一个卡上
                if (_remainQty > 0 && _lastReg != null)
                {
                    _lastReg.ActualQuantity += _remainQty;
                }

                // Called after DetailList is filled so that the type is based on the final
                // quantities.
                PTStocktakeRegistration.UpdateStocktakeType(_parentItem);
            }


            return _result;
        }


        /// <summary>
        /// Returns only the detail items that have an exception, flattened across all parents; the
        /// parents themselves are not included.
        /// </summary>
        internal static PersistenceCollection<PTStocktakeRegistration> SyncStocktakeResult(PersistenceCollection<PTStocktakeRegistration> inventoryList)
        {
            PersistenceCollection<PTStocktakeRegistration> _result = new PersistenceCollection<PTStocktakeRegistration>();
            foreach (PTStocktakeRegistration _inv in inventoryList)
            {
                foreach (PTStocktakeRegistration _item in _inv.DetailList)
                {
                    if (_item.HasException())
                    {
                        _result.Add(_item);
                    }
                }
            }

            return _result;
        }
    }
}
