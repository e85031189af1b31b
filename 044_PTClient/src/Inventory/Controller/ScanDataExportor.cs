/*
 * Provides the template for scan-data exports. Extract builds text into one StringBuilder by
 * calling the header, main, body and foot steps in that fixed order, then writes it as UTF-8 to a
 * file in the working directory and records the file name. Subclasses supply the four steps and
 * GetOutputFileName; the base versions of GetOutputFileName and GetInputFileMask throw.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using PT.Entity;
using BELRELIO.Entity;

namespace PT.Client.Inventory.Controller
{
    /// <summary>
    /// 数据提取输出器。
    /// </summary>
    public abstract class ScanDataExportor : IScanDataExtractor
    {
        /// <summary>
        /// 工作目录
        /// </summary>
        private string workPath;

        /// <summary>
        /// 导出文件集合
        /// </summary>
        public List<string> ExportFiles = new List<string>();

        /// <summary>
        /// 获取工作目录
        /// </summary>
        public string WorkPath
        {
            get
            {
                // An unset or empty path falls back to ExportHelper.ScanDataPath, and the
                // directory is created on each read if missing, so callers get an existing folder.
                if (string.IsNullOrEmpty(workPath))
                {
                    workPath = ExportHelper.ScanDataPath;
                }
                //检查目录是否存在，不存在则自动创建
                if (!Directory.Exists(workPath))
                    Directory.CreateDirectory(workPath);
                return workPath;
            }
            set { workPath = value; }
        }

        /// <summary>
        /// 提取文档
        /// </summary>
        /// <returns>提取成功返回True</returns>
        public virtual bool Extract()
        {
            // The list is cleared first, so afterwards it names only the file from this run.
            ExportFiles.Clear();
            StringBuilder builder = new StringBuilder();

            // The name is taken before building, so a subclass without GetOutputFileName fails
            // before any content is built.
            string filename = GetOutputFileName();

            BuildHeader(builder);
            BuildMain(builder);
            BuildBody(builder);
            BuildFoot(builder);

            SaveToFile(builder, filename);

            // The bare file name is recorded, not the path joined with WorkPath.
            ExportFiles.Add(filename);

            return true;
        }

        /// <summary>
        /// 构建文件头部分
        /// </summary>
        /// <param name="builder"></param>
        protected abstract void BuildHeader(StringBuilder builder);

        /// <summary>
        /// 构建主文档说明部分
        /// </summary>
        /// <param name="builder"></param>
        protected abstract void BuildMain(StringBuilder builder);

        /// <summary>
        /// 构建主体部分
        /// </summary>
        /// <param name="builder"></param>
        protected abstract void BuildBody(StringBuilder builder);

        /// <summary>
        /// 构建文件尾部。
        /// </summary>
        /// <param name="builder"></param>
        protected abstract void BuildFoot(StringBuilder builder);

        /// <summary>
        /// 保存内容到指定输出文件。
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="exportFile"></param>
        protected void SaveToFile(StringBuilder builder, string exportFile)
        {
            exportFile = Path.Combine(WorkPath, exportFile);
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream stream = new FileStream(exportFile, FileMode.Create))
            {
                // Encoding.UTF8.GetBytes emits no byte-order mark, so the file holds only the
                // built text.
                byte[] buffer = Encoding.UTF8.GetBytes(builder.ToString());
                stream.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// 获取输出的文件名。
        /// </summary>
        /// <returns>输出的文件名。</returns>
        public virtual string GetOutputFileName()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// 获取输入的文件类型。
        /// </summary>
        /// <returns>输入的文件类型。</returns>
        public virtual string GetInputFileMask()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
