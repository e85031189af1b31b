/*
 * Stores a media item as a zipped byte column keyed by PhotoID and exposes it through the IFile
 * members, zipping on write and unzipping on read with ExZip. A second copy, MediaS, lives in a
 * SOLBENOMediaStorage object created lazily on first access. SaveX writes that storage after this
 * record and gives unsaved records a new PhotoID first. GetMediaMini keeps a static dictionary of
 * persistent instances by PhotoID, so repeated lookups of a found id return the same object.
 */
#region Directives

using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using G2.Zip;
#endregion

namespace SOLBENO.Entity
{
    /// <summary>
    /// SOLBENOMediaMini business entity for table name SOLBENOMediaMini
    /// </summary>
    ///
    /// <Table name="SOLBENOMediaMini" Domain="TORLALIO">
    /// <TableName>SOLBENOMediaMini</TableName>
    /// <TableCaption>SOLBENOMediaMini</TableCaption>
    /// <TableAlias>SOLBENOMediaMini</TableAlias>
    /// <DBProviderName>MsSqlServer</DBProviderName>
    /// <OldName></OldName>
    /// <IsWorkflow>False</IsWorkflow>
    /// </Table>

	[Serializable]
	[TableAttribute("TORLALIO", "SOLBENOMediaMini", "SOLBENOMediaMini", "MsSqlServer", "SOLBENOMediaMini", false)]
	public class SOLBENOMediaMini : PersistenceEntity, IFile
    {
        public const string OBJECT_NAME = "SOLBENOMediaMini";


		public const string SOLBENOMediaMini_MediaX = "MediaX";
		public const string SOLBENOMediaMini_PhotoID = "PhotoID";


		#region Private Members

		private int _Index;
		private int _Total;
		private byte[] _MediaX;
		private string _PhotoID;
		/// <summary>
		/// Excluded from binary serialisation, so a deserialised copy has Storage null, and the
		/// next MediaS access creates it again.
		/// </summary>
		[NonSerialized]
		private SOLBENOMediaStorage _Storage;

		#endregion


        #region Interface IFile

        /// <summary>
        /// Alias of PhotoID: reading or writing it reads or writes PhotoID.
        /// </summary>
        public string AttachmentID
        {
            get { return this.PhotoID; }
            set { this.PhotoID = value; }
        }

        /// <summary>
        /// 解压了的媒体字节
        /// </summary>
        /// <returns></returns>
        public byte[] GetMediaX()
        {
            // Null and zero-length MediaX both yield null. Otherwise each call unzips afresh, and
            // the Media getter does the same work without sharing any result.
            if (this.MediaX == null || this.MediaX.Length == 0)
                return null;
            else
                return ExZip.UnZip(this.MediaX);
        }

        /// <summary>
        /// 压缩了的媒体字节
        /// </summary>
        /// <param name="value"></param>
        public void SetMediaX(byte[] value)
        {
            // A zero-length array is stored as null, just like null, so writing new byte[0] and
            // reading back through GetMediaX or Media returns null, not an empty array.
            if (value == null || value.Length == 0)
            {
                this.MediaX = null;
            }
            else
            {
                this.MediaX = ExZip.Zip(value);
            }
        }

        /// <summary>
        /// 解压了的媒体字节
        /// </summary>
        public byte[] Media
        {
            get
            {
                if (this.MediaX == null || this.MediaX.Length == 0)
                    return null;
                else
                    return ExZip.UnZip(this.MediaX);
            }
            set
            {
                if (value == null || value.Length == 0)
                {
                    this.MediaX = null;
                }
                else
                {
                    this.MediaX = ExZip.Zip(value);
                }
            }
        }

        /// <summary>
        /// MediaS未压因为已经是图片了 再压缩只会缩小几%
        /// </summary>
        public byte[] MediaS
        {
            get
            {
                // Creates storage on first access: from the current PhotoID when this record is
                // persistent, otherwise a blank one. The assignment goes through the Storage
                // setter, which copies the new storage's PhotoID onto this record when the storage
                // is non-null, so this step can change PhotoID.
                if (this.Storage == null)
                    if (this.IsPersistent)
                        this.Storage = new SOLBENOMediaStorage(this.PhotoID);
                    else
                        this.Storage = new SOLBENOMediaStorage();

                return this.Storage.Media;
            }
            set
            {
                if (this.Storage == null)
                    if (this.IsPersistent)
                        this.Storage = new SOLBENOMediaStorage(this.PhotoID);
                    else
                        this.Storage = new SOLBENOMediaStorage();

                this.Storage.Media = value;
            }
        }

