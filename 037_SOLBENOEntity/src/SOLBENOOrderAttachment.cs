/*
 * Maps order attachment rows to their table and lets the user save one attachment's content to a
 * local file. The Order and File properties hold loaded related objects and update the link
 * columns when assigned, while GetOrder and GetFile fetch them through the persistence layer.
 * Saving takes two steps: SaveAsSlience handles the overwrite prompt and opens a
 * DownloadWaitingDialog, and SaveToLocal, handed to that dialog, performs the actual write.
 */
using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using G2.MsgBox;

namespace SOLBENO.Entity
{
    /// <summary>
    /// A file attached to an order. It is linked to the order by OrderNumber and to its stored
    /// content by FUID; the bytes are read through SOLBENOStorage.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOOrderAttachment", "SOLBENOOrderAttachment", "MsSqlServer", "SOLBENOOrderAttachment", false)]
	public class SOLBENOOrderAttachment : PersistenceEntity
    {
        #region OBJECT_NAME
        public const string OBJECT_NAME = "SOLBENOOrderAttachment";
        #endregion

        #region Field_Name
        public const string SOLBENOOrderAttachment_FileName = "FileName";
		public const string SOLBENOOrderAttachment_MediaType = "MediaType";
		public const string SOLBENOOrderAttachment_SubmitUser = "SubmitUser";
		public const string SOLBENOOrderAttachment_SubmitTime = "SubmitTime";
		public const string SOLBENOOrderAttachment_MediaLenght = "MediaLenght";
		public const string SOLBENOOrderAttachment_FUID = "FUID";
		public const string SOLBENOOrderAttachment_OrderNumber = "OrderNumber";
		public const string SOLBENOOrderAttachment_OrderAttachmentId = "OrderAttachmentId";
		
        
        #endregion

		#region Base_Property
		private string _FileName;
		private string _MediaType;
		private string _SubmitUser;
		private DateTime _SubmitTime;
		private decimal _MediaLenght;
		private string _FUID;
		private string _OrderNumber;
		private int _OrderAttachmentId;
		
		#endregion

		#region Constructor
		public SOLBENOOrderAttachment()
		{
		}

		/// <summary>
		/// Loads by the auto-increment id. The id is set first, then Retrieve fills the remaining
		/// fields.
		/// </summary>
		public SOLBENOOrderAttachment(int m_OrderAttachmentId)
		{
			this.OrderAttachmentId = m_OrderAttachmentId;
			Retrieve();
		}
		
		#endregion
		
		#region Base_Property_Declare
		
