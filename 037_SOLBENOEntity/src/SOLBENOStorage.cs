/*
 * Stores a file's bytes in the TORLALIO SOLBENOStorage table, one row per FUID, and exposes them
 * through IFile. MediaX holds the bytes exactly as persisted. Media, GetMediaX and SetMediaX
 * convert between those stored bytes and the plain bytes with ExZip.UnZip and ExZip.Zip.
 * AttachmentID is a second name for FUID.
 */
using System;
using ALLATRO.Persistence;
using G2.Zip;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Bytes of an attachment file, keyed by the FUID of its SOLBENOFiles record (SOLBENOFiles.Storage,
    /// SOLBENOOrder/SOLBENOProduct AddAttachmentByBackground). MediaX holds the zipped bytes, the
    /// same pattern as SOLBENOMediaStorage keyed by PhotoID.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOStorage", "SOLBENOStorage", "MsSqlServer", "SOLBENOStorage", false)]
    public class SOLBENOStorage : PersistenceEntity, IFile
    {
        public const string OBJECT_NAME = "SOLBENOStorage";
        public const string SOLBENOStorage_FUID = "FUID";
        public const string SOLBENOStorage_MediaX = "MediaX";

        private string _FUID;
        private byte[] _MediaX;

        public SOLBENOStorage()
        {
        }

        /// <summary>
        /// FUID is set before Retrieve so that the stored bytes of that file are loaded.
        /// </summary>
        public SOLBENOStorage(string m_FUID)
        {
            FUID = m_FUID;
            this.Retrieve();
        }

        [Column(1, "RowGuid", "FUID", "FUID", "FUID", "VarChar", 16, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Guid)]
        public string FUID
        {
            get { return _FUID; }
            set
            {
                if (_FUID == value) return;
                string oldValue = _FUID;
                OnPropertyValueChanging(this, SOLBENOStorage_FUID, oldValue, value);
                _FUID = value;
                OnPropertyValueChanged(this, SOLBENOStorage_FUID, oldValue, value);
            }
        }

        [Column(2, "Other", "MediaX", "MediaX", "MediaX", "Image", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Unknown)]
        public byte[] MediaX
        {
            get { return _MediaX; }
            set
            {
                // Unlike the other setters there is no equality check, so every assignment, even
                // of the same array, raises both notifications.
                byte[] oldValue = _MediaX;
                OnPropertyValueChanging(this, SOLBENOStorage_MediaX, oldValue, value);
                _MediaX = value;
                OnPropertyValueChanged(this, SOLBENOStorage_MediaX, oldValue, value);
            }
        }

        #region IFile

        public string AttachmentID
        {
            get { return this.FUID; }
            set { this.FUID = value; }
        }

        public byte[] GetMediaX()
        {
            // Null and empty stored bytes both give null, so an empty array never reaches UnZip.
            if (MediaX == null || MediaX.Length == 0)
                return null;
            return ExZip.UnZip(MediaX);
        }

        public void SetMediaX(byte[] value)
        {
            // Null or empty input stores null rather than a zipped empty array, which matches
            // GetMediaX returning null in both cases.
            if (value == null || value.Length == 0)
                MediaX = null;
            else
                MediaX = ExZip.Zip(value);
        }

        /// <summary>
        /// Setting plain bytes stores them zipped, and reading unzips them again; an empty array
        /// written here reads back as null.
        /// </summary>
        public byte[] Media
        {
            get { return GetMediaX(); }
            set { SetMediaX(value); }
        }

        #endregion
    }
}
