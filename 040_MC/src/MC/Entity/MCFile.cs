using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using G2.Zip;

namespace MC.Entity
{
    /// <summary>
    /// 文件存储: the bytes of a message attachment (MCAttachment.FileRef, MCMessage.AddFile). MCFileX maps the same
    /// table with the key only, for the existence check before a message is submitted.
    /// </summary>
    [Serializable]
    [Table("BMS", "MCFile", "MCFile", "MsSqlServer", "文件存储", false)]
    public class MCFile : PersistenceEntity
    {
        public const string OBJECT_NAME = "MCFile";
        public const string MCFile_AttachmentID = "AttachmentID";
        public const string MCFile_MediaX = "MediaX";

        private string m_AttachmentID;
        private byte[] m_MediaX;

        public MCFile()
        {
        }

        public MCFile(string attachmentID)
        {
            AttachmentID = attachmentID;
            Retrieve();
        }

        /// <summary>
        /// 文件编号
        /// </summary>
        [Column(1, "RowGuid", "AttachmentID", "AttachmentID", "文件编号", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.G2UUID)]
        public string AttachmentID
        {
            get { return m_AttachmentID; }
            set
            {
                if (m_AttachmentID == value) return;
                string oldValue = m_AttachmentID;
                OnPropertyValueChanging(this, MCFile_AttachmentID, oldValue, value);
                m_AttachmentID = value;
                OnPropertyValueChanged(this, MCFile_AttachmentID, oldValue, value);
            }
        }

        /// <summary>
        /// 文件内容
        /// </summary>
        [Column(2, "Other", "MediaX", "MediaX", "文件内容", "Image", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public byte[] MediaX
        {
            get { return m_MediaX; }
            set
            {
                byte[] oldValue = m_MediaX;
                OnPropertyValueChanging(this, MCFile_MediaX, oldValue, value);
                m_MediaX = value;
                OnPropertyValueChanged(this, MCFile_MediaX, oldValue, value);
            }
        }

        /// <summary>
        /// The file bytes: MediaX holds them zipped (G2.Zip.ExZip); an empty file is kept as null.
        /// </summary>
        public byte[] GetMediaX()
        {
            if (MediaX == null || MediaX.Length == 0)
                return null;
            return ExZip.UnZip(MediaX);
        }

        public void SetMediaX(byte[] value)
        {
            if (value == null || value.Length == 0)
                MediaX = null;
            else
                MediaX = ExZip.Zip(value);
        }

        [XmlIgnore]
        public byte[] Media
        {
            get { return GetMediaX(); }
            set { SetMediaX(value); }
        }
    }
}
