/*
 * Persistent entity for files kept for distribution: each property wraps a private field and
 * raises changing and changed notifications around every real change. The instance AddFile runs
 * FieldValidity, takes a fresh FileID, registers the local file through MediaConsole under that ID
 * and the class name, then saves. The static AddFile saves first and registers the media only if
 * the save succeeded. Delete and Download rebuild a MediaReference from the same ID and class name
 * to reach the stored content.
 */
#pragma warning disable 1591

namespace MI.Entity
{
    using System;
    using System.Collections.Generic;
    using ALLATRO.Persistence;
    using G2.Session;
    using System.IO;

    /// <summary>
    /// 对象模型CDFilePool, 文件管理: 所有需分发的文件作统一管理
    /// </summary>
    
    [Serializable]
    [Table("TORLALIO", "CDFilePool", "CDFilePool", "MsSqlServer", "文件管理", false)]
    public partial class CDFilePool : PersistenceEntity
	{
		/// <summary>构造函数</summary> 
		public CDFilePool()
		{
		}	

		/// <summary>对象模型名称常量</summary>		
		public const string OBJECT_NAME = "CDFilePool";
		/// <summary>字段名称常量： 文件编号</summary>		
		public const string CDFilePool_FileID = "FileID";
		/// <summary>字段名称常量： 标题</summary>		
		public const string CDFilePool_Title  = "Title";
		/// <summary>字段名称常量： 文件类型</summary>		
		public const string CDFilePool_FileType  = "FileType";
		/// <summary>字段名称常量： 上传日期</summary>		
		public const string CDFilePool_SumitTime  = "SumitTime";
		/// <summary>字段名称常量： 创建用户</summary>		
		public const string CDFilePool_CreateUser  = "CreateUser";
		/// <summary>字段名称常量： 创建时间</summary>		
		public const string CDFilePool_CreateTime  = "CreateTime";

