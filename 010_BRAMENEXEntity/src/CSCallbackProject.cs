/*
 * Represents a recall project, identified by CallbackProject, with a Subject, a DataTimeStamp and
 * three child lists: vehicles, service items and part orders. Each list is created on first read
 * and tied to this object as Parent together with its property name, so rows added through a
 * getter belong to this project. Each FKColumnPair names CallbackProject on both sides, matching
 * the CallbackProject field that every child type has. Scalar setters skip unchanged values and
 * otherwise report the change before and after storing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace BRAMENEX.Entity
{
    /// <summary>
    /// 召回项目: a recall campaign, its vehicles, its service items and the part orders built for it
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "CSCallbackProject", "CSCallbackProject", "MsSqlServer", "召回项目", true)]
    public class CSCallbackProject : PersistenceEntity
    {
        public const string OBJECT_NAME = "CSCallbackProject";
        public const string CSCallbackProject_CallbackProject = "CallbackProject";
        public const string CSCallbackProject_Subject = "Subject";
        public const string CSCallbackProject_DataTimeStamp = "DataTimeStamp";

        private string m_CallbackProject;
        private string m_Subject;
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// The list fields stay null until their getter or setter runs, so a project whose lists
        /// are never touched holds no list objects.
        /// </summary>
        private PersistenceCollection<CSCallbackTorlalio> m_CallbackTorlalioList;
        private PersistenceCollection<CSCallbackService> m_CallbackServiceList;
        private PersistenceCollection<CSCallbackPartOrder> m_CallbackPartOrderList;

        public CSCallbackProject()
        {
        }

        /// <summary>
        /// 召回项目编号
        /// </summary>
        [Column(1, "Code", "CallbackProject", "CallbackProject", "召回项目编号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string CallbackProject
        {
            get { return m_CallbackProject; }
            set
            {
                // Renaming the project changes only this field. The CallbackProject of rows
                // already in the three lists is not updated here.
                if (m_CallbackProject == value) return;
                string oldValue = m_CallbackProject;
                OnPropertyValueChanging(this, CSCallbackProject_CallbackProject, oldValue, value);
                m_CallbackProject = value;
                OnPropertyValueChanged(this, CSCallbackProject_CallbackProject, oldValue, value);
            }
        }

        /// <summary>
        /// 主题
        /// </summary>
        [Column(2, "", "Subject", "Subject", "主题", "NVarChar", 200, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Subject
        {
            get { return m_Subject; }
            set
            {
                if (m_Subject == value) return;
                string oldValue = m_Subject;
                OnPropertyValueChanging(this, CSCallbackProject_Subject, oldValue, value);
                m_Subject = value;
                OnPropertyValueChanged(this, CSCallbackProject_Subject, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(3, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // Arrays compare by reference here. A new array with the same eight bytes still
                // counts as a change and raises both calls; only the same instance is skipped.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, CSCallbackProject_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, CSCallbackProject_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// Under XmlSerializer this list is written as a CallbackTorlalioList element holding one
        /// CSCallbackTorlalio element per row.
        /// </summary>
        [FKColumnPair(1, "CallbackProject", "CallbackProject")]
        [XmlArray("CallbackTorlalioList")]
        [XmlArrayItem("CSCallbackTorlalio", typeof(CSCallbackTorlalio))]
        public PersistenceCollection<CSCallbackTorlalio> CallbackTorlalioList
        {
            // The three checks are independent. A list assigned through the setter keeps any
            // Parent or PropertyNameAsChild it already has, and only the missing ones are filled
            // on the next read.
            get
            {
                if (m_CallbackTorlalioList == null)
                    m_CallbackTorlalioList = new PersistenceCollection<CSCallbackTorlalio>();
                if (m_CallbackTorlalioList.Parent == null)
                    m_CallbackTorlalioList.Parent = this;
                if (m_CallbackTorlalioList.PropertyNameAsChild == null)
                    m_CallbackTorlalioList.PropertyNameAsChild = "CallbackTorlalioList";
                return m_CallbackTorlalioList;
            }
            // Stores the list as given, null included, and sets no Parent here. A null makes the
            // next read build a fresh empty list.
            set { m_CallbackTorlalioList = value; }
        }

        [FKColumnPair(2, "CallbackProject", "CallbackProject")]
        [XmlArray("CallbackServiceList")]
        [XmlArrayItem("CSCallbackService", typeof(CSCallbackService))]
        public PersistenceCollection<CSCallbackService> CallbackServiceList
        {
            get
            {
                if (m_CallbackServiceList == null)
                    m_CallbackServiceList = new PersistenceCollection<CSCallbackService>();
                if (m_CallbackServiceList.Parent == null)
                    m_CallbackServiceList.Parent = this;
                if (m_CallbackServiceList.PropertyNameAsChild == null)
                    m_CallbackServiceList.PropertyNameAsChild = "CallbackServiceList";
                return m_CallbackServiceList;
            }
            set { m_CallbackServiceList = value; }
        }

        [FKColumnPair(3, "CallbackProject", "CallbackProject")]
        [XmlArray("CallbackPartOrderList")]
        [XmlArrayItem("CSCallbackPartOrder", typeof(CSCallbackPartOrder))]
        public PersistenceCollection<CSCallbackPartOrder> CallbackPartOrderList
        {
            get
            {
                // Example: reading this once on a new project gives an empty list whose Parent is
                // the project and whose PropertyNameAsChild is "CallbackPartOrderList".
                if (m_CallbackPartOrderList == null)
                    m_CallbackPartOrderList = new PersistenceCollection<CSCallbackPartOrder>();
                if (m_CallbackPartOrderList.Parent == null)
                    m_CallbackPartOrderList.Parent = this;
                if (m_CallbackPartOrderList.PropertyNameAsChild == null)
                    m_CallbackPartOrderList.PropertyNameAsChild = "CallbackPartOrderList";
                return m_CallbackPartOrderList;
            }
            set { m_CallbackPartOrderList = value; }
        }
    }
}
