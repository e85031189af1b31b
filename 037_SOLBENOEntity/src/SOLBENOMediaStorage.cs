/*
 * Maps one binary media row, keyed by PhotoID, and exposes it through the IFile contract by
 * aliasing AttachmentID to PhotoID. The stored column MediaX holds bytes as produced by ExZip.Zip.
 * The Media property and the GetMediaX/SetMediaX pair pass values through ExZip.UnZip and
 * ExZip.Zip, so callers work with the unzipped form. Null and empty arrays are treated alike in
 * both directions and are always stored or returned as null.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using G2.Zip;

namespace SOLBENO.Entity
{
	[Serializable]
	[Table("TORLALIO", "SOLBENOMediaStorage", "SOLBENOMediaStorage", "MsSqlServer", "SOLBENOMediaStorage", false)]
	public class SOLBENOMediaStorage : PersistenceEntity, IFile 
	{
		public const string OBJECT_NAME = "SOLBENOMediaStorage";
		// Constants for column name of the Data Object. Tool will use these constants during generate code
		public const string SOLBENOMediaStorage_MediaX = "MediaX";
		public const string SOLBENOMediaStorage_PhotoID = "PhotoID";

		/// <summary> 
		/// Constructor
		/// </summary>
		public SOLBENOMediaStorage()
		{
		}

		/// <summary> 
		/// Constructor
		/// </summary>
		public SOLBENOMediaStorage(string m_PhotoID)
		{
			PhotoID = m_PhotoID;
			this.Retrieve();
		}

		private byte[] _MediaX;
		[Column(2,"Other","MediaX","MediaX","MediaX","Binary",18,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public byte[] MediaX 
		{ 
			get { return _MediaX; }
			set { _MediaX = value; }
		}	
		private string _PhotoID;//PK
		[Column(1,"RowGuid","PhotoID","PhotoID","PhotoId","VarChar",16,-1,true,false,true,false,1,1,false,false,false, null, FieldDomainType.ClassName)]
		public string PhotoID 
		{ 
			get { return _PhotoID; }
			set { _PhotoID = value; }
		}	

        #region IFile 成员

        /// <summary>
        /// Writing AttachmentID changes PhotoID, which is this row's key.
        /// </summary>
        public string AttachmentID
        {
            get
            {
                return this.PhotoID;
            }
            set
            {
                
                this.PhotoID = value;
            }
        }

        #endregion
        public byte[] GetMediaX()
        {
            // Each call unzips MediaX again; nothing is cached. The logic is the same as the Media
            // getter.
            if (MediaX == null || MediaX.Length == 0)
                return null;
            return ExZip.UnZip(MediaX);
        }

        public void SetMediaX(byte[] value)
        {
            // An empty array is stored as null, so reading it back yields null rather than an
            // empty array.
            if (value == null || value.Length == 0)
            {
                MediaX = null;
            }
            else
            {
                MediaX = ExZip.Zip(value);
            }
        }

        /// <summary>
        /// Property form of GetMediaX and SetMediaX with identical checks, so either path leaves
        /// MediaX in the same state.
        /// </summary>
        public byte[] Media
        {
            get
            {
                if (MediaX == null || MediaX.Length == 0)
                    return null;
                return ExZip.UnZip(MediaX);
            }
            set
            {
                if (value == null || value.Length == 0)
                {
                    MediaX = null;
                }
                else
                {
                    MediaX = ExZip.Zip(value);
                }
            }
        }
	}
}