		#region ... 以下定义对象成员变量                                ... 
		private String m_FileID;
		private String m_Title;
		private String m_FileType;
		private DateTime m_SumitTime;
		private String m_CreateUser;
		private DateTime m_CreateTime;
		#endregion ... 以下定义对象成员变量                              ...
		#region ... 以下定义对外属性            ...
		/// <summary>
		///  文件编号
		/// </summary>	
		[Column(1, "RowGuid", "FileID", "FileID", "文件编号", "VarChar", 50, -1, true, false, false, false, 1, 1,true, false, false, null, FieldDomainType.RowGuid)]
		public String FileID
		{
			// A null ID is filled lazily with NewID() on first read, so even a fresh object
			// reports a stable ID from then on.
			get{ 
                if (m_FileID == null)
                    m_FileID = NewID();

			    return m_FileID; 
			}
			set
			{
				// Notifications fire only when the value really differs: Changing sees the old
				// value before the field is written, Changed after; the other properties follow
				// the same pattern.
				if (m_FileID != value)
				{
					var valueOld = m_FileID;
					OnPropertyValueChanging(this, CDFilePool_FileID, valueOld, value);
					m_FileID = value;
					OnPropertyValueChanged(this, CDFilePool_FileID, valueOld, value);
				}
			}
		}
		/// <summary>
		///  标题
		/// </summary>	
		[Column(2, "", "Title", "Title", "标题", "NVarChar", 255, -1, false, false, true, false, 1, 1)]
		public String Title
		{
			get{ return m_Title; }
			set
			{
				if (m_Title != value)
				{
					var valueOld = m_Title;
					OnPropertyValueChanging(this, CDFilePool_Title, valueOld, value);
					m_Title = value;
					OnPropertyValueChanged(this, CDFilePool_Title, valueOld, value);
				}
			}
		}
		/// <summary>
		///  文件类型
		/// </summary>	
		[Column(3, "", "FileType", "FileType", "文件类型", "NVarChar", 30, -1, false, false, true, false, 1, 1)]
		public String FileType
		{
			get{ return m_FileType; }
			set
			{
				if (m_FileType != value)
				{
					var valueOld = m_FileType;
					OnPropertyValueChanging(this, CDFilePool_FileType, valueOld, value);
					m_FileType = value;
					OnPropertyValueChanged(this, CDFilePool_FileType, valueOld, value);
				}
			}
		}
		/// <summary>
		///  上传日期
		/// </summary>	
		[Column(4, "", "SumitTime", "SumitTime", "上传日期", "DateTime", -1, -1, false, false, true, false, 1, 1)]
		public DateTime SumitTime
		{
			get{ return m_SumitTime; }
			set
			{
				if (m_SumitTime != value)
				{
					var valueOld = m_SumitTime;
					OnPropertyValueChanging(this, CDFilePool_SumitTime, valueOld, value);
					m_SumitTime = value;
					OnPropertyValueChanged(this, CDFilePool_SumitTime, valueOld, value);
				}
			}
		}
		/// <summary>
		///  创建用户
		/// </summary>	
		[Column(5, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public String CreateUser
		{
			get{ return m_CreateUser; }
			set
			{
				if (m_CreateUser != value)
				{
					var valueOld = m_CreateUser;
					OnPropertyValueChanging(this, CDFilePool_CreateUser, valueOld, value);
					m_CreateUser = value;
					OnPropertyValueChanged(this, CDFilePool_CreateUser, valueOld, value);
				}
			}
		}
		/// <summary>
		///  创建时间
		/// </summary>	
		[Column(6, "CreateDatetime", "CreateTime", "CreateTime", "创建时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateTime)]
		public DateTime CreateTime
		{
			get{ return m_CreateTime; }
			set
			{
				if (m_CreateTime != value)
				{
					var valueOld = m_CreateTime;
					OnPropertyValueChanging(this, CDFilePool_CreateTime, valueOld, value);
					m_CreateTime = value;
					OnPropertyValueChanged(this, CDFilePool_CreateTime, valueOld, value);
				}
			}
		}

        /// <summary>
        /// An empty or null FileType reads as 一般文档 (4); otherwise Enum.Parse matches by name, so
        /// "服务案例" gives 1, and a numeric string such as "2" gives 标准文件; any other text throws
        /// ArgumentException.
        /// </summary>
        public FileTypes Type
        {
            get 
            {
                if (string.IsNullOrEmpty(FileType))
                    return FileTypes.一般文档;
                else
                   return (FileTypes)Enum.Parse(typeof(FileTypes), FileType); 
            }
            // Stores the enum name, e.g. 企业公告 becomes "企业公告", which is the form the getter parses
            // back; it goes through the FileType setter, so its notifications fire.
            set { FileType = value.ToString(); }
        }
	    #endregion ... 以下定义对外属性                         ...

        #region --; 文件名额外赋值 ... ...
        /// <summary>
        /// Local path of the content to upload; it carries no Column attribute and is read by
        /// FieldValidity and the instance AddFile.
        /// </summary>
        private string fileName;
        public string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
            }
        }
        #endregion
        #region --; 数据检验 ... ...
        /// <summary>
        /// Collects every failing check instead of stopping at the first; an empty list means the
        /// object is valid.
        /// </summary>
        public override List<string> FieldValidity()
        {
            var errMsgs = new List<string>();

            if (string.IsNullOrEmpty(this.Title))
                errMsgs.Add("必须输入文件标题");

            if (string.IsNullOrEmpty(this.FileType))
                errMsgs.Add("必须输入文件类型");

            var DateTimeMin = DateTime.MinValue;
            // An unset DateTime equals MinValue, so a SumitTime never assigned fails here.
            if (DateTimeMin.Equals(SumitTime))
                errMsgs.Add("必须输入文件上传时间");

            // The OR short-circuits, so File.Exists is only called with a non-empty path; the file
            // must exist on the local disk at validation time.
            if (string.IsNullOrEmpty(this.FileName) || !File.Exists(this.FileName))
                errMsgs.Add("需要选择需要上传得文件");

            return errMsgs;
        }
        #endregion
        #region --; 增删查改 ... ...
        /// <summary>
        /// 添加文件
        /// </summary>
        public bool AddFile()
        {
            // Any validation message stops the add and returns false without touching media or
            // storage.
            if (this.FieldValidity().Count == 0)
            {
                // Any existing ID is replaced with a new one and IsPersistent is cleared before
                // Save, so calling AddFile twice on one object produces two IDs.
                this.FileID = NewID().ToString();
                this.IsPersistent = false;
                // Media is registered before Save under the FileID and the class name, the same
                // key Delete and Download look up; a false result from Save does not remove this
                // registration.
                MediaConsole.AddMedia(this.FileID, this.GetType().Name, FileName);
                
                return this.Save();
            }
            return false;
        }
        /// <summary>
        /// Sets FileName first so the validation and media upload in the parameterless overload see
        /// the given path.
        /// </summary>
        public bool AddFile(string fileName)
        {
            this.FileName = fileName;
            return this.AddFile();
        }

        /// <summary>
        /// 删除文件  
        /// </summary>
        public bool Delete()
        {
            // Built from the same ID and class name used in AddMedia; the stored media is removed
            // only if it exists, and the entity row is deleted afterwards in either case.
            var mediaRef = new MediaReference(this.FileID, typeof(CDFilePool).Name);
            if (mediaRef.IsPersistent)
                mediaRef.Delete();

            var flag = base.Delete();           
            return flag;
        }
        #endregion

        #region --; 文件下载 ... ...
        /// <summary>
        /// 下载 ...
        /// </summary>
        public void Download()
        {
            var mediaref = new MediaReference(this.FileID, typeof(CDFilePool).Name);
            if (mediaref.IsPersistent)
            {
                // Target path is the InternetCache folder, a backslash and the stored file name
                // joined by plain concatenation.
                string filename = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache) + @"\" + mediaref.FileName;
                mediaref.SaveAsFile(filename);
                // The viewer starts only if the save produced a file; the path is quoted so names
                // with spaces reach iexplore.exe as one argument.
                if(File.Exists(filename))
                {
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("iexplore.exe");
                    startInfo.Arguments = "\"" + filename + "\"";
                    System.Diagnostics.Process.Start(startInfo);
                }
            }
        }

        /// <summary>
        /// 添加文件
        /// </summary>
        public static bool AddFile(string title, FileTypes type, DateTime sumitTime, string fileName)
        {
            // This overload skips FieldValidity and fills CreateUser from the current session's
            // user code and CreateTime from the local clock.
            var flag = false;

            //先添加文件 ... ...
            var file = new CDFilePool();
            file.FileID = file.NewID().ToString();
            file.Title = title;
            file.Type = type;
            file.SumitTime = sumitTime;
            file.CreateUser = G2UserSession.GetUserSession().UserCode;
            file.CreateTime = DateTime.Now;

            flag = file.Save();
           
            // Media is added only after a successful Save, so a failed save leaves no media
            // behind; a failure in AddMedia does not change the returned flag.
            if (flag)
            {
                MediaConsole.AddMedia(file.FileID, file.GetType().Name, fileName);
            }
            return flag;
        }
        #endregion
    }
    /// <summary>
    /// Names, not numbers, are written to FileType through Type, so renaming a member changes what
    /// is stored and stops existing rows with the old name from parsing.
    /// </summary>
    public enum FileTypes
    {
        技术规范 = 0,
        服务案例  = 1,
        标准文件  = 2,
        企业公告  = 3,
        一般文档  = 4,
        培训文档  = 5,
        内部文档  = 6
    }
}
