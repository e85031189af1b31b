/*
 * Maps the row that keeps a full-size image under a PUID key; DORLEDEXMini reaches this row
 * through its Photo property. Media and the GetMediaX and SetMediaX pair convert between raw bytes
 * and the MediaX column through ExZip, so callers handle plain bytes and only MediaX holds the
 * stored form. A row is loaded by passing its PUID to the constructor, or created blank and keyed
 * later through AttachmentID.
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
	/// Holds the full-size picture for a DORLEDEXMini row under the same PUID. MediaX keeps the bytes
	/// compressed, as they are stored.
	/// </summary>
	[Serializable]
	[TableAttribute("DORLEDEX","DORLEDEXStorage","DORLEDEXStorage","MsSqlServer","DORLEDEXStorage",false)]
	public class DORLEDEXStorage: PersistenceEntity,SOLBENO.Entity.IFile
	{
		#region ColumnName
		private string _PUID;
		private byte[] _MediaX;
		#endregion // ColumnName

		#region OBJECT_NAME
		public const string      OBJECT_NAME           = "DORLEDEXStorage";
		public const string      DORLEDEXStorage_PUID           = "PUID";
		public const string      DORLEDEXStorage_MediaX           = "MediaX";
		#endregion // OBJECT_NAME


        /// <summary>
        /// Alias for PUID; DORLEDEXMini.SaveX sets it to the mini row's key before saving this row.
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
            // A null or empty MediaX returns null, never an empty array.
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
            // Null and zero-length input both clear MediaX, so empty content cannot be told apart
            // from no content.
            if(value==null || value.Length==0)
            {
                this.MediaX = null;
            }
            else
            {
                this.MediaX = ExZip.Zip(value);
            }
        }

        /// <summary>
        /// Same conversion as GetMediaX and SetMediaX; every read unzips again, so keep the result
        /// when it is needed more than once.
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

		#region Constructors

        public DORLEDEXStorage()
        {
        }

        /// <summary>
        /// DORLEDEXMini uses this when its own row is persistent, so the storage row is loaded by
        /// the shared key.
        /// </summary>
        public DORLEDEXStorage(string m_PUID)
        {
            this.PUID = m_PUID ;
            this.Retrieve();
        }

		#endregion // Constructors


		#region  Properties
		/// <summary>
		/// Primary key but not a foreign key here, while DORLEDEXMini.PUID carries the foreign-key
		/// flag.
		/// </summary>
		[Column(Sequence = 1
			, DomainName = "RowGuid"	
			, AttributeName = "PUID"	
			, ColumnName="PUID"	
			, LableName = "PUID"	
			, Datatype = "VarChar"
			, Width =16				
			, Scale = -1				
			, IsPrimaryKey = true			
			, IsForeignKey = false			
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
				if(this._PUID == value)
					return;
				
				string old= _PUID;
				OnPropertyValueChanging(this,DORLEDEXStorage_PUID , old, value);
				this._PUID = value;
				OnPropertyValueChanged(this, DORLEDEXStorage_PUID, old, value);				
			 }  				
		}

		[Column(Sequence = 2
			, DomainName = "Other"	
			, AttributeName = "MediaX"	
			, ColumnName="MediaX"	
			, LableName = "MediaX"	
			, Datatype = "Binary"
			, Width =18				
			, Scale = -1				
			, IsPrimaryKey = false			
			, IsForeignKey = false			
			, IsAllowNull = false		
			, IsIndentityColumn = false	
			, Speed = 1				
			, Increment = 1				
			, IsRowGuidColumn = false		
			, IsTimestampColumn=false	
			, IsComputedColumn = false	
			, Computation = null			
			, DomainType = FieldDomainType.Other)]
		public byte[] MediaX
		{
			get {return this._MediaX; }
			set {
				// Arrays compare by reference, so a new array with equal bytes still raises the
				// change events.
				if(this._MediaX == value)
					return;
				
				byte[] old= _MediaX;
				OnPropertyValueChanging(this,DORLEDEXStorage_MediaX , old, value);
				this._MediaX = value;
				OnPropertyValueChanged(this, DORLEDEXStorage_MediaX, old, value);				
			 }  				
		}

		#endregion // Properties
	}
}