		[Column(4, "Other", "FileName", "FileName", "FileName", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string FileName
		{
			get { return _FileName; }
			set { _FileName = value; }
		}
		[Column(5, "Other", "MediaType", "MediaType", "MediaType", "VarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string MediaType
		{
			get { return _MediaType; }
			set { _MediaType = value; }
		}
		[Column(7, "CreateUser", "SubmitUser", "SubmitUser", "SubmitUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public string SubmitUser
		{
			get { return _SubmitUser; }
			set { _SubmitUser = value; }
		}
		[Column(8, "CreateDatetime", "SubmitTime", "SubmitTime", "SubmitTime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
		public DateTime SubmitTime
		{
			get { return _SubmitTime; }
			set { _SubmitTime = value; }
		}
		[Column(6, "Other", "MediaLenght", "MediaLenght", "MediaLenght", "Decimal", 12, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public decimal MediaLenght
		{
			get { return _MediaLenght; }
			set { _MediaLenght = value; }
		}
		[Column(2, "RowGuid", "FUID", "FUID", "FUID", "VarChar", 16, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.RowGuid)]
		public string FUID
		{
			get { return _FUID; }
			set { _FUID = value; }
		}
		[Column(3, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string OrderNumber
		{
			get { return _OrderNumber; }
			set { _OrderNumber = value; }
		}
		[Column(1, "RowId", "OrderAttachmentId", "OrderAttachmentId", "OrderAttachmentId", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.AutoIncrement)]
		public int OrderAttachmentId
		{
			get { return _OrderAttachmentId; }
			set { _OrderAttachmentId = value; }
		}
		
		#endregion
		
		#region Children_Declare
		
		#endregion

		#region FK_Declare
		private SOLBENOOrder _Order;
		/// <summary>
		/// Assigning an order copies its OrderNumber into this row. Assigning null drops the cached
		/// order but keeps OrderNumber as it was.
		/// </summary>
		[FKColumnPair(3, "OrderNumber", "OrderNumber")]
		[XmlIgnore]
		public SOLBENOOrder Order
		{
			get {
				if(_Order != null)
				{
					_Order.PropertyNameAsChild = "Order";
				}
			return _Order; }
			set {
				 if(value != null)
				{
					OrderNumber = value.OrderNumber;
				}
				_Order = value; }
		}
		
		/// <summary>
		/// NonSerialized keeps the loaded file object out of binary serialization, and XmlIgnore on
		/// the property keeps it out of XML. A serialized attachment therefore carries only FUID,
		/// and GetFile fetches the object again.
		/// </summary>
		[NonSerialized]
		private SOLBENOFiles _File;
		[FKColumnPair(2, "FUID", "FUID")]
		[XmlIgnore]
		public SOLBENOFiles File
		{
			get {
			return _File; }
			set {
				 if(value != null)
				{
					FUID = value.FUID;
				}
				_File = value; }
		}
		#endregion
		#region FK_Functions
		public SOLBENOOrder GetOrder()
		{
			_Order = (SOLBENOOrder)GetFKProperty("Order");
			return _Order;
		}
		public SOLBENOFiles GetFile()
		{
			_File = (SOLBENOFiles)GetFKProperty("File");
			return _File;
		}
		#endregion

        #region GSM归档附件

        /// <summary>
        /// 附件ID
        /// </summary>
        public string AttachmentID
        {
            // AttachmentID and MessageID are both aliases for FUID, so writing either changes the
            // same field. SaveToLocal reads the storage key through AttachmentID.
            get { return this.FUID; }
            set { this.FUID = value; }
        }

        public string MessageID
        {
            get { return this.FUID; }
            set { this.FUID = value; }

        }

        /// <summary>
        /// 静默模式下载附件
        /// </summary>
        /// <param name="fullFileName">文件名</param>
        public void SaveAsSlience(string fullFileName)
        {
            // If the target exists, the user is asked whether to overwrite it, and answering No
            // returns without writing. Otherwise both branches do the same thing: the dialog gets
            // the path and runs SaveToLocal as its background handler.
            if (System.IO.File.Exists(fullFileName))
            {
                if (MsgShow.Show("已存在于指定的目录，是否覆盖此文件?", "文件保存提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DownloadWaitingDialog wd = new DownloadWaitingDialog(fullFileName);

                    wd.BackgroundHandle = SaveToLocal;

                    wd.ShowDialog();
                }
                else
                {
                    return;
                }
            }
            else
            {
                 DownloadWaitingDialog wd = new DownloadWaitingDialog(fullFileName);
                wd.BackgroundHandle = SaveToLocal;
                wd.ShowDialog();
            }
        }

        /// <summary>
        /// Serves as the dialog's background handler, so it takes the path as an object and casts
        /// it to string; a non-string argument throws InvalidCastException. When the storage has no
        /// Media, it throws ApplicationException, with a message saying the attachment no longer
        /// exists, before any file is created.
        /// </summary>
        public void SaveToLocal(object filename)
        {
            SOLBENOStorage stor = new SOLBENOStorage(this.AttachmentID);

            if (stor == null || stor.Media == null)
            {
                throw new ApplicationException("附件文件已经不存在，无法下载附件！有疑问请联系发件人或者系统管理员。");
            }

            // FileMode.Create truncates an existing file, which is why SaveAsSlience asks before
            // overwriting. The using block disposes the stream even if the write throws.
            using (FileStream fs = new FileStream((string)filename, FileMode.Create, FileAccess.Write))
            {
                byte[] bytes = stor.GetMediaX();

                fs.Write(bytes, 0, bytes.Length);

                fs.Close();
            }

            stor = null;
            // The storage reference is dropped and a full garbage collection is forced, so the
            // downloaded byte array becomes collectable at once.
            GC.Collect();
        }


        #endregion
    }
}
