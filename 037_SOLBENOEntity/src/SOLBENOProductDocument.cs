/*
 * Maps product document rows to their table and saves a document's stored content to a local file
 * on request. The Product and File properties copy ProductId and FUID from objects assigned to
 * them, and GetProduct and GetFile load the related objects through the persistence layer. A save
 * starts in SaveAsSlience, which confirms any overwrite and opens a DownloadWaitingDialog whose
 * background handler is SaveToLocal. SaveToLocal then writes the stored bytes to the chosen path.
 */
using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using System.IO;
using G2.Session;
using G2.MsgBox;
using System.Windows.Forms;

namespace SOLBENO.Entity
{
    /// <summary>
    /// A document attached to a product. The row links to its product by ProductId and to the
    /// stored content by FUID; the content itself is read through SOLBENOStorage.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOProductDocument", "SOLBENOProductDocument", "MsSqlServer", "SOLBENOProductDocument", false)]
	public class SOLBENOProductDocument : PersistenceEntity
    {
        #region OBJECT_NAME
        public const string OBJECT_NAME = "SOLBENOProductDocument";
        #endregion

        #region Field_Name
        public const string SOLBENOProductDocument_ProductDocumentId = "ProductDocumentId";
		public const string SOLBENOProductDocument_FileName = "FileName";
		public const string SOLBENOProductDocument_MediaType = "MediaType";
		public const string SOLBENOProductDocument_SubmitUser = "SubmitUser";
		public const string SOLBENOProductDocument_SubmitTime = "SubmitTime";
		public const string SOLBENOProductDocument_MediaLenght = "MediaLenght";
		public const string SOLBENOProductDocument_ProductId = "ProductId";
		public const string SOLBENOProductDocument_FUID = "FUID";
		
        
        #endregion

		#region Base_Property
		private int _ProductDocumentId;
		private string _FileName;
		private string _MediaType;
		private string _SubmitUser;
		private DateTime _SubmitTime;
		private decimal _MediaLenght;
		private string _ProductId;
		private string _FUID;
		
		#endregion

		#region Constructor
		public SOLBENOProductDocument()
		{
		}

		/// <summary>
		/// ProductDocumentId must be set before Retrieve, because Retrieve loads the row that
		/// matches it.
		/// </summary>
		public SOLBENOProductDocument(int m_ProductDocumentId)
		{
			this.ProductDocumentId = m_ProductDocumentId;
			Retrieve();
		}
		
		#endregion
		
		#region Base_Property_Declare
		
		[Column(1, "RowId", "ProductDocumentId", "ProductDocumentId", "ProductDocumentId", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.AutoIncrement)]
		public int ProductDocumentId
		{
			get { return _ProductDocumentId; }
			set { _ProductDocumentId = value; }
		}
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
		[Column(2, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string ProductId
		{
			get { return _ProductId; }
			set { _ProductId = value; }
		}
		[Column(3, "RowGuid", "FUID", "FUID", "FUID", "VarChar", 16, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.RowGuid)]
		public string FUID
		{
			get { return _FUID; }
			set { _FUID = value; }
		}
		
		#endregion
		
		#region Children_Declare
		
		#endregion

		#region FK_Declare
		private SOLBENOProduct _Product;
		/// <summary>
		/// Assigning a product copies its ProductId here so the link column agrees with the object.
		/// Null leaves ProductId untouched and only clears the cached reference.
		/// </summary>
		[FKColumnPair(2, "ProductId", "ProductId")]
		[XmlIgnore]
		public SOLBENOProduct Product
		{
			get {
				if(_Product != null)
				{
					_Product.PropertyNameAsChild = "Product";
				}
			return _Product; }
			set {
				 if(value != null)
				{
					ProductId = value.ProductId;
				}
				_Product = value; }
		}
		/// <summary>
		/// Excluded from both binary and XML serialization, so only FUID travels with a serialized
		/// document. Call GetFile to obtain the file object again.
		/// </summary>
		[NonSerialized]
		private SOLBENOFiles _File;
		[FKColumnPair(3, "FUID", "FUID")]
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
		public SOLBENOProduct GetProduct()
		{
			_Product = (SOLBENOProduct)GetFKProperty("Product");
			return _Product;
		}
		public SOLBENOFiles GetFile()
		{
			_File = (SOLBENOFiles)GetFKProperty("File");
			return _File;
		}
		#endregion
        #region GSM归档附件

        /// <summary>
        /// AttachmentID and MessageID both read and write FUID. SaveToLocal uses AttachmentID as
        /// the key for SOLBENOStorage.
        /// </summary>
        public string AttachmentID
        {
            get { return this.FUID; }
            set { this.FUID = value; }
        }

        public string MessageID
        {
            get { return this.FUID; }
            set { this.FUID = value; }

        }


        /// <summary>
        /// Shows a Yes/No prompt when the path already exists and stops on No. In every other case
        /// it runs SaveToLocal inside a DownloadWaitingDialog built with the same path.
        /// </summary>
        public void SaveAsSlience(string fullFileName)
        {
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
        /// The path arrives as an object from the dialog and is cast to string. When the storage
        /// has no Media, ApplicationException is thrown before the target file is opened, so an
        /// existing file is left intact.
        /// </summary>
        public void SaveToLocal(object filename)
        {
            SOLBENOStorage stor = new SOLBENOStorage(this.AttachmentID);

            if (stor == null || stor.Media == null)
            {
                throw new ApplicationException("附件文件已经不存在，无法下载附件！有疑问请联系发件人或者系统管理员。");
            }

            // FileMode.Create replaces any existing content; the overwrite check happens earlier
            // in SaveAsSlience. The stream is disposed by the using block on success or failure.
            using (FileStream fs = new FileStream((string)filename, FileMode.Create, FileAccess.Write))
            {
                byte[] bytes = stor.GetMediaX();

                fs.Write(bytes, 0, bytes.Length);

                fs.Close();
            }

            stor = null;
            // After the storage reference is cleared, a full collection is forced so the content
            // buffer can be reclaimed immediately.
            GC.Collect();
        }


        #endregion
    }
}
