/*
 * Stores one file's name and bytes as a row of the MediaStore table, keyed by the two columns
 * MediaId and ObjectType. The keyed constructor sets both key properties and then calls Retrieve,
 * so an instance starts out loaded from any existing row. MediaConsole.AddMedia relies on this: it
 * loads by key, overwrites FileName and Media from a file on disk, and calls Save. SaveAsFile goes
 * the other way and writes the stored bytes back to disk. Every setter follows the same pattern:
 * it skips equal values and calls OnPropertyValueChanging before the write and
 * OnPropertyValueChanged after it.
 */
using System;
using System.IO;

namespace ALLATRO.Persistence
{
    /// <summary>A file stored in the database for an object, keyed by the object's id and type name.</summary>
    [Serializable]
    [Table("TORLALIO", "MediaStore", "MediaStore", "MsSqlServer", "文件存储", false)]
    public class MediaReference : PersistenceEntity
    {
        private string m_MediaId;
        private string m_ObjectType;
        private string m_FileName;
        private byte[] m_Media;

        /// <summary>
        /// This parameterless constructor is what lets the type satisfy the new() constraint of the
        /// broker's generic methods. It loads nothing.
        /// </summary>
        public MediaReference()
        {
        }

        /// <summary>Loads the file of an object; IsPersistent tells whether it has one.</summary>
        public MediaReference(string id, string objectType)
        {
            // Both key columns must be set before Retrieve. The bool that Retrieve returns is
            // discarded here.
            MediaId = id;
            ObjectType = objectType;
            Retrieve();
        }

        [Column(1, "Code", "MediaId", "MediaId", "编号", "NVarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string MediaId
        {
            get { return m_MediaId; }
            set
            {
                if (m_MediaId == value) return;
                string oldValue = m_MediaId;
                OnPropertyValueChanging(this, "MediaId", oldValue, value);
                m_MediaId = value;
                OnPropertyValueChanged(this, "MediaId", oldValue, value);
            }
        }

        [Column(2, "Code", "ObjectType", "ObjectType", "对象类型", "NVarChar", 100, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ObjectType
        {
            get { return m_ObjectType; }
            set
            {
                if (m_ObjectType == value) return;
                string oldValue = m_ObjectType;
                OnPropertyValueChanging(this, "ObjectType", oldValue, value);
                m_ObjectType = value;
                OnPropertyValueChanged(this, "ObjectType", oldValue, value);
            }
        }

        /// <summary>Name of the file (without folder).</summary>
        [Column(3, "Name", "FileName", "FileName", "文件名", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name)]
        public string FileName
        {
            get { return m_FileName; }
            set
            {
                if (m_FileName == value) return;
                string oldValue = m_FileName;
                OnPropertyValueChanging(this, "FileName", oldValue, value);
                m_FileName = value;
                OnPropertyValueChanged(this, "FileName", oldValue, value);
            }
        }

        [Column(4, "Binary", "Media", "Media", "文件内容", "Image", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Binary)]
        public byte[] Media
        {
            get { return m_Media; }
            set
            {
                // Arrays compare by reference, so a new array with identical bytes still raises
                // both notifications, while changing bytes inside the current array raises none.
                if (m_Media == value) return;
                byte[] oldValue = m_Media;
                OnPropertyValueChanging(this, "Media", oldValue, value);
                m_Media = value;
                OnPropertyValueChanged(this, "Media", oldValue, value);
            }
        }

        /// <summary>Writes the stored file to a path.</summary>
        public void SaveAsFile(string path)
        {
            // A null Media gives a zero-length file. WriteAllBytes creates the file or overwrites
            // an existing one, and it throws if the folder is missing.
            File.WriteAllBytes(path, m_Media ?? new byte[0]);
        }
    }

    /// <summary>Stores files for objects (see MediaReference).</summary>
    public static class MediaConsole
    {
        /// <summary>Stores a file under an object's id and type name, replacing a file stored there before.</summary>
        public static bool AddMedia(string id, string objectType, string fileName)
        {
            // Constructing with the keys reads any stored row first, so the new name and bytes are
            // written onto the same entity.
            MediaReference media = new MediaReference(id, objectType);
            // Only the name is stored, so "C:\docs\a.pdf" becomes "a.pdf".
            media.FileName = Path.GetFileName(fileName);
            // The whole file is read into memory. If the file is missing, ReadAllBytes throws
            // before Save is ever reached.
            media.Media = File.ReadAllBytes(fileName);
            return media.Save();
        }
    }
}
