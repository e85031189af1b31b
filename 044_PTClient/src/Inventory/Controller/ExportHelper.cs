/*
 * Holds the scan data folder and its Backup subfolder under ConfigManagement.HomePath. The static
 * constructor creates both on first use of the class if they are missing, so code that reads and
 * writes scan files can rely on both existing.
 */
using BELRELIO.Entity;
using DC.FileController;
using BELRELIO.Entity.PT;
using ALLATRO.Configuration;
using System.IO;

namespace PT.Client.Inventory.Controller
{
    public class ExportHelper
    {
        public static string ScanDataPath;
        public static string ScanDataBackupPath;

        #region 构造
        static ExportHelper()
        {
            ScanDataPath = Path.Combine(ConfigManagement.HomePath, "Data");
            ScanDataBackupPath = Path.Combine(ConfigManagement.HomePath, @"Data\Backup");
            if (!Directory.Exists(ScanDataPath))
            {
                Directory.CreateDirectory(ScanDataPath);
            }
            if (!Directory.Exists(ScanDataBackupPath))
            {
                Directory.CreateDirectory(ScanDataBackupPath);
            }
        }

        #endregion

    }
}
