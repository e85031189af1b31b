/*
 * Maps a product photo row of TORLALIO: PhotoID identifies the photo, ProductId ties it to a
 * product and CreateTime records a time. The photo bytes live in a SOLBENOMediaStorage reached
 * through Storage, which shares the PhotoID value through the FKColumnPair and is loaded on demand
 * by GetStorage. SetPic2SameType passes the PhotoID to a stored procedure and returns its scalar
 * result as an int. The storage reference is neither binary-serialized nor written to XML, so a
 * copy made either way has to load it again.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Photo of a product (SOLBENOProduct.ProductPhotos by ProductId); the bytes are in SOLBENOMediaStorage under PhotoID.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOProductPhoto", "SOLBENOProductPhoto", "MsSqlServer", "SOLBENOProductPhoto", false)]
    public class SOLBENOProductPhoto : PersistenceEntity
    {
        public const string OBJECT_NAME = "SOLBENOProductPhoto";
        public const string SOLBENOProductPhoto_PhotoID = "PhotoID";
        public const string SOLBENOProductPhoto_ProductId = "ProductId";

        private string m_PhotoID;
        private string m_ProductId;
        /// <summary>
        /// Kept out of binary serialization; after deserialization it is null until GetStorage or
        /// the Storage setter fills it.
        /// </summary>
        [NonSerialized]
        private SOLBENOMediaStorage m_Storage;

        public SOLBENOProductPhoto()
        {
        }

        /// <summary>
        /// PhotoID is set first so that Retrieve loads the row for that photo.
        /// </summary>
        public SOLBENOProductPhoto(string photoID)
        {
            PhotoID = photoID;
            Retrieve();
        }

        [Column(1, "RowGuid", "PhotoID", "PhotoID", "PhotoID", "VarChar", 16, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string PhotoID
        {
            get { return m_PhotoID; }
            set
            {
                if (m_PhotoID == value) return;
                string oldValue = m_PhotoID;
                OnPropertyValueChanging(this, SOLBENOProductPhoto_PhotoID, oldValue, value);
                m_PhotoID = value;
                OnPropertyValueChanged(this, SOLBENOProductPhoto_PhotoID, oldValue, value);
            }
        }

        [Column(2, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ProductId
        {
            get { return m_ProductId; }
            set
            {
                if (m_ProductId == value) return;
                string oldValue = m_ProductId;
                OnPropertyValueChanging(this, SOLBENOProductPhoto_ProductId, oldValue, value);
                m_ProductId = value;
                OnPropertyValueChanged(this, SOLBENOProductPhoto_ProductId, oldValue, value);
            }
        }

        [XmlIgnore]
        [FKColumnPair(1, "PhotoID", "PhotoID")]
        public SOLBENOMediaStorage Storage
        {
            get
            {
                // The storage is tagged with the property name Storage only while it has none, so
                // a name already set is kept.
                if (m_Storage != null && m_Storage.PropertyNameAsChild == null)
                    m_Storage.PropertyNameAsChild = "Storage";
                return m_Storage;
            }
            set
            {
                // A non-null storage pushes its PhotoID into this photo, keeping both sides of the
                // FKColumnPair equal; assigning null clears the reference but leaves PhotoID
                // unchanged.
                if (value != null)
                {
                    PhotoID = value.PhotoID;
                }
                m_Storage = value;
            }
        }

        public SOLBENOMediaStorage GetStorage()
        {
            // The return value of GetFKProperty is discarded, and the method returns whatever
            // m_Storage holds afterwards, so null comes back if the load filled nothing.
            if (m_Storage == null)
                GetFKProperty("Storage");
            return m_Storage;
        }

        public const string SOLBENOProductPhoto_CreateTime = "CreateTime";
        private DateTime m_CreateTime;

        [Column(3, "Other", "CreateTime", "CreateTime", "CreateTime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public DateTime CreateTime
        {
            get { return m_CreateTime; }
            set
            {
                // DateTime values are compared with ==, so reassigning the same time raises no
                // notification.
                if (m_CreateTime == value) return;
                DateTime oldValue = m_CreateTime;
                OnPropertyValueChanging(this, SOLBENOProductPhoto_CreateTime, oldValue, value);
                m_CreateTime = value;
                OnPropertyValueChanged(this, SOLBENOProductPhoto_CreateTime, oldValue, value);
            }
        }

        /// <summary>
        /// 设置为其他同类型产品的图片: the photo becomes the primary photo of the other products of its product's
        /// model (SP_SOLBENO_PHOTO_SAME_TYPE); returns how many products took it.
        /// </summary>
        public int SetPic2SameType()
        {
            // Only PhotoID is sent to the procedure. Convert.ToInt32 turns a null scalar into 0,
            // while DBNull or a non-numeric result throws.
            return Convert.ToInt32(SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_PHOTO_SAME_TYPE", PhotoID));
        }
    }
}