        public bool SaveX()
        {
            // An unsaved record gets its key from NewID before Save, so the record and its storage
            // row can share the same PhotoID.
            if (!this.IsPersistent)
                this.PhotoID = this.NewID().ToString();



            bool result = this.Save();
            if (result)
            {
                // Reading MediaS creates Storage if it was null, so Storage is non-null below. The
                // storage row is written only after this record saved and only when it has bytes,
                // and the returned result reflects that save too.
                if (this.MediaS != null && this.MediaS.Length > 0)
                {
                    // Copies the key after this record's save, so storage created while the record
                    // was still blank ends up keyed to the same PhotoID.
                    this.Storage.PhotoID = this.PhotoID;
                    result = this.Storage.Save();
                }
            }

            return result;


        }
        #endregion

        #region Photo集合管理

        /// <summary>
        /// Static, so a single dictionary is shared by every caller in the process. It has no
        /// locking, and nothing here removes entries, so cached objects and their media bytes stay
        /// referenced.
        /// </summary>
        private static Dictionary<string, SOLBENOMediaMini> _PhotoMini = new Dictionary<string, SOLBENOMediaMini>();

        public static SOLBENOMediaMini GetMediaMini(string photoid)
        {
            SOLBENOMediaMini obj = null;

            // A null or empty id skips the lookup and builds a new instance on every call. A
            // cached hit returns the same shared object, so one caller's changes are seen by all
            // others.
            if (!string.IsNullOrEmpty(photoid) && _PhotoMini.ContainsKey(photoid))
                obj = _PhotoMini[photoid];
            else
            {
                obj = new SOLBENOMediaMini(photoid);

                // Only records that IsPersistent reports as found are cached. An id with no row is
                // constructed and retrieved again on each call.
                if (obj.IsPersistent)
                    _PhotoMini.Add(photoid, obj);
            }

            return obj;
        }

        #endregion

        /// <summary>
        /// Index and Total carry no Column attribute, so they are not mapped to table columns and
        /// exist only on the object.
        /// </summary>
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public int Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

		#region Constructors
		///
		/// <summary>
		/// Default Constructor
		/// </summary>
		///
		public SOLBENOMediaMini() { }

		public SOLBENOMediaMini(string m_PhotoID )
		{
			this.PhotoID = m_PhotoID;
			this.Retrieve();
		}
		#endregion

		#region Public Properties

		///<summary>
		/// MediaX
		///</summary>
		///
		[ColumnAttribute(2, "Other", "MediaX", "MediaX", "MediaX", "Binary", 18, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public byte[] MediaX
		{
			get { return _MediaX; }
			set
			{ _MediaX = value; }
		}


		///<summary>
		/// PhotoID
		///</summary>
		///
		[ColumnAttribute(1, "RowGuid", "PhotoID", "PhotoID", "PhotoId", "VarChar", 16, -1, true, true, true, false, 1, 1, false, false, false, null, FieldDomainType.RowId)]
		public string PhotoID
		{
			get { return _PhotoID; }
			set
			{ _PhotoID = value; }
		}



		#endregion

		#region Foreign parent
		#region Storage

		/// <summary>
		///SOLBENOMediaStorage object for foreign key :
		///	PhotoID -> Storage.PhotoID
		///</summary>
		[FKColumnPairAttribute(1, "PhotoID", "PhotoID")]
		[XmlIgnore]
		public SOLBENOMediaStorage Storage
		{
			get
			{
				return _Storage;
			}
			set
			{
				if (value != null)
				{
				this.PhotoID = value.PhotoID;
				}
				_Storage = value;
			}
		}

		/// <summary>
		///Get SOLBENOMediaStorage object for foreign key:
		///	PhotoID -> Storage.PhotoID
		///</summary>
		public SOLBENOMediaStorage GetStorage()
		{
			_Storage = (SOLBENOMediaStorage)this.GetFKProperty("Storage");
			return _Storage;
		}

		#endregion


		#endregion


	}
}
