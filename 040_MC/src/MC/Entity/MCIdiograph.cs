/*
 * Maps a BMS MCIdiograph row: the signature text of one contacter, looked up by Contacter, with a
 * flag for use on replies. The constructor sets Contacter before Retrieve, so the row read is that
 * contacter's. Each setter returns early on an equal value; otherwise it raises the changing
 * notification, writes the field and raises the changed notification, both with the old and new
 * values.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace MC.Entity
{
    /// <summary>
    /// 签名: the RTF signature of a contacter (MCContacter.Idiograph), added to replies when UsageWithReply is set.
    /// </summary>
    [Serializable]
    [Table("BMS", "MCIdiograph", "MCIdiograph", "MsSqlServer", "签名", false)]
    public class MCIdiograph : PersistenceEntity
    {
        public const string OBJECT_NAME = "MCIdiograph";
        public const string MCIdiograph_Contacter = "Contacter";
        public const string MCIdiograph_Idiograph = "Idiograph";
        public const string MCIdiograph_UsageWithReply = "UsageWithReply";

        private string m_Contacter;
        private string m_Idiograph;
        /// <summary>
        /// Defaults to false, so a new signature, or one whose row was not found, is not used on
        /// replies.
        /// </summary>
        private bool m_UsageWithReply;

        /// <summary>
        /// Creates an empty signature; MCContacter.Idiograph hands out such an instance when no row
        /// exists.
        /// </summary>
        public MCIdiograph()
        {
        }

        /// <summary>
        /// Contacter is set before Retrieve so that this contacter's signature is loaded.
        /// </summary>
        public MCIdiograph(string contacter)
        {
            Contacter = contacter;
            Retrieve();
        }

        /// <summary>
        /// 联系人
        /// </summary>
        [Column(1, "Other", "Contacter", "Contacter", "联系人", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Contacter
        {
            get { return m_Contacter; }
            set
            {
                if (m_Contacter == value) return;
                string oldValue = m_Contacter;
                OnPropertyValueChanging(this, MCIdiograph_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, MCIdiograph_Contacter, oldValue, value);
            }
        }

        /// <summary>
        /// 签名
        /// </summary>
        [Column(2, "Other", "Idiograph", "Idiograph", "签名", "NText", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Idiograph
        {
            // The column is NText with length -1, unlike the NVarChar columns with fixed sizes, so
            // the text is returned exactly as stored.
            get { return m_Idiograph; }
            set
            {
                // Strings compare by value here, so assigning equal text raises no notification.
                if (m_Idiograph == value) return;
                string oldValue = m_Idiograph;
                OnPropertyValueChanging(this, MCIdiograph_Idiograph, oldValue, value);
                m_Idiograph = value;
                OnPropertyValueChanged(this, MCIdiograph_Idiograph, oldValue, value);
            }
        }

        /// <summary>
        /// 回复时使用
        /// </summary>
        [Column(3, "Other", "UsageWithReply", "UsageWithReply", "回复时使用", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public bool UsageWithReply
        {
            get { return m_UsageWithReply; }
            set
            {
                // Assigning the current flag value raises nothing.
                if (m_UsageWithReply == value) return;
                bool oldValue = m_UsageWithReply;
                OnPropertyValueChanging(this, MCIdiograph_UsageWithReply, oldValue, value);
                m_UsageWithReply = value;
                OnPropertyValueChanged(this, MCIdiograph_UsageWithReply, oldValue, value);
            }
        }
    }
}
