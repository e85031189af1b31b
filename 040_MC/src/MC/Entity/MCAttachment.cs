/*
 * Maps one attachment row that links a message to a stored file, and saves or opens that file's
 * content on the local machine. Each column setter calls the persistence base's change
 * notifications, and only on a real change. The two reference properties keep a loaded message or
 * file object in step with its key column. Saving runs from Open or SaveAs through SaveAsSlience,
 * which hands SaveToLocal to a modal waiting dialog. SaveToLocal reloads the file record by
 * AttachmentID and either writes its bytes or throws an error whose text depends on the parent
 * message's state.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

using G2.Glob;
using ALLATRO.Utils;

using ALLATRO.Persistence;
using SOLBENO.Entity;

namespace MC.Entity
{
	/// <summary>
	///	Object MCAttachment.
	///	消息附件,BMS,MCAttachment
	/// </summary>
#pragma warning disable
	[Serializable,Table("BMS","MCAttachment","MCAttachment","MsSqlServer","消息附件",false)]
	public class MCAttachment : PersistenceEntity 
    {
		#region Constants

        public const string OBJECT_NAME = "MCAttachment";

		/// <summary>
		/// Property-name strings that each setter passes to its change notifications; each one
		/// matches its property's name exactly.
		/// </summary>
		public const string MCAttachment_MessageID	= "MessageID";
		public const string MCAttachment_AttachmentID	= "AttachmentID";
		public const string MCAttachment_FileName	= "FileName";
		public const string MCAttachment_MediaType	= "MediaType";
		public const string MCAttachment_MediaLenght	= "MediaLenght";
		public const string MCAttachment_SubmitUser	= "SubmitUser";
		public const string MCAttachment_SubmitTime	= "SubmitTime";

		#endregion

		#region Variables

		private string m_MessageID;
		private string m_AttachmentID;
		private string m_FileName;
		private string m_MediaType;
		private decimal m_MediaLenght;
		private string m_SubmitUser;
		private DateTime m_SubmitTime;

        /// <summary>
        /// Cached related objects. The Ref setters fill them, and the Get methods ask
        /// base.GetFKProperty to load them when they are null.
        /// </summary>
        private MCMessage m_MessageRef;
        private MCFile m_FileRef;
		#endregion

        #region Constructor

        public MCAttachment()
        {
        }
        #endregion

		#region Properties

		[Column(1,"RowGuid","MessageID","MessageID","消息ID","VarChar",50,-1,false,true,false,false,0,0,true,false,false,null,FieldDomainType.EnumDocId)]
        public string MessageID
		{
			get 
			{
			    return this.m_MessageID;
			}
			set 
			{
                // Assigning the current value returns early, so a no-op set fires no notification;
                // string == here compares values ordinally.
                if (m_MessageID == value) return;
                string oldValue = m_MessageID;
				// Changing is raised with the old and new values before the field is written, and
				// Changed after it, so base handlers see the state on both sides of the update.
				base.OnPropertyValueChanging(this, MCAttachment_MessageID, oldValue, value);
				this.m_MessageID = value;
				base.OnPropertyValueChanged(this, MCAttachment_MessageID, oldValue, value);
			}
		}
		
		[Column(2,"RowGuid","AttachmentID","AttachmentID","文件编号","VarChar",50,-1,true,true,false,false,0,0,true,false,false,null,FieldDomainType.EnumDocId)]
        public string AttachmentID 
		{
			get 
			{
			    return this.m_AttachmentID;
			}
			set 
			{
                if (m_AttachmentID == value) return;
                string oldValue = m_AttachmentID;
				base.OnPropertyValueChanging(this, MCAttachment_AttachmentID, oldValue, value);
				this.m_AttachmentID = value;
				base.OnPropertyValueChanged(this, MCAttachment_AttachmentID, oldValue, value);
			}
		}
		
		[Column(3,"","FileName","FileName","文件名","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string FileName 
		{
			get 
			{
			    return this.m_FileName;
			}
			set 
			{
                if (m_FileName == value) return;
                string oldValue = m_FileName;
				base.OnPropertyValueChanging(this, MCAttachment_FileName, oldValue, value);
				this.m_FileName = value;
				base.OnPropertyValueChanged(this, MCAttachment_FileName, oldValue, value);
			}
		}
		
		[Column(4,"","MediaType","MediaType","文件类型","VarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string MediaType 
		{
			get 
			{
			    return this.m_MediaType;
			}
			set 
			{
                if (m_MediaType == value) return;
                string oldValue = m_MediaType;
				base.OnPropertyValueChanging(this, MCAttachment_MediaType, oldValue, value);
				this.m_MediaType = value;
				base.OnPropertyValueChanged(this, MCAttachment_MediaType, oldValue, value);
			}
		}
		
		[Column(5,"","MediaLenght","MediaLenght","文件长度","Decimal",12,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumNameTag)]
		public decimal MediaLenght 
		{
			get 
			{
			    return this.m_MediaLenght;
			}
			set 
			{
                if (m_MediaLenght == value) return;
                decimal oldValue = m_MediaLenght;
				base.OnPropertyValueChanging(this, MCAttachment_MediaLenght, oldValue, value);
				this.m_MediaLenght = value;
				base.OnPropertyValueChanged(this, MCAttachment_MediaLenght, oldValue, value);
			}
		}
		
		[Column(6,"CreateUser","SubmitUser","SubmitUser","创建用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumValue)]
		public string SubmitUser 
		{
			get 
			{
			    return this.m_SubmitUser;
			}
			set 
			{
                if (m_SubmitUser == value) return;
                string oldValue = m_SubmitUser;
				base.OnPropertyValueChanging(this, MCAttachment_SubmitUser, oldValue, value);
				this.m_SubmitUser = value;
				base.OnPropertyValueChanged(this, MCAttachment_SubmitUser, oldValue, value);
			}
		}
		
		[Column(7,"CreateDatetime","SubmitTime","SubmitTime","创建时间","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumDatetype)]
		public DateTime SubmitTime 
		{
			get 
			{
			    return this.m_SubmitTime;
			}
			set 
			{
                if (m_SubmitTime == value) return;
                DateTime oldValue = m_SubmitTime;
				base.OnPropertyValueChanging(this, MCAttachment_SubmitTime, oldValue, value);
				this.m_SubmitTime = value;
				base.OnPropertyValueChanged(this, MCAttachment_SubmitTime, oldValue, value);
			}
		}

        [FKColumnPair(1, "MessageID", "MessageID")]
        [XmlIgnore]
        public MCMessage MessageRef
        {
            get
            {
                // The child property name is stamped on first read, and only when not already set,
                // so an object supplied from elsewhere is labelled with this property's name.
                if (this.m_MessageRef != null && this.m_MessageRef.PropertyNameAsChild == null)
                    this.m_MessageRef.PropertyNameAsChild = "MessageRef";
                return this.m_MessageRef;
            }
            set
            {
                // Assigning a message copies its MessageID into this row through the MessageID
                // setter, which raises the usual notifications; assigning null clears only the
                // cached object and leaves MessageID as it was.
                if (value != null)
                {
                    this.MessageID = value.MessageID;
                }
                this.m_MessageRef = value;
            }
        }
        /// <summary>
        /// MessageRef returns only what is cached. This method instead asks the base to load the
        /// reference by property name when the cache is empty, then returns the field, which stays
        /// null if that call assigned nothing.
        /// </summary>
        public MCMessage GetMessageRef()
        {
            if (this.m_MessageRef == null)
                base.GetFKProperty("MessageRef");
            return this.m_MessageRef;
        }
        [FKColumnPair(2, "AttachmentID", "AttachmentID")]
        [XmlIgnore]
        public MCFile FileRef
        {
            get
            {
                if (this.m_FileRef != null && this.m_FileRef.PropertyNameAsChild == null)
                    this.m_FileRef.PropertyNameAsChild = "FileRef";
                return this.m_FileRef;
            }
            set
            {
                // Same key-sync rule as MessageRef: a non-null file sets AttachmentID, and null
                // leaves the key unchanged.
                if (value != null)
                {
                    this.AttachmentID = value.AttachmentID;
                }
                this.m_FileRef = value;
            }
        }
        public MCFile GetFileRef()
        {
            if (this.m_FileRef == null)
                base.GetFKProperty("FileRef");
            return this.m_FileRef;
        }
		#endregion
        #region Constructor

        /// <summary>
        /// Loading constructor: the key is set through its setter before base.Retrieve is called.
        /// </summary>
        public MCAttachment(string id)
        {
            this.AttachmentID = id;
            base.Retrieve();
        }
        #endregion

        public string MediaLenghtEx
        {
            get
            {
                // Values below 1024 print unchanged with a KB suffix, e.g. 500 gives "500 KB".
                // Larger values are divided by 1024 and given two decimals, e.g. 1536 gives "1.50
                // MB" and 2048 gives "2.00 MB".
                if (MediaLenght < 1024)
                    return string.Format("{0} KB", MediaLenght);
                return string.Format("{0:####.00} MB", (MediaLenght / 1024));
            }
        }

        /// <summary>
        /// 默认打开(存储在IE临时目录里)。直接调用IE临时目录里的文件打开便可。
        /// </summary>
        public void Open()
        {
            // Only the file-name part of FileName is kept, so any directory in the stored name is
            // dropped and the copy lands directly in the user's Internet cache folder.
            string fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache), Path.GetFileName(this.FileName));
            // SaveAs may ask before overwriting. If the user answers No, the browser is still
            // launched on whatever file already sits at that path.
            SaveAs(fileName);
            System.Diagnostics.ProcessStartInfo pInfo = new System.Diagnostics.ProcessStartInfo("iexplore.exe");
            // The path is wrapped in quotes so spaces in the folder or file name reach
            // iexplore.exe as one argument.
            pInfo.Arguments = "\"" + fileName + "\"";
            System.Diagnostics.Process.Start(pInfo);
        }


        /// <summary>
        /// 带确认窗口的保存
        /// </summary>
        public void SaveAs(string fullFileName)
        {
            bool confirm = true;
            // Only an existing target triggers the Yes/No prompt; a new path is saved without
            // asking.
            if (File.Exists(fullFileName))
            {
                confirm = MessageBox.Show(string.Format("文件：{0}已存在于指定的目录，是否覆盖此文件?", FileName),
                    "文件保存提示", MessageBoxButtons.YesNo) == DialogResult.Yes;
            }
            if (confirm)
            {
                SaveAsSlience(fullFileName);
            }
        }

        /// <summary>
        /// 静默保存
        /// </summary>
        public void SaveAsSlience(string fullFileName)
        {
            // The target path goes to the dialog and SaveToLocal is supplied as its background
            // work; ShowDialog then blocks the caller until the dialog closes.
            DownloadWaitingDialog d = new DownloadWaitingDialog(fullFileName);
            d.BackgroundHandle = new WaitingHandle(SaveToLocal);
            d.ShowDialog();
        }

        private void SaveToLocal(object fileName)
        {
            // The file record is reloaded by AttachmentID on every save rather than taken from
            // FileRef, so the bytes come from the stored record as it is now.
            MCFile media = new MCFile(AttachmentID);
            // Missing content becomes an exception whose text is chosen from the parent message,
            // checked in this order: message not persistent, status equal to "发送", then any other
            // status.
            if (media == null || media.Media == null)
            {
                MCMessage msg = new MCMessage();
                // With an empty MessageID the retrieve is skipped, so msg stays non-persistent and
                // the last branch throws.
                if (!String.IsNullOrEmpty(this.MessageID))
                {
                    msg.MessageID = this.MessageID;
                    msg.Retrieve();
                }
                if (msg.IsPersistent)
                {
                    if (msg.Status == "发送")
                    {
                        throw new ApplicationException(string.Format("文件【{1}】的内容为空，不能下载！请联系发件人【{0}】重新发送相应附件给您。", msg.SenderName, this.FileName));
                    }
                    else
                    {
                        throw new ApplicationException(string.Format("本邮件的状态为【{0}】，您不能下载附件【{1}】，若有需要或者疑问，请联系发件人【{2}】。",
                            msg.Status, this.FileName, msg.SenderName));
                    }
                }
                else
                {
                    throw new ApplicationException("原邮件已经不存在，无法下载附件！有疑问请联系发件人或者系统管理员。");
                }
            }

            // FileMode.Create truncates an existing file, so an approved overwrite fully replaces
            // the old content; the argument must be the path string for the cast to succeed.
            using (FileStream fs = new FileStream(fileName as string, FileMode.Create, FileAccess.Write))
            {
                byte[] bt = media.GetMediaX();
                fs.Write(bt, 0, bt.Length);
                fs.Close();
            }
            // Drops the reference to the loaded record and forces a full collection once the bytes
            // are on disk.
            media = null;
            GC.Collect();
        }

        /// <summary>
        /// Plain storage without a Column attribute, and no other member here reads or writes it.
        /// </summary>
        private string localFullPath = null;
        public string LocalFullPath
        {
            get { return localFullPath; }
            set { localFullPath = value; }
        }
    }
#pragma warning restore
}
