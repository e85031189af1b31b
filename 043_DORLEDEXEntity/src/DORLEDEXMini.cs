/*
 * Keeps a reduced image in this row and the full-size bytes in a linked DORLEDEXStorage row under
 * the same PUID. Media, GetMediaX and SetMediaX move raw bytes in and out of the stored MediaX
 * column through ExZip. MediaS reads and writes the storage row's Media and creates Photo the
 * first time it is used. ReadFromFile fills both images from one file. SaveX then writes this row
 * and, when MediaS holds bytes, the storage row under the same key, so the images should be loaded
 * before SaveX is called.
 */
using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using SYSATIX.Entity;
using System.Linq;
using G2.Zip;


namespace DORLEDEX.Entity
{
	/// <summary>
	/// Holds the cut-down image in its own row. The full-size original sits in a DORLEDEXStorage row
	/// with the same PUID and is reached through Photo.
	/// </summary>
	[Serializable]
	[TableAttribute("DORLEDEX","DORLEDEXMini","DORLEDEXMini","MsSqlServer","DORLEDEXMini",false)]
	public class DORLEDEXMini: PersistenceEntity,SOLBENO.Entity.IFile
	{
        #region ColumnName
		private byte[] _MediaX;
		private string _PUID;
		#endregion // ColumnName

        #region OBJECT_NAME
		public const string      OBJECT_NAME           = "DORLEDEXMini";
		public const string      DORLEDEXMini_MediaX           = "MediaX";
		public const string      DORLEDEXMini_PUID           = "PUID";
		#endregion // OBJECT_NAME


        /// <summary>
        /// Another name for PUID: reads and writes go straight to PUID, so setting it raises PUID's
        /// change events. SaveX uses it to give this row and its storage row one key.
        /// </summary>
        public string AttachmentID
        {
            get
            {
                return this.PUID;
            }

            set
            {
                PUID = value;
            }
        }


