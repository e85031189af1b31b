/*
 * Holds one table-synchronization definition as a persisted entity: twelve mapped columns sit in
 * private fields, and each is exposed through a property whose setter ignores an equal value and
 * otherwise raises the base class's changing and changed notifications around the assignment. Two
 * parent references, a user and a table, copy their key into the matching column when assigned.
 * Their Get methods call GetFKProperty when the cached field is empty. The child task collection
 * is created on its first read and tied back to this entity, and it is joined on four of this
 * entity's columns. The remaining members are non-persisted or explicit interface members that
 * forward to the base class.
 */
namespace NordeTia.Entity
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using G2;
    using ALLATRO.Persistence;

    using NordeTia.Common;
    using SA.Entity;

    ///<summary>
    /// 表同步定义
    /// 对应表格： SysSyncDefine
    ///</summary>
    [ALLATRO.Persistence.TableAttribute("MTS", "SysSyncDefine", "SysSyncDefine", "MsSqlServer", "表同步定义", false)]
    [Serializable]
    public class SysSyncDefine : PersistenceEntity, ISysSyncDefine, ISncBasiceEntity
    {
        //OBJECT_NAME 必须在类中定义为 CLR 类的名字
        //它被用于流程中的变量绑定等场景中标识本数据库对象。
        public const string OBJECT_NAME = "SysSyncDefine";

        #region 字段列表：SysSyncDefine_UserCode, SysSyncDefine_TableName, SysSyncDefine_SyncBound, SysSyncDefine_SyncType …… (共 12 个)

        /// <summary>
        /// The values of these constants are the column names. The same strings also appear as
        /// literals in the setters' notification calls and in the FK column pair attributes, so
        /// renaming a column means editing every one of those places.
        /// </summary>
        public const string SysSyncDefine_UserCode = "UserCode";
        public const string SysSyncDefine_TableName = "TableName";
        public const string SysSyncDefine_SyncBound = "SyncBound";
        public const string SysSyncDefine_SyncType = "SyncType";
        public const string SysSyncDefine_TableGroup = "TableGroup";
        public const string SysSyncDefine_TableDescript = "TableDescript";
        public const string SysSyncDefine_PageSize = "PageSize";
        /// <summary>
        /// 分页定义字段
        /// </summary>
        public const string SysSyncDefine_KeyField = "KeyField";
        /// <summary>
        /// 主键字段列表，使用逗号分隔。主键字段必须包含分页定义字段。
        /// </summary>
        public const string SysSyncDefine_PKFields = "PKFields";
        /// <summary>
        /// SyncCycle, AllowResend and LastSyncTime follow the same pattern as the constants above:
        /// each value matches the property name and the mapped column name given in its
        /// ColumnAttribute.
        /// </summary>
        public const string SysSyncDefine_SyncCycle = "SyncCycle";
        public const string SysSyncDefine_AllowResend = "AllowResend";
        public const string SysSyncDefine_LastSyncTime = "LastSyncTime";

        #endregion

        /// <summary>
        /// These backing fields start at their CLR defaults: null for strings, 0 for PageSize,
        /// false for AllowResend and DateTime.MinValue for LastSyncTime. They stay at those values
        /// until a setter or the persistence layer assigns them.
        /// </summary>
        private string m_UserCode;
        private string m_TableName;
        private string m_SyncBound;
        private string m_SyncType;
        private string m_TableGroup;
        private string m_TableDescript;
        private int m_PageSize;
        private string m_KeyField;
        private string m_PKFields;
        private string m_SyncCycle;
        private bool m_AllowResend;
        private System.DateTime m_LastSyncTime;
        /// <summary>
        /// These cached parent objects are separate from the key columns. Assigning UserCode or
        /// TableName directly does not clear or reload them, so a cached parent can still belong to
        /// a different key afterwards.
        /// </summary>
        private SAUser m_UserRef;
        private SysSyncTable m_TableRef;
        /// <summary>
        /// This field remains null until TaskList is first read, and the getter creates it at that
        /// point.
        /// </summary>
        private PersistenceCollection<SysSyncTask> m_TaskList;



        /// <summary>
        /// 同步用户
        /// </summary>
        [ColumnAttribute(1, "Code", "UserCode", "UserCode", "UserCode", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false)]
        public string UserCode
        {
            get
            {
                return this.m_UserCode;
            }
            set
            {
                // This guard uses string value equality, so setting "U1" when the field already
                // holds "U1" returns at once and raises no notifications. Null compared with null
                // also counts as equal.
                if (this.m_UserCode == value) return;
                // The old value is captured before the field is overwritten, so both notifications
                // can receive the previous value and the new one.
                string autoFillValue = this.m_UserCode;
                // The changing notification fires while the field still holds the old value, and
                // the changed notification fires after the assignment. Listeners that read the
                // property therefore see the old value first and the new value second.
                base.OnPropertyValueChanging(this, "UserCode", autoFillValue, value);
                this.m_UserCode = value;
                base.OnPropertyValueChanged(this, "UserCode", autoFillValue, value);
            }
        }

        /// <summary>
        /// 表名
        /// </summary>
        [ColumnAttribute(2, "", "TableName", "TableName", "TableName", "VarChar", 50, -1, true, true, false, false, 0, 0, false, false, false)]
        public string TableName
        {
            get
            {
                return this.m_TableName;
            }
            set
            {
                if (this.m_TableName == value) return;
                string autoFillValue = this.m_TableName;
                base.OnPropertyValueChanging(this, "TableName", autoFillValue, value);
                this.m_TableName = value;
                base.OnPropertyValueChanged(this, "TableName", autoFillValue, value);
            }
        }


        /// <summary>
        /// 同步边界
        /// </summary>
        [ColumnAttribute(3, "", "SyncBound", "SyncBound", "SyncBound", "VarChar", 10, -1, true, false, false, false, 1, 1, false, false, false)]
        public string SyncBound
        {
            get
            {
                return this.m_SyncBound;
            }
            set
            {
                // SyncBound uses the same equality guard and notification order. It is one of the
                // four columns that link this entity to its SysSyncTask children.
                if (this.m_SyncBound == value) return;
                string autoFillValue = this.m_SyncBound;
                base.OnPropertyValueChanging(this, "SyncBound", autoFillValue, value);
                this.m_SyncBound = value;
                base.OnPropertyValueChanged(this, "SyncBound", autoFillValue, value);
            }
        }

        /// <summary>
        /// 同步类型
        /// </summary>
        [ColumnAttribute(4, "", "SyncType", "SyncType", "SyncType", "VarChar", 20, -1, true, false, false, false, 1, 1, false, false, false)]
        public string SyncType
        {
            get
            {
                return this.m_SyncType;
            }
            set
            {
                // SyncType is also one of the child join columns, so changing it changes which
                // tasks belong to this definition.
                if (this.m_SyncType == value) return;
                string autoFillValue = this.m_SyncType;
                base.OnPropertyValueChanging(this, "SyncType", autoFillValue, value);
                this.m_SyncType = value;
                base.OnPropertyValueChanged(this, "SyncType", autoFillValue, value);
            }
        }


        /// <summary>
        /// 表分组标记
        /// </summary>
        [ColumnAttribute(5, "", "TableGroup", "TableGroup", "TableGroup", "VarChar", 10, -1, false, false, false, false, 1, 1, false, false, false)]
        public string TableGroup
        {
            get
            {
                return this.m_TableGroup;
            }
            set
            {
                if (this.m_TableGroup == value) return;
                string autoFillValue = this.m_TableGroup;
                base.OnPropertyValueChanging(this, "TableGroup", autoFillValue, value);
                this.m_TableGroup = value;
                base.OnPropertyValueChanged(this, "TableGroup", autoFillValue, value);
            }
        }


        /// <summary>
        /// 表描述
        /// </summary>
        [ColumnAttribute(6, "", "TableDescript", "TableDescript", "TableDescript", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false)]
        public string TableDescript
        {
            get
            {
                return this.m_TableDescript;
            }
            set
            {
                if (this.m_TableDescript == value) return;
                string autoFillValue = this.m_TableDescript;
                base.OnPropertyValueChanging(this, "TableDescript", autoFillValue, value);
                this.m_TableDescript = value;
                base.OnPropertyValueChanged(this, "TableDescript", autoFillValue, value);
            }
        }


        /// <summary>
        /// 分页大小
        /// </summary>
        [ColumnAttribute(7, "", "PageSize", "PageSize", "PageSize", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false)]
        public int PageSize
        {
            get
            {
                return this.m_PageSize;
            }
            set
            {
                // The int comparison means that setting 0 on a fresh entity raises nothing,
                // because 0 is already the default value.
                if (this.m_PageSize == value) return;
                int autoFillValue = this.m_PageSize;
                base.OnPropertyValueChanging(this, "PageSize", autoFillValue, value);
                this.m_PageSize = value;
                base.OnPropertyValueChanged(this, "PageSize", autoFillValue, value);
            }
        }

        /// <summary>
        /// 分页定义字段
        /// </summary>
        [ColumnAttribute(8, "", "KeyField", "KeyField", "KeyField", "VarChar", 100, -1, false, false, true, false, 1, 1, false, false, false)]
        public string KeyField
        {
            get
            {
                return this.m_KeyField;
            }
            set
            {
                // KeyField follows the same pattern. The documented rule that PKFields must
                // contain this field is not checked anywhere in these setters.
                if (this.m_KeyField == value) return;
                string autoFillValue = this.m_KeyField;
                base.OnPropertyValueChanging(this, "KeyField", autoFillValue, value);
                this.m_KeyField = value;
                base.OnPropertyValueChanged(this, "KeyField", autoFillValue, value);
            }
        }

        /// <summary>
        /// 主键字段列表，使用逗号分隔。主键字段必须包含分页定义字段。
        /// </summary>
        [ColumnAttribute(9, "", "PKFields", "PKFields", "PKFields", "VarChar", 200, -1, false, false, true, false, 1, 1, false, false, false)]
        public string PKFields
        {
            get
            {
                return this.m_PKFields;
            }
            set
            {
                // PKFields is stored as a single comma-separated string exactly as given. The
                // setter does no parsing or validation.
                if (this.m_PKFields == value) return;
                string autoFillValue = this.m_PKFields;
                base.OnPropertyValueChanging(this, "PKFields", autoFillValue, value);
                this.m_PKFields = value;
                base.OnPropertyValueChanged(this, "PKFields", autoFillValue, value);
            }
        }


        /// <summary>
        /// 同步周期
        /// </summary>
        [ColumnAttribute(10, "", "SyncCycle", "SyncCycle", "SyncCycle", "VarChar", 250, -1, false, false, true, false, 1, 1, false, false, false)]
        public string SyncCycle
        {
            get
            {
                return this.m_SyncCycle;
            }
            set
            {
                if (this.m_SyncCycle == value) return;
                string autoFillValue = this.m_SyncCycle;
                base.OnPropertyValueChanging(this, "SyncCycle", autoFillValue, value);
                this.m_SyncCycle = value;
                base.OnPropertyValueChanged(this, "SyncCycle", autoFillValue, value);
            }
        }


        /// <summary>
        /// 允许重新提交申请
        /// </summary>
        [ColumnAttribute(11, "", "AllowResend", "AllowResend", "AllowResend", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false)]
        public bool AllowResend
        {
            get
            {
                return this.m_AllowResend;
            }
            set
            {
                // For a bool the guard means that only a real flip between true and false raises
                // the notifications.
                if (this.m_AllowResend == value) return;
                bool autoFillValue = this.m_AllowResend;
                base.OnPropertyValueChanging(this, "AllowResend", autoFillValue, value);
                this.m_AllowResend = value;
                base.OnPropertyValueChanged(this, "AllowResend", autoFillValue, value);
            }
        }


        /// <summary>
        /// 最近一次同步的时间
        /// </summary>
        [ColumnAttribute(12, "", "LastSyncTime", "LastSyncTime", "LastSyncTime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false)]
        public System.DateTime LastSyncTime
        {
            get
            {
                return this.m_LastSyncTime;
            }
            set
            {
                // DateTime equality compares ticks only, so two values that differ only in their
                // Kind count as equal, and assigning one over the other raises no notifications.
                if (this.m_LastSyncTime == value) return;
                System.DateTime autoFillValue = this.m_LastSyncTime;
                base.OnPropertyValueChanging(this, "LastSyncTime", autoFillValue, value);
                this.m_LastSyncTime = value;
                base.OnPropertyValueChanged(this, "LastSyncTime", autoFillValue, value);
            }
        }


        #region 本表外键定义集合属性

        /// <summary>

        /// 应用系统用户
        /// 
        /// 父实体类为 NordeTia.Entity.SAUser
        ///对应父实体数据表： SAUser
        /// 
        /// 其类型为外键关系类型。
        /// 表同步定义 拥有 应用系统用户 父实体

        /// </summary>

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ALLATRO.Persistence.FKColumnPairAttribute(1, "UserCode", "UserCode")]
        public SAUser UserRef
        {
            get
            {
                // On a read, the getter stamps the parent with the name "UserRef" if it has no
                // name yet, so the parent object records which property holds it. A name that is
                // already set is left unchanged.
                if (this.m_UserRef != null && this.m_UserRef.PropertyNameAsChild == null)
                { this.m_UserRef.PropertyNameAsChild = "UserRef"; }
                return this.m_UserRef;
            }
            set
            {
                // Assigning a user goes through the UserCode property, so the key change raises
                // the usual notifications before the reference is stored. For example, assigning a
                // user with code "U1" sets UserCode to "U1" first. Assigning null clears the
                // reference but keeps the current UserCode.
                if (value != null)
                {
                    this.UserCode = value.UserCode;
                }
                this.m_UserRef = value;
            }
        }
        /// <summary>
        /// 获取指定的对象父类的方法。
        /// 
        /// 父实体类为 NordeTia.Entity.SAUser
        ///对应父实体数据表： SAUser
        /// 
        /// 其类型为外键关系类型。
        ///本表 表同步定义 拥有 应用系统用户 父实体。
        /// </summary>
        public SAUser GetUserRef()
        {
            // GetFKProperty is called only when no parent is cached. The field is returned
            // afterwards as that call left it, and unlike the UserRef getter, this method does not
            // stamp PropertyNameAsChild.
            if (this.m_UserRef == null)
            { this.GetFKProperty("UserRef"); }
            return this.m_UserRef;
        }


        /// <summary>

        /// 系统可同步表定义
        /// 
        /// 父实体类为 NordeTia.Entity.SysSyncTable
        ///对应父实体数据表： SysSyncTable
        /// 
        /// 其类型为外键关系类型。
        /// 表同步定义 拥有 系统可同步表定义 父实体

        /// </summary>

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [ALLATRO.Persistence.FKColumnPairAttribute(2, "TableName", "TableName")]
        public SysSyncTable TableRef
        {
            get
            {
                // This mirrors the UserRef getter: it stamps the name "TableRef" on the parent on
                // first read when the parent has no name.
                if (this.m_TableRef != null && this.m_TableRef.PropertyNameAsChild == null)
                { this.m_TableRef.PropertyNameAsChild = "TableRef"; }
                return this.m_TableRef;
            }
            set
            {
                // Assigning a table copies its TableName into this entity through the TableName
                // setter, so notifications fire. Assigning null keeps the current TableName.
                if (value != null)
                {
                    this.TableName = value.TableName;
                }
                this.m_TableRef = value;
            }
        }
        /// <summary>
        /// 获取指定的对象父类的方法。
        /// 
        /// 父实体类为 NordeTia.Entity.SysSyncTable
        ///对应父实体数据表： SysSyncTable
        /// 
        /// 其类型为外键关系类型。
        ///本表 表同步定义 拥有 系统可同步表定义 父实体。
        /// </summary>
        public SysSyncTable GetTableRef()
        {
            // Lookup happens only when m_TableRef is null, and a cached table is returned as is
            // even if TableName has changed since it was cached.
            if (this.m_TableRef == null)
            { this.GetFKProperty("TableRef"); }
            return this.m_TableRef;
        }

        #endregion

        #region 本表外键定义子属性

        /// <summary>
        /// 同步任务
        /// 
        /// 子类 （关系类型为外键关系类型）的类名为 SysSyncTask
        ///对应数据表： SysSyncTask
        ///存放本表对象数据集合的属性名为 this.TaskList
        /// 
        /// 其关系定义为：
        ///［表同步定义 拥有 同步任务 子实体］

        /// </summary>

        [ALLATRO.Persistence.FKColumnPairAttribute(3, "SyncBound", "SyncBound")]
        [ALLATRO.Persistence.FKColumnPairAttribute(4, "UserCode", "UserCode")]
        [ALLATRO.Persistence.FKColumnPairAttribute(2, "TableName", "TableName")]
        [ALLATRO.Persistence.FKColumnPairAttribute(5, "SyncType", "SyncType")]
        [System.Xml.Serialization.XmlArray("TaskList")]
        [System.Xml.Serialization.XmlArrayItem("SysSyncTask", typeof(SysSyncTask))]
        public PersistenceCollection<SysSyncTask> TaskList
        {
            // Children are matched on the TableName, SyncBound, UserCode and SyncType pairs,
            // ordered 2 to 5 in the attributes. On XML serialization, the items appear under a
            // TaskList element as SysSyncTask entries.
            get
            {
                // Lazy creation means this getter never returns null, even after the setter has
                // stored null.
                if (m_TaskList == null) m_TaskList = new PersistenceCollection<SysSyncTask>();
                // The parent is assigned only when it is missing, so a collection that already has
                // an owner keeps that owner.
                if (m_TaskList.Parent == null) m_TaskList.Parent = this;
                // The child property name is stamped once, and only if the collection does not
                // have one yet.
                if (m_TaskList.PropertyNameAsChild == null)
                    m_TaskList.PropertyNameAsChild = "TaskList";
                return m_TaskList;
            }
            set
            {
                // The setter stores the given collection without setting its parent or name. The
                // next read of TaskList fills in whichever of those is missing, or creates a new
                // empty collection if null was stored.
                this.m_TaskList = value;
            }
        }

        #endregion


        #region 非持久的属性字段

        /// <summary>
        /// TaskOrder has no column attribute and raises no notifications, so changing it does not
        /// go through the change tracking that the mapped properties use.
        /// </summary>
        private int _TaskOrder = 0;
        public int TaskOrder
        {
            get
            {
                return _TaskOrder;
            }
            set
            {
                _TaskOrder = value;
            }
        }

        /// <summary>
        /// As an explicit implementation, this member is reachable only through an ISysSyncDefine
        /// reference, and it reads and writes the base class's IsSelected.
        /// </summary>
        bool ISysSyncDefine.IsSelected
        {
            get
            {
                return base.IsSelected;
            }
            set
            {
                base.IsSelected = value;
            }
        }

        /// <summary>
        /// Reachable only through an ISncBasiceEntity reference, this method returns whatever the
        /// base class's GetXml produces.
        /// </summary>
        string ISncBasiceEntity.GetXml()
        {
            return base.GetXml();
        }

        #endregion
    }
}
