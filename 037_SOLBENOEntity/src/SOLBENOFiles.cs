/*
 * Stores metadata for one uploaded file keyed by the string FUID, and exposes it as an IAttachment
 * in which AttachmentID and MessageID are both aliases of FUID. The file bytes live in a separate
 * SOLBENOStorage object linked by the same FUID. Saving to disk takes two steps. SaveAsSlience
 * checks for an existing file, asks before overwriting, then opens a modal waiting dialog whose
 * background handle is SaveToLocal. SaveToLocal builds a SOLBENOStorage from AttachmentID and
 * writes the bytes from its GetMediaX to the given path.
 */
namespace SOLBENO.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;
	using System.Runtime.Remoting;
	using G2.Session;
	
	
	/// <summary>
	/// 交易文件信息
	/// </summary>
	[Serializable(),	
	Table("TORLALIO", "SOLBENOFiles", "SOLBENOFiles", "MsSqlServer", "SOLBENOFiles", false)]
	public  class SOLBENOFiles : PersistenceEntity, IAttachment
	{

        /// <summary>
        /// string，对象名称
        /// </summary>
		public const string OBJECT_NAME = "SOLBENOFiles";

        /// <summary>
        /// 文件名
        /// string
        /// SOLBENOFiles_FileName
        /// </summary>
		public const string SOLBENOFiles_FileName = "FileName";

        /// <summary>
        /// 文件类型
        /// string
        /// SOLBENOFiles_MediaType
        /// </summary>
		public const string SOLBENOFiles_MediaType = "MediaType";

        /// <summary>
        /// 提交人员
        /// string
        /// SOLBENOFiles_SubmitUser
        /// </summary>
		public const string SOLBENOFiles_SubmitUser = "SubmitUser";

        /// <summary>
        /// 提交日期
        /// string
        /// SOLBENOFiles_SubmitTime
        /// </summary>
		public const string SOLBENOFiles_SubmitTime = "SubmitTime";

        /// <summary>
        /// 文件长度
        /// string
        /// SOLBENOFiles_MediaLenght
        /// </summary>
		public const string SOLBENOFiles_MediaLenght = "MediaLenght";

        /// <summary>
        /// 唯一标识
        /// string
        /// SOLBENOFiles_FUID
        /// </summary>
		public const string SOLBENOFiles_FUID = "FUID";
		
		//Fields
		
		private string _FileName;
		private string _MediaType;
		private string _SubmitUser;
		private DateTime _SubmitTime;
		private decimal _MediaLenght;
		private string _FUID;
		private SOLBENOStorage _Storage;

		
		/// <summary>
		/// 构造方法
		/// </summary>
		public SOLBENOFiles(){
		}
		
		/// <summary>
		/// 构造方法
		/// </summary>
		
		/// <param name="m_FUID">唯一标识</param>

		public SOLBENOFiles(string 
			m_FUID){
			// The key is assigned before Retrieve because Retrieve takes no arguments and works
			// from this object's state.
			this.FUID=m_FUID;

			this.Retrieve();
		}


		/// <summary>
		/// 文件名
		/// </summary>
		[Column(2, "Other", "FileName", "FileName", "FileName", "NVarChar" , 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string FileName{
			get{return _FileName;}
			set{_FileName=value;}
		}
		
		/// <summary>
		/// 文件类型
		/// </summary>
		[Column(3, "Other", "MediaType", "MediaType", "MediaType", "VarChar" , 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string MediaType{
			get{return _MediaType;}
			set{_MediaType=value;}
		}
		
		/// <summary>
		/// 提交人员
		/// </summary>
		[Column(5, "CreateUser", "SubmitUser", "SubmitUser", "SubmitUser", "NVarChar" , 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.SequenceId)]
		
		public string SubmitUser{
			get{return _SubmitUser;}
			set{_SubmitUser=value;}
		}
		
		/// <summary>
		/// 提交日期
		/// </summary>
		[Column(6, "CreateDatetime", "SubmitTime", "SubmitTime", "SubmitTime", "DateTime" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Int_38)]
		
		public DateTime SubmitTime{
			get{return _SubmitTime;}
			set{_SubmitTime=value;}
		}
		
		/// <summary>
		/// 文件长度
		/// </summary>
		[Column(4, "Other", "MediaLenght", "MediaLenght", "MediaLenght", "Decimal" , 12, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public decimal MediaLenght{
			// Kept as a decimal with a 12, 2 pair in its Column attribute; nothing in this class
			// fills it from the actual byte count.
			get{return _MediaLenght;}
			set{_MediaLenght=value;}
		}
		
		/// <summary>
		/// 唯一标识
		/// </summary>
		[Column(1, "RowGuid", "FUID", "FUID", "FUID", "VarChar" , 16, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Guid)]
		
		public string FUID{
			// AttachmentID and MessageID both read and write this same value, and the Storage
			// setter copies it, so changing the key through either alias changes it for all three.
			get{return _FUID;}
			set{_FUID=value;}
		}
        /// <summary>
        /// 文件对象
        /// </summary>
		[FKColumnPair(1, "FUID", "FUID")]
        public SOLBENOStorage Storage
        {
            get {
                // ParentObject and PropertyNameAsChild are filled in only while they are still
                // null, so values set elsewhere are kept.
                if (_Storage != null)
                {
                    if (_Storage.ParentObject == null) _Storage.ParentObject = this;
                    if (_Storage.PropertyNameAsChild == null) _Storage.PropertyNameAsChild = "Storage";
                }
                return _Storage; 
            }
            set
            {
                if (value != null)
                {
                    // FUID is copied only at assignment time; if FUID changes afterwards, the held
                    // storage keeps the old value until it is assigned again.
                    value.FUID = FUID;
                }
                _Storage = value;
            }
        }

        #region IAttachment 成员

        public string AttachmentID
        {
            get { return FUID; }
            set { FUID = value; }
        }

        public string MessageID
        {
            get { return FUID; }
            set { FUID = value; }
        }

        public void SaveAsSlience(string fullFileName)
        {
            // Only an explicit Yes continues; any other answer returns before the dialog is
            // created, so nothing is written.
            if (System.IO.File.Exists(fullFileName))
            {
                //要保存的文件已存在，针对这种情况，给出提示
                if (G2.MsgBox.MsgShow.Show("已存在于指定的目录，是否覆盖此文件?", "文件保存提示", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }
            DownloadWaitingDialog dd = new DownloadWaitingDialog(fullFileName);
            // new WaitingHandle(this.SaveToLocal) compiles only because SaveToLocal's object
            // parameter matches that delegate's signature; ShowDialog blocks until the dialog
            // closes.
            dd.BackgroundHandle = new WaitingHandle(this.SaveToLocal);
            dd.ShowDialog();
        }

        public void SaveToLocal(object filename)
        {

            // A new storage object is built from AttachmentID here instead of using the cached
            // _Storage field.
            SOLBENOStorage gg = new SOLBENOStorage(this.AttachmentID);
            // When Media is null, the exception is raised before the FileStream opens, so no empty
            // file is left at the path.
            if (gg == null || gg.Media == null)
            {
                //如果附件对应的文件不存在，则发出异常
                throw new ApplicationException("附件文件已经不存在，无法下载附件！有疑问请联系发件人或者系统管理员。");
            }

            ///将附件文件写入本地硬盘
            using (System.IO.FileStream fs
                = new System.IO.FileStream((string)filename, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                // FileMode.Create truncates an existing file, so the prompt in SaveAsSlience is
                // the only point where the user can keep it; the whole byte array is written in
                // one call.
                byte[] dd = gg.GetMediaX();
                fs.Write(dd, 0, dd.Length);
                fs.Close();
            }
            gg = null;//回收垃圾变量
            GC.Collect();
            //附件文件已经成功写入本地硬盘制定目录中
        }
        #endregion
    }
}