        /// <summary>
        /// 获取图档
        /// </summary>
        /// <returns></returns>
        public byte[] GetMediaX()
        {
            // A null or empty MediaX gives null, never an empty array; otherwise the stored bytes
            // are passed through ExZip.UnZip.
            if (this.MediaX == null || this.MediaX.Length == 0) return null;
            return ExZip.UnZip(this.MediaX);
        }
        /// <summary>
        /// 保存图档
        /// 
        /// </summary>
        /// <param name="value"></param>
        public void SetMediaX(byte[] value)
        {
            // Null and zero-length input both clear MediaX to null, so SetMediaX(new byte[0])
            // followed by GetMediaX returns null.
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
        /// Same conversion as GetMediaX and SetMediaX, written as a property; each read runs
        /// ExZip.UnZip on MediaX again.
        /// </summary>
        public byte[] Media
        {
            get
            {
                if (this.MediaX == null || this.MediaX.Length == 0) return null;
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

        public void ReadFromFile(string file)
        {
            byte[] BB = null;
            try
            {
                // A missing file leaves BB null. An I/O error, or a file too large for one array
                // or an Int32 length, is caught and also leaves it null. In those cases, and for
                // an empty file, Media and MediaS keep their old values.
                if (System.IO.File.Exists(file))
                {
                    System.IO.FileInfo info = new System.IO.FileInfo(file);
                    BB = new byte[info.Length];
                    using (System.IO.FileStream fs = info.OpenRead())
                    {
                        fs.Read(BB, 0, Convert.ToInt32(info.Length));
                        fs.Close();
                    }
                }
            }
            catch
            {
                BB = null;
            }
            if (BB != null && BB.Length > 0)
            {

                // Media gets the cut-down bytes from ImageCut.CutImage, and MediaS gets the
                // untouched file, which creates Photo if it does not exist yet.
                this.Media = ALLATRO.Utils.ImageCut.CutImage(BB);
                this.MediaS = BB;
            }
        }

        /// <summary>
        /// /大图
        /// </summary>
        public byte[] MediaS
        {
            get
            {
                // Photo is created on first use. A stored row loads its storage by PUID, while a
                // new row gets a blank DORLEDEXStorage.
                if (this.Photo == null)
                    if (this.IsPersistent)
                        this.Photo = new Entity.DORLEDEXStorage(this.PUID);
                    else
                        this.Photo = new Entity.DORLEDEXStorage();
                return this.Photo.Media;
              
            }
            set
            {
                if (this.Photo == null)
                    if (this.IsPersistent)
                        this.Photo = new Entity.DORLEDEXStorage(this.AttachmentID);
                    else
                        this.Photo = new Entity.DORLEDEXStorage();
                this.Photo.Media = value;
            }
        }
        public bool SaveX()
        {
            // A new row takes its key from NewID before Save, so the later Photo assignment copies
            // a non-null key; a persistent row keeps its PUID.
            if(!(this.IsPersistent))
                this.AttachmentID = this.NewID().ToString();
           bool m_Result= this.Save();
           // If this row's Save fails, the storage row is not saved and false is returned.
           if(m_Result)
           {
                // Reading MediaS here creates Photo when it is still null. The storage row is
                // written only when it holds bytes, and it first gets this row's key so both rows
                // share one PUID.
                if(this.MediaS!=null && this.MediaS.Length>0)
                {
                    this.Photo.AttachmentID = this.AttachmentID;
                    m_Result = this.Photo.Save();
                }
           }
            // Returns the outcome of this row's Save and, when written, the storage row's Save.
            return m_Result;
        }

        #region Constructors

        public DORLEDEXMini()
        {
        }

        /// <summary>
        /// Loads an existing row: PUID is set first because Retrieve runs with only the key filled
        /// in.
        /// </summary>
        public DORLEDEXMini(string m_PUID)
        {
            this.PUID = m_PUID;
            this.Retrieve();
        }

        #endregion // Constructors


        #region  Properties
        [Column(Sequence = 2
            , DomainName = "Other"
            , AttributeName = "MediaX"
            , ColumnName = "MediaX"
            , LableName = "MediaX"
            , Datatype = "Binary"
            , Width = 18
            , Scale = -1
            , IsPrimaryKey = false
            , IsForeignKey = false
            , IsAllowNull = false
            , IsIndentityColumn = false
            , Speed = 1
            , Increment = 1
            , IsRowGuidColumn = false
            , IsTimestampColumn = false
            , IsComputedColumn = false
            , Computation = null
            , DomainType = FieldDomainType.Other)]
        public byte[] MediaX
        {
            get { return this._MediaX; }
            set
            {
                // Arrays compare by reference here, so assigning a new array with the same
                // contents still raises both change events.
                if (this._MediaX == value)
                    return;

                byte[] old = _MediaX;
                OnPropertyValueChanging(this, DORLEDEXMini_MediaX, old, value);
                this._MediaX = value;
                OnPropertyValueChanged(this, DORLEDEXMini_MediaX, old, value);
            }
        }

        [Column(Sequence = 1
			, DomainName = "RowGuid"	
			, AttributeName = "PUID"	
			, ColumnName="PUID"	
			, LableName = "PUID"	
			, Datatype = "VarChar"
			, Width =16				
			, Scale = -1				
			, IsPrimaryKey = true			
			, IsForeignKey = true			
			, IsAllowNull = true		
			, IsIndentityColumn = false	
			, Speed = 1				
			, Increment = 1				
			, IsRowGuidColumn = false		
			, IsTimestampColumn=false	
			, IsComputedColumn = false	
			, Computation = null			
			, DomainType = FieldDomainType.RowGuid)]
		public string PUID
		{
			get {return this._PUID; }
			set {
				// Strings compare by value, so setting the same text again raises no events.
				if(this._PUID == value)
					return;
				
				string old= _PUID;
				OnPropertyValueChanging(this,DORLEDEXMini_PUID , old, value);
				this._PUID = value;
				OnPropertyValueChanged(this, DORLEDEXMini_PUID, old, value);				
			 }  				
		}

        /// <summary>
        /// Not serialized, so after deserialization Photo is null and MediaS builds it again on
        /// first use.
        /// </summary>
        [NonSerialized]
        private DORLEDEXStorage _Photo;
        [FKColumnPair(1, "PUID", "PUID")]
        [XmlIgnore]
        public DORLEDEXStorage Photo
        {
            get
            {
              
                return _Photo;
            }
            set
            {
                // Assigning Photo copies its PUID onto this row, so a blank DORLEDEXStorage sets PUID
                // to null. For a new row, SaveX assigns a fresh key before saving.
                if (value != null)
                {
                    this.PUID = value.PUID;
                }
                _Photo = value;
            }
        }

        public DORLEDEXStorage GetPhoto()
        {
            // Reloads the linked storage through the FK pair on PUID and writes _Photo directly,
            // skipping the Photo setter, so PUID is left as it is.
            _Photo = (DORLEDEXStorage)this.GetFKProperty("Photo");
            return _Photo;
        }
		#endregion // Properties
	}
}
