/*
 * Exports quality-information records to a dBASE IV file. ExportToDbf first checks that the
 * template DBF exists under the application base directory, then asks the user for a target path
 * and copies the template there. It then builds a DBFTools, attaches the optional progress handler
 * and calls Export on the copy. Export opens the copy through an OleDb adapter, builds a lookup of
 * main records with GetMainQInfo, and appends one row per record whose main record is in the
 * lookup; the PartType decides which extra columns are filled. False is returned when the template
 * is missing, the dialog is cancelled or no adapter is obtained.
 */
namespace QMS.Controller {
    using G2.Glob;
    using ALLATRO.Utils;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// DBF导出工具
    /// </summary>
    public class DBFTools {
        #region 字段定义
        /// <summary>
        /// Appended directly to AppDomain.CurrentDomain.BaseDirectory, which normally ends with a
        /// separator, so the path has no leading backslash.
        /// </summary>
        private const string TEMPLATE_NAME = "Template\\DBF\\SB.dbf";
        /// <summary>
        /// The list handed to the constructor; its Count is read there, so it must not be null.
        /// </summary>
        private List<BRAMENEX.Entity.QMSQualityInfo> source;
        /// <summary>
        /// Passed to OnProcess as the lower bound of progress and never changed in this class.
        /// </summary>
        private int min = 0;
        /// <summary>
        /// Upper bound of progress, set to the record count in the constructor.
        /// </summary>
        private int max = 0;
        /// <summary>
        /// Sent as the first argument of every OnProcess call.
        /// </summary>
        private string tile = "质量信息导出";
        /// <summary>
        /// B包件导出用到的DBF列字段数据
        /// </summary>
        private Dictionary<QMSDBFFieldNames, DBFField> fields = new Dictionary<QMSDBFFieldNames, DBFField>();
        #endregion

        #region 事件定义
        /// <summary>
        /// 导出进度
        /// </summary>
        public event BRAMENEX.Entity.Deleteage.ProcessHandle OnProcess;
        #endregion


