/*
 * Appends messages to per-user data files and reads them back. A LoggerStrategy subclass decides
 * whether a header is logged, whether it is encrypted, and where a relative file name is stored.
 * MessageLoggerCore does the file work and calls back into its strategy for those decisions. Each
 * record is one SimpleMessage XML fragment, wrapped as <_IM>…</_IM> in plain text or as
 * <_EM>…</_EM> after DataProtection.EncryptX, and appended with no separator. LoadMessage splits
 * the file by those tags. Strategy and core refer to each other, and each fills in the other
 * lazily when unset.
 */
using System;
using System.Text;
using MC.Entity;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using ALLATRO.Configuration;
using G2.Factory;
using G2.Protection;

namespace MC.Common
{
    public abstract class LoggerStrategy
    {
        private MessageLoggerCore loggerCore;
        public MessageLoggerCore LoggerCore
        {
            get
            {
                // Built on first read through the subclass's InitLoggerCore, so that method must
                // not read LoggerCore itself or it recurses without end.
                if (loggerCore == null)
                {
                    loggerCore = InitLoggerCore();
                }
                return loggerCore;
            }
            set
            {
                loggerCore = value;
            }
        }

        public abstract MessageLoggerCore InitLoggerCore();

        public abstract bool NeedLog(MCHeader header);
        protected virtual void LogMessage(MCHeader header, string fileName)
        {
            // The core checks NeedLog again against its own strategy, which is this instance only
            // if the core was built with it.
            string fullFileName = GetFileName(fileName);
            LoggerCore.LogMessage(header, fullFileName);
        }

        public virtual string GetFileName(string fileName)
        {
            if (Path.IsPathRooted(fileName))
            {
                return fileName;
            }
            else
            {
                // A relative name maps to <ConfigFilepath>\Message\<name>.dat; name "U01" becomes
                // ConfigFilepath + "\Message\U01.dat", and the folder is created the first time it
                // is needed.
                String localPath = ConfigManagement.ConfigFilepath;
                localPath += @"\Message\";
                if (!Directory.Exists(localPath))
                {
                    Directory.CreateDirectory(localPath);
                }
                fileName = localPath + fileName + ".dat";
                return fileName;
            }
        }

        /// <summary>
        /// 判断是否要加密消息
        /// </summary>
        public virtual bool NeedEncrypt(MCHeader header)
        {
            return header.Encrypt;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="userCode"></param>
        public void RemoveMessage(string userCode)
        {
            // File.Delete does not treat a missing file as an error; any other failure is printed
            // to the console and swallowed.
            try
            {
                string fileName = GetFileName(userCode);
                File.Delete(fileName);
            }
            catch(Exception ex)
            {
                Console.WriteLine("删除消息出错，详细信息如下：");
                Console.WriteLine(ex.ToString());
            }
        }
    }

    public class MessageLoggerCore
    {
        private LoggerStrategy loggerStrategy;
        public LoggerStrategy LoggerStrategy
        {
            get
            {
                if (loggerStrategy == null)
                {
                    // Default strategy when none was given, including when the constructor
                    // received null.
                    loggerStrategy = ClientLogger.Instance;
                }
                return loggerStrategy;
            }
            set
            {
                loggerStrategy = value;
            }
        }
        public MessageLoggerCore(LoggerStrategy loggerStrategy)
        {
            this.LoggerStrategy = loggerStrategy;
        }

        public void LogMessage(MCHeader header, string fileName)
        {
            if (this.LoggerStrategy.NeedLog(header))
            {
                string content = ConvertMessageToString(header);
                LogMessage(fileName, content);
            }
        }

