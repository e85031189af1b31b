/*
 * Holds one persisted approval action row. Each column has a private field, a public property
 * whose setter calls change hooks around the assignment, and a string constant naming that column.
 * The same constants serve as the property name passed to the hooks and as the column name
 * FillEntity reads from an IDataReader, so a row becomes a new entity through the ordinary
 * setters. The related approval process is cached in a separate field. Assigning it copies its
 * ProcessID into this entity, while GetApprovalProcessRef asks GetFKProperty to fill that field
 * when it is empty. ActionStatus puts a typed enum view over the raw Status string.
 */
namespace AM.Entity
{
    using System;

    #region 审批操作

    /// <summary>
    ///     AMApprovalAction ordinary entity 
    ///     审批操作
    /// </summary>
    [Serializable]
    [ALLATRO.Persistence.Table("TORLALIO", "AMApprovalAction", "AMApprovalAction", "MsSqlServer", "审批操作", true)]
    public class AMApprovalAction : ALLATRO.Persistence.PersistenceEntity, ALLATRO.Persistence.IReaderFillable<AMApprovalAction>
    {
        #region Constants and Fields

        /// <summary>
        /// Entity name string that matches the class name and the names given in the Table
        /// attribute, so a rename has to keep all of them in step.
        /// </summary>
        public const string OBJECT_NAME = "AMApprovalAction";

        /// <summary>
        ///     ApprovalActionNo
        /// </summary>
        public const string AMApprovalAction_ApprovalActionNo = "ApprovalActionNo";

        /// <summary>
        ///     ApprovalItemCode
        /// </summary>
        public const string AMApprovalAction_ApprovalItemCode = "ApprovalItemCode";

        /// <summary>
        ///     ProcessID
        /// </summary>
        public const string AMApprovalAction_ProcessID = "ProcessID";

        /// <summary>
        ///     ApprovalSeq
        /// </summary>
        public const string AMApprovalAction_ApprovalSeq = "ApprovalSeq";

        /// <summary>
        ///     ApprovalLevel
        /// </summary>
        public const string AMApprovalAction_ApprovalLevel = "ApprovalLevel";

        /// <summary>
        ///     FunctionId
        /// </summary>
        public const string AMApprovalAction_FunctionId = "FunctionId";

        /// <summary>
        ///     BizReferenceID
        /// </summary>
        public const string AMApprovalAction_BizReferenceID = "BizReferenceID";

        /// <summary>
        ///     ApprovalUser
        /// </summary>
        public const string AMApprovalAction_ApprovalUser = "ApprovalUser";

        /// <summary>
        ///     ApprovalDate
        /// </summary>
        public const string AMApprovalAction_ApprovalDate = "ApprovalDate";

        /// <summary>
        ///     Status
        /// </summary>
        public const string AMApprovalAction_Status = "Status";

        /// <summary>
        ///     ApprovalRemark
        /// </summary>
        public const string AMApprovalAction_ApprovalRemark = "ApprovalRemark";

        /// <summary>
        ///     ApprovalType
        /// </summary>
        public const string AMApprovalAction_ApprovalType = "ApprovalType";

        /// <summary>
        ///     ExtendField1
        /// </summary>
        public const string AMApprovalAction_ExtendField1 = "ExtendField1";

        /// <summary>
        ///     ExtendField2
        /// </summary>
        public const string AMApprovalAction_ExtendField2 = "ExtendField2";

        /// <summary>
        ///     ExtendField3
        /// </summary>
        public const string AMApprovalAction_ExtendField3 = "ExtendField3";

        /// <summary>
        ///     ControlCompany
        /// </summary>
        public const string AMApprovalAction_ControlCompany = "ControlCompany";

        /// <summary>
        ///     ControlOffice
        /// </summary>
        public const string AMApprovalAction_ControlOffice = "ControlOffice";

        /// <summary>
        ///     CreateUser
        /// </summary>
        public const string AMApprovalAction_CreateUser = "CreateUser";

        /// <summary>
        ///     CreateDatetime
        /// </summary>
        public const string AMApprovalAction_CreateDatetime = "CreateDatetime";

        /// <summary>
        ///     LastUpdateUser
        /// </summary>
        public const string AMApprovalAction_LastUpdateUser = "LastUpdateUser";