        #region 构造器

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="list">需要导出的信息集合</param>
        public DBFTools(List<BRAMENEX.Entity.QMSQualityInfo> list) {
            source = list;
            // A list of 3 records gives max 3, and Export then reports index 0, 1 and 2.
            max = source.Count;
            
            // Each entry gives a column name, a dBASE type (C character, N numeric, D date), a
            // width and zero decimals. Every member of QMSDBFFieldNames gets exactly one entry, so
            // each fields[...] lookup in Export finds a descriptor; a repeated Add would throw
            // ArgumentException.
            fields.Add(QMSDBFFieldNames.THREENO,        new DBFField("THREENO\t\t", DBFFieldDataTypes.C, 20, 0));
            fields.Add(QMSDBFFieldNames.APPTYPE,        new DBFField("APPTYPE\t\t", DBFFieldDataTypes.C, 100, 0));
            fields.Add(QMSDBFFieldNames.VFRAMENO,       new DBFField("VFRAMENO\t", DBFFieldDataTypes.C, 17, 0));
            fields.Add(QMSDBFFieldNames.VMODEL,         new DBFField("VMODEL\t\t", DBFFieldDataTypes.C, 30, 0));
            fields.Add(QMSDBFFieldNames.NAME,           new DBFField("NAME\t\t\t", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.CHARTNO,        new DBFField("CHARTNO\t\t", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.AMOUNT,         new DBFField("AMOUNT\t\t", DBFFieldDataTypes.N, 20,  0));
            fields.Add(QMSDBFFieldNames.AMOUNTUNIT,     new DBFField("AMOUNTUNIT", DBFFieldDataTypes.C, 10, 0));
            fields.Add(QMSDBFFieldNames.ENGINENO,       new DBFField("ENGINENO\t", DBFFieldDataTypes.C, 20, 0));
            fields.Add(QMSDBFFieldNames.CNAME,          new DBFField("CNAME\t\t\t", DBFFieldDataTypes.C, 100, 0));
            fields.Add(QMSDBFFieldNames.CTEL,           new DBFField("CTEL\t\t\t", DBFFieldDataTypes.C, 100, 0));
            fields.Add(QMSDBFFieldNames.ADDRESS,        new DBFField("ADDRESS\t\t", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.GORG,           new DBFField("GORG\t\t\t", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.GTEL,           new DBFField("GTEL\t\t\t", DBFFieldDataTypes.C, 100, 0));
            fields.Add(QMSDBFFieldNames.PROVINCE,       new DBFField("PROVINCE\t", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.ISFTHREE,       new DBFField("ISFTHREE\t", DBFFieldDataTypes.C, 2, 0));
            // Date columns are eight wide, the dBASE storage size for a CCYYMMDD date.
            fields.Add(QMSDBFFieldNames.MDATE,          new DBFField("MDATE\t\t\t", DBFFieldDataTypes.D, 8, 0));
            fields.Add(QMSDBFFieldNames.MILEAGE,        new DBFField("MILEAGE\t\t", DBFFieldDataTypes.N, 20,  0));
            fields.Add(QMSDBFFieldNames.TPHE,           new DBFField("TPHE\t\t\t", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.TCAUSE,         new DBFField("TCAUSE\t\t", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.TPHECODE,       new DBFField("TPHECODE\t", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.TCAUSECODE,     new DBFField("TCAUSECODE", DBFFieldDataTypes.C, 254, 0));
            fields.Add(QMSDBFFieldNames.PDATE,          new DBFField("PDATE\t\t\t", DBFFieldDataTypes.D, 8, 0));
            fields.Add(QMSDBFFieldNames.RTIME,          new DBFField("RTIME\t\t\t", DBFFieldDataTypes.N, 20,  0));
            fields.Add(QMSDBFFieldNames.ISATTACHED,     new DBFField("ISATTACHED", DBFFieldDataTypes.C, 2, 0));
            fields.Add(QMSDBFFieldNames.MAINTNO,        new DBFField("MAINTNO      ", DBFFieldDataTypes.C, 20, 0));
            fields.Add(QMSDBFFieldNames.ATTRIBUTE7,     new DBFField("ATTRIBUTE7", DBFFieldDataTypes.C, 1, 0));
            fields.Add(QMSDBFFieldNames.ATTRIBUTE6,     new DBFField("ATTRIBUTE6", DBFFieldDataTypes.C, 1, 0));
            fields.Add(QMSDBFFieldNames.BUYDATE,        new DBFField("BUYDATE", DBFFieldDataTypes.D, 8, 0));
            fields.Add(QMSDBFFieldNames.LOCATION,        new DBFField("LOCATION", DBFFieldDataTypes.C,100, 0
                ));
        }
        #endregion

        #region 方法
        /// <summary>
        /// 导出
        /// </summary>
        public bool Export(string dbfFile) {
            bool result = false;
            // The adapter is opened on the freshly copied file; a null adapter ends the export
            // with false before anything is written.
            System.Data.OleDb.OleDbDataAdapter da = DBFUtils.GetDataAdapter4DBFIV(dbfFile);
            if (da == null) return false;
            // Creating the builder registers it with the adapter so it can produce the INSERT
            // command that da.Update needs for the added rows; the variable is not used after
            // this.
            System.Data.OleDb.OleDbCommandBuilder ocb = new System.Data.OleDb.OleDbCommandBuilder(da);
            System.Data.DataSet ds = new System.Data.DataSet();
            // Fill loads the template's schema and any existing rows into ds.Tables[0], which
            // supplies the columns for NewRow below.
            da.Fill(ds);

            int index = 0;


            // These locals are reassigned from the main record's QInfo on each matching pass
            // before any column uses them.
            string faultCode ="";
            string faultContent = "";
            string complaintsCode = "";
            string complaintsContent = "";
            string faultLocation = "";
            string threeNo = "";
            QInfo tempQInfo;

            // Built once before the loop so attached records can find their main record by number.
            var qinfoDic = GetMainQInfo(source);

            foreach (BRAMENEX.Entity.QMSQualityInfo qInfo in source) {
                // Progress fires before the lookup, so skipped records are counted too.
                if (OnProcess != null) OnProcess(tile, max, min, index++);
                threeNo = qInfo.ThreeNo;
                // An attached record is keyed by its MainNo and takes its fault and complaint
                // texts from the main record; any other record uses its own ThreeNo.
                if (qInfo.IsAttached) threeNo = qInfo.MainNo;
                // A record whose key is not in the lookup produces no row, for example an attached
                // record whose main record is absent from the list.
                if (qinfoDic.ContainsKey(threeNo)) {
                    tempQInfo = qinfoDic[threeNo];
                    faultCode = tempQInfo.FaultCode;
                    faultContent = tempQInfo.FaultContent;
                    faultLocation = tempQInfo.FaultLocation;
                    complaintsCode = tempQInfo.ComplaintsCode;
                    complaintsContent = tempQInfo.ComplaintsContent;

                    System.Data.DataRow row = ds.Tables[0].NewRow();
                    // THREENO always holds the record's own number, not the lookup key used above.
                    DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.THREENO], qInfo.ThreeNo);
                    DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.APPTYPE], qInfo.QualityTypeDesc);
                    DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.NAME], qInfo.PartName);
                    DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.CHARTNO], qInfo.ChartNo);
                    DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.AMOUNT], qInfo.Amount);
                    DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.AMOUNTUNIT], qInfo.Unit);
                    //新的&可二次索赔 = 0 历史&不可二次索赔=1
                    DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.ATTRIBUTE6], qInfo.IsNewPart ? "0" : "1");
                    // Uses the same encoding as ATTRIBUTE6: "0" when IsCallBack is true, otherwise
                    // "1".
                    DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.ATTRIBUTE7], qInfo.IsCallBack ? "0" : "1");
                    // BUYDATE is written only for records flagged IsPartThree, whatever their
                    // PartType.
                    if (qInfo.IsPartThree) {
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.BUYDATE], qInfo.PartBuyDate);//【新增】配件购买日期
                    }
                    // PartType picks the extra columns; a value matching none of the three strings
                    // leaves the row with only the common columns written above.
                    if (qInfo.PartType == "三包件") {
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.VFRAMENO], qInfo.ChassisNumber);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.VMODEL], qInfo.QMSModelsCode);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.ENGINENO], qInfo.EngineNumber);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.CNAME], qInfo.CustomerName);
                        // The mobile number is preferred, and the home phone is used when it is
                        // null or empty.
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.CTEL], string.IsNullOrEmpty(qInfo.MobilePhone) ? qInfo.HomePhone : qInfo.MobilePhone);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.ADDRESS], qInfo.Address);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.GORG], qInfo.MaintainCompanyName);
                        // GTEL is always written as null.
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.GTEL], null);
                        // The province comes from the global GlobParamers.Province value and is
                        // the same on every row.
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.PROVINCE], GlobParamers.Province);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.ISFTHREE], qInfo.IsPartThree ? "是" : "否");
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.MDATE], qInfo.MaintainDate);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.MILEAGE], qInfo.Mileage);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.TCAUSECODE], faultCode);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.TCAUSE], faultContent);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.LOCATION], faultLocation);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.TPHECODE], complaintsCode);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.TPHE], complaintsContent);
                        // PDATE takes BuyDate, while the BUYDATE column above takes PartBuyDate.
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.PDATE], qInfo.BuyDate);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.RTIME], qInfo.RTime);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.ISATTACHED], qInfo.IsAttached ? "是" : "否");
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.MAINTNO], qInfo.MainNo);
                    } else if (qInfo.PartType == "新配件") {
                        // The "新配件" rows carry only the fault and complaint data and the attached
                        // flag, with no vehicle or customer columns.
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.TCAUSECODE], faultCode);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.TCAUSE], faultContent);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.LOCATION], faultLocation);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.TPHECODE], complaintsCode);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.TPHE], complaintsContent);
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.ISATTACHED], qInfo.IsAttached ? "是" : "否");
                    } else if (qInfo.PartType == "召回件") {
                        //召回件要求没有包件的概念
                        DBFUtils.SetColumnValue(row, fields[QMSDBFFieldNames.ISATTACHED], qInfo.IsAttached ? "是" : "否");
                    }
                    // The new row enters the table in the Added state, which is what da.Update
                    // sends to the file.
                    ds.Tables[0].Rows.Add(row);
                }
            }

            // All rows are written in one Update after the loop; exceptions from the adapter are
            // not caught here and reach the caller.
            da.Update(ds);
            // True is returned whenever Update completes, even when no rows were added.
            result = true;
            return result;
        }

        /// <summary>
        /// 静态导出方法
        /// </summary>
        /// <param name="list"></param>
        /// <param name="processHandle"></param>
        /// <returns></returns>
        public static bool ExportToDbf(List<BRAMENEX.Entity.QMSQualityInfo> list, BRAMENEX.Entity.Deleteage.ProcessHandle processHandle) {
            // A missing template returns false before any dialog is shown.
            string file = AppDomain.CurrentDomain.BaseDirectory + TEMPLATE_NAME;
            if (System.IO.File.Exists(file)) {
                // Null means the user cancelled the dialog.
                string filePath = GetExportFileName();
                if (filePath != null) {
                    // The overwrite flag replaces any existing file at the target with a fresh
                    // template copy, so Export always appends to that copy and never to the
                    // template.
                    System.IO.File.Copy(file, filePath, true);
                    DBFTools tools = new DBFTools(list);
                    // The handler is subscribed before Export so that every progress call reaches
                    // it.
                    if (processHandle != null) tools.OnProcess += processHandle;
                    return tools.Export(filePath);
                }
            }
            return false;
        }

        /// <summary>
        /// 获取导出文件名
        /// </summary>
        /// <returns>成功：文件路径；取消：null</returns>
        private static string GetExportFileName() {
            string fileName = null;
            // The save dialog is modal and, as a WinForms dialog, must be shown from an STA
            // thread.
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "dBASE IV文件|*.dbf|所有文件|*.*";
            sd.DefaultExt = "dbf";
            // Any result other than OK leaves fileName null.
            if (sd.ShowDialog() == DialogResult.OK) {
                fileName = sd.FileName;
            }
            return fileName;
        }


        /// <summary>
        /// 获取外三包（即主装置的信息）
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private Dictionary<string, QInfo> GetMainQInfo(List<BRAMENEX.Entity.QMSQualityInfo> list) {
            // Maps a main record's ThreeNo to its combined fault and complaint data.
            Dictionary<string, QInfo> dic = new Dictionary<string, QInfo>();
            list.ForEach(delegate (BRAMENEX.Entity.QMSQualityInfo q) {
                // Only non-attached records become entries; attached ones are resolved through
                // their MainNo in Export.
                if (!q.IsAttached) {
                    // The first record for a ThreeNo wins, and later records with the same number
                    // are ignored.
                    if (!dic.ContainsKey(q.ThreeNo)) {
                        // Codes are PartCode followed by the fault or complaint code, so PartCode
                        // "A1" with FaultCode "F02" gives "A1F02"; texts are the trimmed PartName
                        // followed by the trimmed content. Null codes, contents and locations
                        // become empty, but PartName is trimmed without a null check.
                        dic.Add(q.ThreeNo, new QInfo(
                            q.ThreeNo,
                            q.PartCode + (q.FaultCode == null ? "" : q.FaultCode),
                            q.PartName.Trim() + (q.FaultContent == null ? "" : q.FaultContent.Trim()),
                            q.FaultLocation == null ? "" : q.FaultLocation,
                            q.PartCode + (q.ComplaintsCode == null ? "" : q.ComplaintsCode),
                            q.PartName.Trim() + (q.ComplaintsContent == null ? "" : q.ComplaintsContent.Trim())
                            ));
                    }
                }
            });
            return dic;
        }
        #endregion

    }

    /// <summary>
    /// Holds a main record's combined codes and texts; in this class it is created only by
    /// GetMainQInfo and read by Export.
    /// </summary>
    internal class QInfo {

        private string faultLocation;
        private string threeNo;
        private string faultCode;
        private string faultContent;
        private string complaintsCode;
        private string complaintsContent;
        /// <summary>
        /// 构造器
        /// </summary>
        public QInfo() {
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="_treeNo"></param>
        /// <param name="_faultCode"></param>
        /// <param name="_faultContent"></param>
        /// <param name="_faultLocatoin"></param>
        /// <param name="_complaintsCode"></param>
        /// <param name="_complaintsContent"></param>
        public QInfo(string _treeNo, string _faultCode, string _faultContent, string _faultLocatoin, string _complaintsCode, string _complaintsContent) {
            threeNo = _treeNo;
            faultCode = _faultCode;
            faultContent = _faultContent;
            faultLocation = _faultLocatoin;
            complaintsCode = _complaintsCode;
            complaintsContent = _complaintsContent;
        }

        public string ThreeNo {
            get => threeNo;
            set => threeNo = value;
        }

        public string FaultCode {
            get => faultCode;
            set => faultCode = value;
        }

        public string FaultContent {
            get => faultContent;
            set => faultContent = value;
        }

        public string ComplaintsCode {
            get => complaintsCode;
            set => complaintsCode = value;
        }

        public string ComplaintsContent {
            get => complaintsContent;
            set => complaintsContent = value;
        }

        public string FaultLocation {
            get => faultLocation;
            set => faultLocation = value;
        }
    }

    /// <summary>
    /// Members serve only as keys into the fields dictionary, so their order here need not match
    /// the order columns were added.
    /// </summary>
    internal enum QMSDBFFieldNames {
        THREENO,      ////质量信息条码(TJUUID+MODELS.ZBM)
        APPTYPE,      ////申请类型名称
        VFRAMENO,     ////车辆车架号
        VMODEL,       ////模型代码
        NAME,         ////配件名称
        CHARTNO,      ////零件号:配件图号
        AMOUNT,       ////数量 
        AMOUNTUNIT,   ////数量单位
        ENGINENO,     ////发动机号
        CNAME,        ////客户名称 
        CTEL,         ////客户电话 
        ADDRESS,      ////客户地址 
        GORG,         ////总成厂家/车间名 
        GTEL,         ////总成厂家电话  
        PROVINCE,     ////省份
        ISFTHREE,     ////是否三包
        MDATE,        ////维修时间 
        MILEAGE,      ////里程
        TPHE,         ////故障现象
        TCAUSE,       ////故障原因 
        TPHECODE,     ////故障现象代码
        TCAUSECODE,   ////故障原因代码
        PDATE,        ////判定时间
        RTIME,        ////判定工时
        ISATTACHED,   ////是否包件
        MAINTNO,      ////维修单号
        ATTRIBUTE7,   ////是否索赔【客户索赔灰名单标记位(0:客户可以申请索赔,1:灰名单,客户不能申请）】判定条件【质量装置拆钱附属信息发动机号生产日期】为空"1"；不为空"0"
        ATTRIBUTE6,   ////是否历史件【配件三包标记位（0:新技术标准三包,1:100天需申报历史三包）】
        BUYDATE,   ////配件购买日期
        LOCATION    /////故障部位
    }
}