        #region 记录日志
        //将消息写入文本
        internal void LogMessage(string fullFileName, string content)
        {
            try
            {
                // Append mode creates the file if it is missing and keeps earlier records;
                // FileShare.Read lets LoadString read the file while it is being written.
                using (FileStream fs=new FileStream(fullFileName,FileMode.Append,FileAccess.Write,FileShare.Read))
                {
                    // The encoding here must match the decoder in LoadString, or non-ASCII text
                    // comes back garbled.
                    byte[] buffer = System.Text.Encoding.Default.GetBytes(content);
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Flush();
                }
            }
            catch (IOException ex)
            {
                Console.WriteLine("写文件失败.记录器：" + LoggerStrategy.ToString());
                Console.WriteLine("文件路径：" + fullFileName);
                Console.WriteLine("详细信息:");
                Console.WriteLine(ex.ToString());
            }
        }
        #endregion

        #region 从文本文件中加载一个消息对象集合
        /// <summary>
        /// Matches one record: the tag group captures "_EM&gt;" or "_IM&gt;", the closing tag must
        /// repeat it through \k&lt;tag&gt;, and the lazy Message group stops at the first such
        /// close. Singleline lets a record span line breaks.
        /// </summary>
        readonly Regex messageSplitor = new Regex("(<(?<tag>_(?<Encrypt>[E|I])M\\>))(?<Message>.*?)(</\\k<tag>)",
            RegexOptions.Singleline | RegexOptions.Compiled|RegexOptions.IgnoreCase);
        public List<SimpleMessage> LoadMessage(string fileName)
        {
            fileName = LoggerStrategy.GetFileName(fileName);

            List<SimpleMessage> messageList = new List<SimpleMessage>();
            // A missing file gives an empty string and therefore an empty list.
            string content = LoadString(fileName);
            SimpleMessage message = null;
            foreach (Match m in messageSplitor.Matches(content))
            {
                if (m.Success)
                {
                    string encryptFlag = m.Groups["Encrypt"].Value;
                    string messageXml = m.Groups["Message"].Value;
                    if (encryptFlag == "E")
                    {
                        messageXml = DataProtection.DecryptX(messageXml);
                    }
                    // A record whose XML fails to parse comes back null from Extract and is
                    // skipped without notice.
                    message = SimpleMessage.Extract(messageXml);
                    if (message != null)
                    {
                        messageList.Add(message);
                    }
                }
            }
            return messageList;
        }
        private string LoadString(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            if (File.Exists(fileName))
            {                
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The char buffer is sized by GetMaxCharCount for one full block, so a single
                    // decode never overflows it.
                    int blockSize = 4096, totalReadSize = 0;
                    byte[] buffer = new byte[blockSize];
                    Decoder decoder = System.Text.Encoding.Default.GetDecoder();
                    char[] chars = new char[System.Text.Encoding.Default.GetMaxCharCount(blockSize)];
                    while ((totalReadSize = fs.Read(buffer, 0, blockSize)) > 0)
                    {
                        // The decoder keeps a multi-byte character that is split at a block
                        // boundary until the next block completes it.
                        int charCount = decoder.GetChars(buffer, 0, totalReadSize, chars, 0);
                        sb.Append(chars, 0, charCount);
                    }
                }
            }
            return sb.ToString();
        }
        #endregion

        #region 将消息对象转 XML
        internal string ConvertMessageToString(MCHeader header)
        {
            SimpleMessage message = SimpleMessage.Create(header);
            string content = message.GetXml();
            // Encryption follows the strategy's NeedEncrypt, which by default is the header's own
            // flag, whereas the SimpleMessage overload below uses the message's flag; a plain
            // record looks like "<_IM><SM>…</SM></_IM>".
            if (this.LoggerStrategy.NeedEncrypt(header))
            {
                content = DataProtection.EncryptX(content);
                content = "<_EM>" + content + "</_EM>";
            }
            else
            {
                content = "<_IM>" + content + "</_IM>";
            }
            return content;
        }

        internal string ConvertMessageToString(SimpleMessage message)
        {
            string content = message.GetXml();
            if (message.Encrypt)
            {
                content = DataProtection.EncryptX(content);
                content = "<_EM>" + content + "</_EM>";
            }
            else
            {
                content = "<_IM>" + content + "</_IM>";
            }
            return content;
        }
        #endregion
    }
}