        /// <summary>
        ///     LastUpdateDatetime
        /// </summary>
        public const string AMApprovalAction_LastUpdateDatetime = "LastUpdateDatetime";

        /// <summary>
        ///     DataTimeStamp
        /// </summary>
        public const string AMApprovalAction_DataTimeStamp = "DataTimeStamp";
        #endregion
        #region Constructors and Destructor

        /// <summary>
        ///     构造函数
        /// </summary>
        public AMApprovalAction()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     审批操作编号
        /// </summary>
        [ALLATRO.Persistence.Column(1, "RowId", "ApprovalActionNo", "ApprovalActionNo", "审批操作编号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._表字段编号)]
        public int ApprovalActionNo
        {
            // Getters only return the backing field, with no loading or conversion on read, so a
            // fresh instance reports 0 here until a setter or FillEntity assigns a value.
            get
            {
                return this.m_ApprovalActionNo;
            }
            // The setter does no validation beyond the equality check that follows; any value of
            // the declared type is stored.
            set
            {
                // Assigning the current value again returns here, so neither hook fires; for this
                // int, writing 0 into a new instance is such a no-op because the field already
                // defaults to 0.
                if (this.m_ApprovalActionNo == value) return;
                // The previous value is captured before the assignment so both hooks receive the
                // same old and new pair.
                var oldValue = this.m_ApprovalActionNo;
                // Runs before the field changes, so anything the hook inspects on this entity
                // still sees the old value; the column-name constant is passed as the property
                // name.
                OnPropertyValueChanging(this, AMApprovalAction_ApprovalActionNo, oldValue, value);
                this.m_ApprovalActionNo = value;
                // Runs after the field holds the new value. Every property setter in this class
                // repeats this Changing, assign, Changed sequence, so a newly added property
                // should copy it if it is to be reported the same way.
                OnPropertyValueChanged(this, AMApprovalAction_ApprovalActionNo, oldValue, value);
            }
        }

        /// <summary>
        ///     审批项目代码
        /// </summary>
        [ALLATRO.Persistence.Column(2, "Code", "ApprovalItemCode", "ApprovalItemCode", "审批项目代码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ApprovalItemCode
        {
            get
            {
                return this.m_ApprovalItemCode;
            }
            set
            {
                // For strings this == compares contents, not references, so assigning an equal
                // copy is ignored and null over null is ignored too, while null versus empty
                // string counts as a change.
                if (this.m_ApprovalItemCode == value) return;
                var oldValue = this.m_ApprovalItemCode;
                OnPropertyValueChanging(this, AMApprovalAction_ApprovalItemCode, oldValue, value);
                this.m_ApprovalItemCode = value;
                OnPropertyValueChanged(this, AMApprovalAction_ApprovalItemCode, oldValue, value);
            }
        }

        /// <summary>
        ///     审批过程定义编号
        /// </summary>
        [ALLATRO.Persistence.Column(3, "RowGuid", "ProcessID", "ProcessID", "审批过程定义编号", "VarChar", 50, -1, false, true, true, false, 0, 0, true, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编号)]
        public string ProcessID
        {
            get
            {
                return this.m_ProcessID;
            }
            set
            {
                // Changing ProcessID here does not touch m_ApprovalProcessRef, because the link
                // runs only from the reference setter toward this field. A cached process may
                // therefore keep a different ProcessID after this assignment.
                if (this.m_ProcessID == value) return;
                var oldValue = this.m_ProcessID;
                OnPropertyValueChanging(this, AMApprovalAction_ProcessID, oldValue, value);
                this.m_ProcessID = value;
                OnPropertyValueChanged(this, AMApprovalAction_ProcessID, oldValue, value);
            }
        }

        /// <summary>
        ///     审批顺序
        /// </summary>
        [ALLATRO.Persistence.Column(4, "", "ApprovalSeq", "ApprovalSeq", "审批顺序", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public int ApprovalSeq
        {
            get
            {
                return this.m_ApprovalSeq;
            }
            set
            {
                if (this.m_ApprovalSeq == value) return;
                var oldValue = this.m_ApprovalSeq;
                OnPropertyValueChanging(this, AMApprovalAction_ApprovalSeq, oldValue, value);
                this.m_ApprovalSeq = value;
                OnPropertyValueChanged(this, AMApprovalAction_ApprovalSeq, oldValue, value);
            }
        }

        /// <summary>
        ///     审批级别
        /// </summary>
        [ALLATRO.Persistence.Column(5, "", "ApprovalLevel", "ApprovalLevel", "审批级别", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ApprovalLevel
        {
            get
            {
                return this.m_ApprovalLevel;
            }
            set
            {
                if (this.m_ApprovalLevel == value) return;
                var oldValue = this.m_ApprovalLevel;
                OnPropertyValueChanging(this, AMApprovalAction_ApprovalLevel, oldValue, value);
                this.m_ApprovalLevel = value;
                OnPropertyValueChanged(this, AMApprovalAction_ApprovalLevel, oldValue, value);
            }
        }

        /// <summary>
        ///     功能权限Id
        /// </summary>
        [ALLATRO.Persistence.Column(6, "", "FunctionId", "FunctionId", "功能权限Id", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string FunctionId
        {
            get
            {
                return this.m_FunctionId;
            }
            set
            {
                if (this.m_FunctionId == value) return;
                var oldValue = this.m_FunctionId;
                OnPropertyValueChanging(this, AMApprovalAction_FunctionId, oldValue, value);
                this.m_FunctionId = value;
                OnPropertyValueChanged(this, AMApprovalAction_FunctionId, oldValue, value);
            }
        }

        /// <summary>
        ///     业务单据编号
        /// </summary>
        [ALLATRO.Persistence.Column(7, "单据编号", "BizReferenceID", "BizReferenceID", "业务单据编号", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string BizReferenceID
        {
            get
            {
                return this.m_BizReferenceID;
            }
            set
            {
                if (this.m_BizReferenceID == value) return;
                var oldValue = this.m_BizReferenceID;
                OnPropertyValueChanging(this, AMApprovalAction_BizReferenceID, oldValue, value);
                this.m_BizReferenceID = value;
                OnPropertyValueChanged(this, AMApprovalAction_BizReferenceID, oldValue, value);
            }
        }

        /// <summary>
        ///     审批人
        /// </summary>
        [ALLATRO.Persistence.Column(8, "审批人", "ApprovalUser", "ApprovalUser", "审批人", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ApprovalUser
        {
            get
            {
                return this.m_ApprovalUser;
            }
            set
            {
                if (this.m_ApprovalUser == value) return;
                var oldValue = this.m_ApprovalUser;
                OnPropertyValueChanging(this, AMApprovalAction_ApprovalUser, oldValue, value);
                this.m_ApprovalUser = value;
                OnPropertyValueChanged(this, AMApprovalAction_ApprovalUser, oldValue, value);
            }
        }

        /// <summary>
        ///     审批日期
        /// </summary>
        [ALLATRO.Persistence.Column(9, "审批日期", "ApprovalDate", "ApprovalDate", "审批日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public DateTime ApprovalDate
        {
            get
            {
                // A new instance returns DateTime.MinValue here until a value is assigned.
                return this.m_ApprovalDate;
            }
            set
            {
                // DateTime == compares ticks only, so a value with the same ticks but a different
                // Kind counts as equal and the assignment is skipped.
                if (this.m_ApprovalDate == value) return;
                var oldValue = this.m_ApprovalDate;
                OnPropertyValueChanging(this, AMApprovalAction_ApprovalDate, oldValue, value);
                this.m_ApprovalDate = value;
                OnPropertyValueChanged(this, AMApprovalAction_ApprovalDate, oldValue, value);
            }
        }

        /// <summary>
        ///     批复状态
        /// </summary>
        [ALLATRO.Persistence.Column(10, "状态", "Status", "Status", "批复状态", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string Status
        {
            get
            {
                // Returns the raw string that ActionStatus parses; values written here directly
                // bypass the enum and need not be member names.
                return this.m_Status;
            }
            set
            {
                // Status changes, whether made directly or through ActionStatus, reach the hooks
                // under the Status column name; ActionStatus raises no notification of its own.
                if (this.m_Status == value) return;
                var oldValue = this.m_Status;
                OnPropertyValueChanging(this, AMApprovalAction_Status, oldValue, value);
                this.m_Status = value;
                OnPropertyValueChanged(this, AMApprovalAction_Status, oldValue, value);
            }
        }

        /// <summary>
        ///     审批意见
        /// </summary>
        [ALLATRO.Persistence.Column(11, "", "ApprovalRemark", "ApprovalRemark", "审批意见", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ApprovalRemark
        {
            get
            {
                return this.m_ApprovalRemark;
            }
            set
            {
                if (this.m_ApprovalRemark == value) return;
                var oldValue = this.m_ApprovalRemark;
                OnPropertyValueChanging(this, AMApprovalAction_ApprovalRemark, oldValue, value);
                this.m_ApprovalRemark = value;
                OnPropertyValueChanged(this, AMApprovalAction_ApprovalRemark, oldValue, value);
            }
        }

        /// <summary>
        ///     批复类型
        /// </summary>
        [ALLATRO.Persistence.Column(12, "状态", "ApprovalType", "ApprovalType", "批复类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ApprovalType
        {
            get
            {
                return this.m_ApprovalType;
            }
            set
            {
                if (this.m_ApprovalType == value) return;
                var oldValue = this.m_ApprovalType;
                OnPropertyValueChanging(this, AMApprovalAction_ApprovalType, oldValue, value);
                this.m_ApprovalType = value;
                OnPropertyValueChanged(this, AMApprovalAction_ApprovalType, oldValue, value);
            }
        }

        /// <summary>
        ///     扩展字段1
        /// </summary>
        [ALLATRO.Persistence.Column(13, "", "ExtendField1", "ExtendField1", "扩展字段1", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ExtendField1
        {
            // ExtendField1 to ExtendField3 are plain string slots with no logic attached in this
            // class beyond the shared setter pattern.
            get
            {
                return this.m_ExtendField1;
            }
            set
            {
                if (this.m_ExtendField1 == value) return;
                var oldValue = this.m_ExtendField1;
                OnPropertyValueChanging(this, AMApprovalAction_ExtendField1, oldValue, value);
                this.m_ExtendField1 = value;
                OnPropertyValueChanged(this, AMApprovalAction_ExtendField1, oldValue, value);
            }
        }

        /// <summary>
        ///     扩展字段2
        /// </summary>
        [ALLATRO.Persistence.Column(14, "", "ExtendField2", "ExtendField2", "扩展字段2", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ExtendField2
        {
            get
            {
                return this.m_ExtendField2;
            }
            set
            {
                if (this.m_ExtendField2 == value) return;
                var oldValue = this.m_ExtendField2;
                OnPropertyValueChanging(this, AMApprovalAction_ExtendField2, oldValue, value);
                this.m_ExtendField2 = value;
                OnPropertyValueChanged(this, AMApprovalAction_ExtendField2, oldValue, value);
            }
        }

        /// <summary>
        ///     扩展字段3
        /// </summary>
        [ALLATRO.Persistence.Column(15, "", "ExtendField3", "ExtendField3", "扩展字段3", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ExtendField3
        {
            get
            {
                return this.m_ExtendField3;
            }
            set
            {
                if (this.m_ExtendField3 == value) return;
                var oldValue = this.m_ExtendField3;
                OnPropertyValueChanging(this, AMApprovalAction_ExtendField3, oldValue, value);
                this.m_ExtendField3 = value;
                OnPropertyValueChanged(this, AMApprovalAction_ExtendField3, oldValue, value);
            }
        }

        /// <summary>
        ///     所属公司
        /// </summary>
        [ALLATRO.Persistence.Column(16, "Code", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ControlCompany
        {
            get
            {
                return this.m_ControlCompany;
            }
            set
            {
                if (this.m_ControlCompany == value) return;
                var oldValue = this.m_ControlCompany;
                OnPropertyValueChanging(this, AMApprovalAction_ControlCompany, oldValue, value);
                this.m_ControlCompany = value;
                OnPropertyValueChanged(this, AMApprovalAction_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        ///     所属办事处
        /// </summary>
        [ALLATRO.Persistence.Column(17, "Code", "ControlOffice", "ControlOffice", "所属办事处", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._一般编码)]
        public string ControlOffice
        {
            get
            {
                return this.m_ControlOffice;
            }
            set
            {
                if (this.m_ControlOffice == value) return;
                var oldValue = this.m_ControlOffice;
                OnPropertyValueChanging(this, AMApprovalAction_ControlOffice, oldValue, value);
                this.m_ControlOffice = value;
                OnPropertyValueChanged(this, AMApprovalAction_ControlOffice, oldValue, value);
            }
        }

        /// <summary>
        ///     创建用户
        /// </summary>
        [ALLATRO.Persistence.Column(18, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._创建用户)]
        public string CreateUser
        {
            get
            {
                return this.m_CreateUser;
            }
            set
            {
                // CreateUser and the other audit columns below are ordinary settable properties
                // here; nothing in this class fills them automatically.
                if (this.m_CreateUser == value) return;
                var oldValue = this.m_CreateUser;
                OnPropertyValueChanging(this, AMApprovalAction_CreateUser, oldValue, value);
                this.m_CreateUser = value;
                OnPropertyValueChanged(this, AMApprovalAction_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        ///     创建日期
        /// </summary>
        [ALLATRO.Persistence.Column(19, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._创建日期)]
        public DateTime CreateDatetime
        {
            get
            {
                return this.m_CreateDatetime;
            }
            set
            {
                if (this.m_CreateDatetime == value) return;
                var oldValue = this.m_CreateDatetime;
                OnPropertyValueChanging(this, AMApprovalAction_CreateDatetime, oldValue, value);
                this.m_CreateDatetime = value;
                OnPropertyValueChanged(this, AMApprovalAction_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        ///     修改用户
        /// </summary>
        [ALLATRO.Persistence.Column(20, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._修改用户)]
        public string LastUpdateUser
        {
            get
            {
                return this.m_LastUpdateUser;
            }
            set
            {
                if (this.m_LastUpdateUser == value) return;
                var oldValue = this.m_LastUpdateUser;
                OnPropertyValueChanging(this, AMApprovalAction_LastUpdateUser, oldValue, value);
                this.m_LastUpdateUser = value;
                OnPropertyValueChanged(this, AMApprovalAction_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        ///     修改日期
        /// </summary>
        [ALLATRO.Persistence.Column(21, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType._修改日期)]
        public DateTime LastUpdateDatetime
        {
            get
            {
                return this.m_LastUpdateDatetime;
            }
            set
            {
                if (this.m_LastUpdateDatetime == value) return;
                var oldValue = this.m_LastUpdateDatetime;
                OnPropertyValueChanging(this, AMApprovalAction_LastUpdateDatetime, oldValue, value);
                this.m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, AMApprovalAction_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        ///     数据时间戳
        /// </summary>
        [ALLATRO.Persistence.Column(22, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, ALLATRO.Persistence.FieldDomainType._时间戳)]
        public byte[] DataTimeStamp
        {
            get
            {
                // Returns the stored array itself, so a caller that edits its bytes changes this
                // entity's timestamp without passing through the setter or its hooks.
                return this.m_DataTimeStamp;
            }
            set
            {
                // For byte[] this == compares references, not contents. A different array with
                // identical bytes still counts as a change and fires both hooks, while the same
                // array instance is skipped.
                if (this.m_DataTimeStamp == value) return;
                var oldValue = this.m_DataTimeStamp;
                OnPropertyValueChanging(this, AMApprovalAction_DataTimeStamp, oldValue, value);
                this.m_DataTimeStamp = value;
                OnPropertyValueChanged(this, AMApprovalAction_DataTimeStamp, oldValue, value);
            }
        }

        #endregion

        #region 通过外键分组的属性

        /// <summary>
        ///     ApprovalProcessRef
        /// </summary>
        [ALLATRO.Persistence.FKColumnPair(3, "ProcessID", "ProcessID")]
        [System.Xml.Serialization.XmlIgnore]
        public AMApprovalProcess ApprovalProcessRef
        {
            get
            {
                // This getter never loads anything; it returns the cached process, or null if none
                // was assigned or loaded. On a read of a cached process whose PropertyNameAsChild
                // is still null, it tags it with this property's name and leaves a name that is
                // already set alone.
                if ((this.m_ApprovalProcessRef != null) && (this.m_ApprovalProcessRef.PropertyNameAsChild == null)) this.m_ApprovalProcessRef.PropertyNameAsChild = "ApprovalProcessRef";
                // Returns the same cached instance each time, so edits made through it affect the
                // object this entity holds.
                return this.m_ApprovalProcessRef;
            }
            set
            {
                // A null value skips the ProcessID copy, so clearing the reference leaves
                // ProcessID as it was.
                if (value != null)
                {
                    // Goes through the ProcessID setter, so the hooks fire for ProcessID when the
                    // value differs. This runs before the cache is replaced, so the hooks still
                    // see the old reference in m_ApprovalProcessRef.
                    this.ProcessID = value.ProcessID;
                }
                // The reference field is stored without any hook call, so only the ProcessID copy
                // is reported as a change.
                this.m_ApprovalProcessRef = value;
            }
        }

        /// <summary>
        ///     获取ApprovalProcessRef的一个实例,属性ApprovalProcessRef
        /// </summary>
        public AMApprovalProcess GetApprovalProcessRef()
        {
            // Unlike the property getter, this calls GetFKProperty with the property name when the
            // cache is empty; a cached value is returned without that call.
            if (this.m_ApprovalProcessRef == null) this.GetFKProperty("ApprovalProcessRef");
            // The field is read again after GetFKProperty, so the result is whatever it holds
            // then, which can still be null.
            return this.m_ApprovalProcessRef;
        }

        #endregion

        /// <summary>
        /// Typed view over Status. Reading parses the string into AMApprovalActionStatus, and
        /// writing stores the enum member's name back into Status.
        /// </summary>
        public AM.Entity.Types.AMApprovalActionStatus ActionStatus
        {
            get
            {
                var _status = Types.AMApprovalActionStatus.新增;
                // _status starts at 新增 and is reset to it in the catch, so that default holds on
                // every failure path.
                try
                {
                    // This Enum.Parse overload is case-sensitive and accepts a member name or a
                    // numeric string. A null Status throws ArgumentNullException, and an empty or
                    // unknown name throws ArgumentException. A numeric string such as "7" parses
                    // even when no member has that value.
                    _status = (Types.AMApprovalActionStatus)System.Enum.Parse(typeof(Types.AMApprovalActionStatus), this.Status);
                }
                catch
                {
                    // Any parse failure maps to 新增, so a null, empty or misspelled Status reads
                    // the same as a real 新增; for example, Status "abc" returns 新增 while Status
                    // itself stays "abc".
                    _status = Types.AMApprovalActionStatus.新增;
                }
                return _status;
            }
            set
            {
                // ToString yields the member name, which is written through the Status setter and
                // its hooks; a value with no named member is stored as its number.
                this.Status = value.ToString();
            }
        }

        /// <summary>
        /// Builds a new entity from the reader's current row and ignores the state of the instance
        /// it is called on. Every column is read by name using the constants above, so the reader
        /// must contain all 22 names, and a missing one makes the indexer throw. The approval
        /// process reference is not filled here.
        /// </summary>
        public AMApprovalAction FillEntity(System.Data.IDataReader reader)
        {
            // A fresh instance starts with default field values, so each setter below fires its
            // hooks only when the converted value differs from that default; for example, an
            // ApprovalSeq of 0 or a null string is skipped, while an ApprovalSeq of 3 fires both
            // hooks.
            var entity = new AMApprovalAction();
            // Each value passes through ConvertHelper.ConvertTo for the property's own type before
            // assignment, and the assignments follow column order 1 to 22 of the Column
            // attributes.
            entity.ApprovalActionNo = ALLATRO.Persistence.ConvertHelper.ConvertTo<int>(reader[AMApprovalAction_ApprovalActionNo]);
            entity.ApprovalItemCode = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ApprovalItemCode]);
            // Setting ProcessID does not load the approval process; call GetApprovalProcessRef
            // afterwards when the related process is needed.
            entity.ProcessID = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ProcessID]);
            entity.ApprovalSeq = ALLATRO.Persistence.ConvertHelper.ConvertTo<int>(reader[AMApprovalAction_ApprovalSeq]);
            entity.ApprovalLevel = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ApprovalLevel]);
            entity.FunctionId = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_FunctionId]);
            entity.BizReferenceID = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_BizReferenceID]);
            entity.ApprovalUser = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ApprovalUser]);
            entity.ApprovalDate = ALLATRO.Persistence.ConvertHelper.ConvertTo<DateTime>(reader[AMApprovalAction_ApprovalDate]);
            // The raw Status string is stored as read, with no check that it names an
            // AMApprovalActionStatus member; ActionStatus deals with that on read.
            entity.Status = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_Status]);
            entity.ApprovalRemark = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ApprovalRemark]);
            entity.ApprovalType = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ApprovalType]);
            entity.ExtendField1 = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ExtendField1]);
            entity.ExtendField2 = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ExtendField2]);
            entity.ExtendField3 = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ExtendField3]);
            entity.ControlCompany = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ControlCompany]);
            entity.ControlOffice = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_ControlOffice]);
            entity.CreateUser = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_CreateUser]);
            entity.CreateDatetime = ALLATRO.Persistence.ConvertHelper.ConvertTo<DateTime>(reader[AMApprovalAction_CreateDatetime]);
            entity.LastUpdateUser = ALLATRO.Persistence.ConvertHelper.ConvertTo<string>(reader[AMApprovalAction_LastUpdateUser]);
            entity.LastUpdateDatetime = ALLATRO.Persistence.ConvertHelper.ConvertTo<DateTime>(reader[AMApprovalAction_LastUpdateDatetime]);
            // Because the DataTimeStamp setter compares references and the fresh field is null,
            // any non-null array returned here fires the hooks.
            entity.DataTimeStamp = ALLATRO.Persistence.ConvertHelper.ConvertTo<byte[]>(reader[AMApprovalAction_DataTimeStamp]);
            // The returned entity is a different object from the one FillEntity was called on, so
            // callers must use the return value.
            return entity;
        }

        #region Fields

        /// <summary>
        ///     审批操作编号
        /// </summary>
        private int m_ApprovalActionNo;

        /// <summary>
        ///     审批项目代码
        /// </summary>
        private string m_ApprovalItemCode;

        /// <summary>
        ///     审批过程定义编号
        /// </summary>
        private string m_ProcessID;

        /// <summary>
        ///     审批顺序
        /// </summary>
        private int m_ApprovalSeq;

        /// <summary>
        ///     审批级别
        /// </summary>
        private string m_ApprovalLevel;

        /// <summary>
        ///     功能权限Id
        /// </summary>
        private string m_FunctionId;

        /// <summary>
        ///     业务单据编号
        /// </summary>
        private string m_BizReferenceID;

        /// <summary>
        ///     审批人
        /// </summary>
        private string m_ApprovalUser;

        /// <summary>
        ///     审批日期
        /// </summary>
        private DateTime m_ApprovalDate;

        /// <summary>
        ///     批复状态
        /// </summary>
        private string m_Status;

        /// <summary>
        ///     审批意见
        /// </summary>
        private string m_ApprovalRemark;

        /// <summary>
        ///     批复类型
        /// </summary>
        private string m_ApprovalType;

        /// <summary>
        ///     扩展字段1
        /// </summary>
        private string m_ExtendField1;

        /// <summary>
        ///     扩展字段2
        /// </summary>
        private string m_ExtendField2;

        /// <summary>
        ///     扩展字段3
        /// </summary>
        private string m_ExtendField3;

        /// <summary>
        ///     所属公司
        /// </summary>
        private string m_ControlCompany;

        /// <summary>
        ///     所属办事处
        /// </summary>
        private string m_ControlOffice;

        /// <summary>
        ///     创建用户
        /// </summary>
        private string m_CreateUser;

        /// <summary>
        ///     创建日期
        /// </summary>
        private DateTime m_CreateDatetime;

        /// <summary>
        ///     修改用户
        /// </summary>
        private string m_LastUpdateUser;

        /// <summary>
        ///     修改日期
        /// </summary>
        private DateTime m_LastUpdateDatetime;

        /// <summary>
        ///     数据时间戳
        /// </summary>
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Cached related process, written by the ApprovalProcessRef setter or during
        /// GetApprovalProcessRef. The XmlIgnore attribute sits on the property, not on this field.
        /// </summary>
        private AM.Entity.AMApprovalProcess m_ApprovalProcessRef;

        #endregion
    }

    #endregion
}
