/*
 * Maps one employee record onto a persistence entity. Each column has a string-name constant, a
 * backing field and a property whose setter calls the base class's changing and changed hooks
 * around the assignment, passing that constant. The constructor that takes an ID sets EmployeeID
 * first and only then calls the base Retrieve. FieldValidity gathers readable error strings rather
 * than throwing, and compares dates against GetServerDatetime. Reference properties cache a
 * related object and copy its key into the matching scalar column when assigned, and the Get...Ref
 * methods ask the base for the object by property name when the cache is empty; the two child
 * collections are created on first read and tagged with this object as parent.
 */
using System;

using System.Collections.Generic;



using System.Xml.Serialization;

using ALLATRO.Persistence;
using G2.Session;
using G2.Glob;

namespace BRAMENEX.Entity
{
    /// <summary>
    /// 员工信息的实体类
    /// </summary>
    [Serializable]
    [Table(DataBases.TORLALIO, "OGEmployees", "OGEmployees",DataBaseEngineType.MsSqlServer,"员工信息",true)]
    public class OGEmployees : PersistenceEntity
    {
        /// <summary>
        /// 对象名称
        /// </summary>
        public const string OBJECT_NAME = "OGEmployees";

        /// <summary>
        /// 员工代码
        /// </summary>
        public const string OGEmployees_EmployeeID = "EmployeeID";

        /// <summary>
        /// OUID
        /// </summary>
        public const string OGEmployees_OUID = "OUID";

        /// <summary>
        /// 所属公司代码
        /// </summary>
        public const string OGEmployees_CompanyCode = "CompanyCode";
        
        /// <summary>
        /// 所属部门
        /// </summary>
        public const string OGEmployees_OfficeCode = "OfficeCode";
        
        /// <summary>
        /// 主管经理
        /// </summary>
        public const string OGEmployees_TermLeader = "TermLeader";
        
        /// <summary>
        /// 姓名
        /// </summary>
        public const string OGEmployees_Name = "Name";
        
        /// <summary>
        /// 身份证号
        /// </summary>
        public const string OGEmployees_ID = "ID";
        
        /// <summary>
        /// 职务
        /// </summary>
        public const string OGEmployees_Title = "Title";
        
        /// <summary>
        /// 称呼
        /// </summary>
        public const string OGEmployees_TitleOfCourtesy = "TitleOfCourtesy";
        
        /// <summary>
        /// 生日
        /// </summary>
        public const string OGEmployees_BirthDate = "BirthDate";
        
        /// <summary>
        /// 家庭住址
        /// </summary>
        public const string OGEmployees_Address = "Address";
        
        /// <summary>
        /// 电子邮件
        /// </summary>
        public const string OGEmployees_EMail = "EMail";
        
        /// <summary>
        /// 电话
        /// </summary>
        public const string OGEmployees_Photo = "Photo";
        
        /// <summary>
        /// 移动电话
        /// </summary>
        public const string OGEmployees_Mobile = "Mobile";
        
        /// <summary>
        /// 联系地址
        /// </summary>
        public const string OGEmployees_Notes = "Notes";
        
        /// <summary>
        /// 兴趣
        /// </summary>
        public const string OGEmployees_Extension = "Extension";
        
        /// <summary>
        /// 是系统操作用户
        /// </summary>
        public const string OGEmployees_IsSystemUser = "IsSystemUser";
        
        /// <summary>
        /// 系统用户代码
        /// </summary>
        public const string OGEmployees_UserCode = "UserCode";
        
        /// <summary>
        /// 学历
        /// </summary>
        public const string OGEmployees_EducationLevel = "EducationLevel";
        
        /// <summary>
        /// 技术职称
        /// </summary>
        public const string OGEmployees_TechnicalLevel = "TechnicalLevel";
        
        /// <summary>
        /// 入职时间
        /// </summary>
        public const string OGEmployees_EntryTime = "EntryTime";
        
        /// <summary>
        /// 离职时间
        /// </summary>
        public const string OGEmployees_DepartureTme = "DepartureTme";
        
        /// <summary>
        /// 家庭状况
        /// </summary>
        public const string OGEmployees_FamilyStatus = "FamilyStatus";
        
        /// <summary>
        /// 在职状态
        /// </summary>
        public const string OGEmployees_PostsStatus = "PostsStatus";
        
        /// <summary>
        /// 数据状态
        /// </summary>
        public const string OGEmployees_Status = "Status";
        
        /// <summary>
        /// 备注
        /// </summary>
        public const string OGEmployees_Remark = "Remark";
        
        /// <summary>
        /// 审核人
        /// </summary>
        public const string OGEmployees_ApprovalUser = "ApprovalUser";
        
        /// <summary>
        /// 审核日期
        /// </summary>
        public const string OGEmployees_ApprovalDatetime = "ApprovalDatetime";
        
        /// <summary>
        /// 创建日期
        /// </summary>
        public const string OGEmployees_CreateDatetime = "CreateDatetime";
        
        /// <summary>
        /// 创建用户
        /// </summary>
        public const string OGEmployees_CreateUser = "CreateUser";
        
        /// <summary>
        /// 修改日期
        /// </summary>
        public const string OGEmployees_LastUpdateDatetime = "LastUpdateDatetime";
        
        /// <summary>
        /// 修改用户
        /// </summary>
        public const string OGEmployees_LastUpdateUser = "LastUpdateUser";
        
        /// <summary>
        /// 数据时间戳
        /// </summary>
        public const string OGEmployees_DataTimeStamp = "DataTimeStamp";
        
        /// <summary>
        /// private成员变量_员工代码
        /// </summary>
        private string m_EmployeeID;
        
        /// <summary>
        /// private成员变量_OUID
        /// </summary>
        private string m_OUID;
        
        /// <summary>
        /// private成员变量_所属公司代码
        /// </summary>
        private string m_CompanyCode;
        
        /// <summary>
        /// private成员变量_所属部门
        /// </summary>
        private string m_OfficeCode;
        
        /// <summary>
        /// private成员变量_主管经理
        /// </summary>
        private string m_TermLeader;
        
        /// <summary>
        /// private成员变量_姓名
        /// </summary>
        private string m_Name;
        
        /// <summary>
        /// private成员变量_身份证号
        /// </summary>
        private string m_ID;
        
        /// <summary>
        /// private成员变量_职务
        /// </summary>
        private string m_Title;
        
        /// <summary>
        /// private成员变量_称呼
        /// </summary>
        private string m_TitleOfCourtesy;
        
        /// <summary>
        /// private成员变量_生日
        /// </summary>
        private DateTime m_BirthDate;
        
        /// <summary>
        /// private成员变量_家庭住址
        /// </summary>
        private string m_Address;
        
        /// <summary>
        /// private成员变量_电子邮件
        /// </summary>
        private string m_EMail;
        
        /// <summary>
        /// private成员变量_电话
        /// </summary>
        private string m_Photo;
        
        /// <summary>
        /// private成员变量_移动电话
        /// </summary>
        private string m_Mobile;
        
        /// <summary>
        /// private成员变量_联系地址
        /// </summary>
        private string m_Notes;
        
        /// <summary>
        /// private成员变量_兴趣
        /// </summary>
        private string m_Extension;
        
        /// <summary>
        /// private成员变量_是系统操作用户
        /// </summary>
        private bool m_IsSystemUser;
        
        /// <summary>
        /// private成员变量_系统用户代码
        /// </summary>
        private string m_UserCode;
        
        /// <summary>
        /// private成员变量_学历
        /// </summary>
        private string m_EducationLevel;
        
        /// <summary>
        /// private成员变量_技术职称
        /// </summary>
        private string m_TechnicalLevel;
        
        /// <summary>
        /// private成员变量_入职时间
        /// </summary>
        private DateTime m_EntryTime;
        
        /// <summary>
        /// private成员变量_离职时间
        /// </summary>
        private DateTime m_DepartureTme;
        
        /// <summary>
        /// private成员变量_家庭状况
        /// </summary>
        private string m_FamilyStatus;
        
        /// <summary>
        /// private成员变量_在职状态
        /// </summary>
        private string m_PostsStatus;
        
        /// <summary>
        /// private成员变量_数据状态
        /// </summary>
        private string m_Status;
        
        /// <summary>
        /// private成员变量_备注
        /// </summary>
        private string m_Remark;
        
        /// <summary>
        /// private成员变量_审核人
        /// </summary>
        private string m_ApprovalUser;
        
        /// <summary>
        /// private成员变量_审核日期
        /// </summary>
        private DateTime m_ApprovalDatetime;
        
        /// <summary>
        /// private成员变量_创建日期
        /// </summary>
        private DateTime m_CreateDatetime;
        
        /// <summary>
        /// private成员变量_创建用户
        /// </summary>
        private string m_CreateUser;
        
        /// <summary>
        /// private成员变量_修改日期
        /// </summary>
        private DateTime m_LastUpdateDatetime;
        
        /// <summary>
        /// private成员变量_修改用户
        /// </summary>
        private string m_LastUpdateUser;
        
        /// <summary>
        /// private成员变量_数据时间戳
        /// </summary>
        private byte[] m_DataTimeStamp;


        /// <summary>
        /// Cached title object behind TitleRef. It is null until it is assigned through TitleRef's
        /// setter or filled by the base lookup that GetTitleRef triggers. Setting Title directly
        /// does not touch this field, so the cached object may no longer match the Title string.
        /// </summary>
        private OGTitle m_TitleRef;
        

        /// <summary>
        /// Cached supervising employee behind TermLeaderRef, of this same class. Writing TermLeader
        /// directly leaves this field as it was.
        /// </summary>
        private OGEmployees m_TermLeaderRef;
        

        /// <summary>
        /// Cached office behind OfficeRef. When it is assigned through the property, its OfficeCode
        /// and CompanyCode are copied into this object's two matching columns.
        /// </summary>
        private OGOffice m_OfficeRef;
        

        /// <summary>
        /// Cached technical-level object behind TechnicalLevelRef. Assigning it through the
        /// property copies its TechnicalLevel value into the scalar TechnicalLevel column.
        /// </summary>
        private OGTechnicalLevel m_TechnicalLevelRef;
        

        /// <summary>
        /// Backing store for TrainingRecordList. It stays null until the property getter first
        /// runs, and that getter creates an empty collection.
        /// </summary>
        private PersistenceCollection<OGTrainingRecord> m_TrainingRecordList;
        

        /// <summary>
        /// Backing store for TermsList, a collection of this same entity type. Like the training
        /// list, it is created on the first read of its property.
        /// </summary>
        private PersistenceCollection<OGEmployees> m_TermsList;
        
        /// <summary>
        /// traget构造函数
        /// </summary>
        public OGEmployees(string employeeId)
        {
            // The ID is assigned through the property, not the field. The base change hooks
            // therefore fire when the ID is non-null, and the key is in place before Retrieve is
            // called on the next line. Swapping the two lines would call Retrieve while EmployeeID
            // is still null.
            this.EmployeeID = employeeId;
            // EmployeeID is the only field set before this call. Every other field still holds its
            // language default at this point: null strings and arrays, DateTime.MinValue dates,
            // and false for IsSystemUser.
            base.Retrieve();
        }

        /// <summary>
        /// DescriptionValue
        /// </summary>
        public override string DescriptionValue
        {
            // Returns Name unchanged. For an object built with the parameterless constructor it is
            // null until Name is set, and no fallback to EmployeeID is used.
            get { return this.Name; }
        }
        
        /// <summary>
        /// 对象校验部分字段有效性的方法，返回错误list，无错误时list为空
        /// </summary>
        /// <returns>错误描述Lit</returns>
        public override List<string> FieldValidity()
        {
            // Errors are collected instead of thrown, so one call reports every failed rule in the
            // order the checks appear. The returned list is never null, and an empty list means
            // every check passed.
            List<string> errorList = new List<string>();

            // string.IsNullOrEmpty treats whitespace as content, so a value of a single space
            // passes this check and every other text check below.
            if (string.IsNullOrEmpty(this.EmployeeID)) errorList.Add("员工编码没有生成.");
            if (string.IsNullOrEmpty(this.Name)) errorList.Add("员工姓名必须输入.");
            // This tests the ID property, the column named "ID", not EmployeeID. Both are
            // required, each by its own rule.
            if (string.IsNullOrEmpty(this.ID)) errorList.Add("员工身份证号必须输入.");

            // Only the Title string is tested. Nothing here confirms that TitleRef is set or that
            // a matching title object exists.
            if (string.IsNullOrEmpty(this.Title)) errorList.Add("员工职务必须输入.");
            // This passes when at least one of Mobile and Photo is non-empty. For example, an
            // empty Mobile with Photo filled passes, and leaving both empty adds a single error
            // rather than two.
            if (string.IsNullOrEmpty(this.Mobile) && string.IsNullOrEmpty(this.Photo)) errorList.Add("员工的电话或手机必须输入其一。");
            // As with Title, only the TechnicalLevel string is tested, not TechnicalLevelRef.
            if (string.IsNullOrEmpty(this.TechnicalLevel)) errorList.Add("员工的技术职称必须输入.");
            if (string.IsNullOrEmpty(this.EducationLevel)) errorList.Add("员工的学历必须输入.");
            // DateTime.MinValue is the default of an unset DateTime field, so this is how "not
            // entered" is detected. A value deliberately set to MinValue would also be reported as
            // missing.
            if (this.EntryTime == DateTime.MinValue) errorList.Add("必须输入员工入职时间");
            // Only the Date parts are compared, so an entry time later today passes and any time
            // tomorrow fails. An unset EntryTime is caught by the check above but not here,
            // because MinValue is never later than the server date, so an empty entry time yields
            // exactly one error.
            if (this.EntryTime.Date > this.GetServerDatetime().Date) errorList.Add("员工的入职时间比系统目前的时间还要大，输入不合理.");

            // PostsStatus is checked for emptiness only. The departure rule below depends on it
            // holding one exact literal.
            if (string.IsNullOrEmpty(this.PostsStatus)) errorList.Add("必须输入员工的在职状态.");
            // A departure time is required only when PostsStatus equals this exact literal. Any
            // other value, including the same word with extra spaces, skips the requirement. An
            // employee in any other status may have a departure time set without an error from
            // this rule.
            if (this.PostsStatus == "离职" && this.DepartureTme == DateTime.MinValue) errorList.Add("已经离职的员工，必须输入离职时间");
            // This runs whatever PostsStatus holds, and an unset DepartureTme (MinValue) never
            // trips it. GetServerDatetime is called again here, separately from the call in the
            // entry-time check.
            if (this.DepartureTme.Date > this.GetServerDatetime().Date) errorList.Add("员工离职日期比系统当前日期还要大，输入不合理。");

            // The method only reports problems; it changes no field of this object, so callers
            // decide what a non-empty list means.
            return errorList;
        }
        
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public OGEmployees()
        { }

        /// <summary>
        /// 员工代码
        /// </summary>
        [Column(1, "", "EmployeeID", "EmployeeID", "员工代码", "NVarChar",18,-1,true,false,false,false,1,1)]
        public string EmployeeID
        {
            // EmployeeID is the key the ID-taking constructor sets before Retrieve. It is also the
            // value TermLeaderRef's setter copies from a leader into TermLeader. It is null on an
            // object made with the parameterless constructor.
            get{return this.m_EmployeeID;}
            set
            {
                // String != compares content, so assigning an equal string does nothing and raises
                // neither hook. Null compared with null is equal too, so assigning null to an
                // unset field raises nothing. Every scalar setter below uses the same guard,
                // old-value capture and call order.
                if (this.m_EmployeeID != value)
                {               
                    // The old value is captured before assignment so that both base hooks receive
                    // the same old and new pair.
                    string oldValue=this.m_EmployeeID;
                    // Called while the field still holds the old value. The setter reads no result
                    // from this call, so the assignment proceeds unless the call throws.
                    base.OnPropertyValueChanging(this, OGEmployees_EmployeeID, oldValue, value);
                    this.m_EmployeeID = value;
                    // Called after the field holds the new value, so reading EmployeeID from
                    // within this call returns the new key.
                    base.OnPropertyValueChanged(this, OGEmployees_EmployeeID, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// OUID
        /// </summary>
        [Column(2, "", "OUID", "OUID", "OUID", "VarChar",10,-1,false,true,false,false,0,0)]
        public string OUID
        {
            get{return this.m_OUID;}
            set
            {
                // OUID is a plain string column with no reference property and no rule in
                // FieldValidity. Its setter follows the same guard-and-hooks pattern as
                // EmployeeID.
                if (this.m_OUID != value)
                {               
                    string oldValue=this.m_OUID;
                    base.OnPropertyValueChanging(this, OGEmployees_OUID, oldValue, value);
                    this.m_OUID = value;
                    base.OnPropertyValueChanged(this, OGEmployees_OUID, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 所属公司代码
        /// </summary>
        [Column(2, "Code", "CompanyCode", "CompanyCode", "所属公司代码", "NVarChar",30,-1,false,true,false,false,0,0)]
        public string CompanyCode
        {
            get{return this.m_CompanyCode;}
            set
            {
                // CompanyCode is written directly or by the OfficeRef setter. That setter writes
                // it after OfficeCode, so its hooks fire second of the pair.
                if (this.m_CompanyCode != value)
                {               
                    string oldValue=this.m_CompanyCode;
                    base.OnPropertyValueChanging(this, OGEmployees_CompanyCode, oldValue, value);
                    this.m_CompanyCode = value;
                    base.OnPropertyValueChanged(this, OGEmployees_CompanyCode, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 所属部门
        /// </summary>
        [Column(3, "Code", "OfficeCode", "OfficeCode", "所属部门", "NVarChar",30,-1,false,true,false,false,0,0)]
        public string OfficeCode
        {
            get{return this.m_OfficeCode;}
            set
            {
                // Setting OfficeCode directly leaves m_OfficeRef pointing at the previously cached
                // office. Only OfficeRef's setter updates both codes and the cache together.
                if (this.m_OfficeCode != value)
                {               
                    string oldValue=this.m_OfficeCode;
                    base.OnPropertyValueChanging(this, OGEmployees_OfficeCode, oldValue, value);
                    this.m_OfficeCode = value;
                    base.OnPropertyValueChanged(this, OGEmployees_OfficeCode, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 主管经理
        /// </summary>
        [Column(4, "", "TermLeader", "TermLeader", "主管经理", "NVarChar",18,-1,false,true,true,false,0,0)]
        public string TermLeader
        {
            get{return this.m_TermLeader;}
            set
            {
                // Holds another employee's EmployeeID. The TermLeaderRef setter writes it, and a
                // direct write here leaves the cached leader object unchanged.
                if (this.m_TermLeader != value)
                {               
                    string oldValue=this.m_TermLeader;
                    base.OnPropertyValueChanging(this, OGEmployees_TermLeader, oldValue, value);
                    this.m_TermLeader = value;
                    base.OnPropertyValueChanged(this, OGEmployees_TermLeader, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 姓名
        /// </summary>
        [Column(5, "名称", "Name", "Name", "姓名", "NVarChar",255,-1,false,false,true,false,1,1)]
        public string Name
        {
            get{return this.m_Name;}
            set
            {
                // Name feeds DescriptionValue and is required by FieldValidity. An empty string
                // fails that rule, but whitespace passes.
                if (this.m_Name != value)
                {               
                    string oldValue=this.m_Name;
                    base.OnPropertyValueChanging(this, OGEmployees_Name, oldValue, value);
                    this.m_Name = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Name, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 身份证号
        /// </summary>
        [Column(6, "", "ID", "ID", "身份证号", "VarChar",30,-1,false,false,true,false,1,1)]
        public string ID
        {
            get{return this.m_ID;}
            set
            {
                // ID is required by FieldValidity. The setter applies no format or length check,
                // and an equal string assigned again raises no hooks.
                if (this.m_ID != value)
                {               
                    string oldValue=this.m_ID;
                    base.OnPropertyValueChanging(this, OGEmployees_ID, oldValue, value);
                    this.m_ID = value;
                    base.OnPropertyValueChanged(this, OGEmployees_ID, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 职务
        /// </summary>
        [Column(7, "", "Title", "Title", "职务", "NVarChar",30,-1,false,true,true,false,0,0)]
        public string Title
        {
            get{return this.m_Title;}
            set
            {
                // Title holds the TitleType value that TitleRef's setter copies from an OGTitle.
                // Direct writes here leave m_TitleRef untouched.
                if (this.m_Title != value)
                {               
                    string oldValue=this.m_Title;
                    base.OnPropertyValueChanging(this, OGEmployees_Title, oldValue, value);
                    this.m_Title = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Title, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 称呼
        /// </summary>
        [Column(8, "", "TitleOfCourtesy", "TitleOfCourtesy", "称呼", "NVarChar",25,-1,false,false,true,false,1,1)]
        public string TitleOfCourtesy
        {
            get{return this.m_TitleOfCourtesy;}
            set
            {
                if (this.m_TitleOfCourtesy != value)
                {               
                    string oldValue=this.m_TitleOfCourtesy;
                    base.OnPropertyValueChanging(this, OGEmployees_TitleOfCourtesy, oldValue, value);
                    this.m_TitleOfCourtesy = value;
                    base.OnPropertyValueChanged(this, OGEmployees_TitleOfCourtesy, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 生日
        /// </summary>
        [Column(9, "", "BirthDate", "BirthDate", "生日", "DateTime",-1,-1,false,false,true,false,1,1)]
        public DateTime BirthDate
        {
            get{return this.m_BirthDate;}
            set
            {
                // An unset birth date stays DateTime.MinValue. FieldValidity applies no rule to
                // this field, so it is never reported as missing.
                if (this.m_BirthDate != value)
                {               
                    DateTime oldValue=this.m_BirthDate;
                    base.OnPropertyValueChanging(this, OGEmployees_BirthDate, oldValue, value);
                    this.m_BirthDate = value;
                    base.OnPropertyValueChanged(this, OGEmployees_BirthDate, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 家庭住址
        /// </summary>
        [Column(10, "", "Address", "Address", "家庭住址", "NVarChar",60,-1,false,false,true,false,1,1)]
        public string Address
        {
            get{return this.m_Address;}
            set
            {
                if (this.m_Address != value)
                {               
                    string oldValue=this.m_Address;
                    base.OnPropertyValueChanging(this, OGEmployees_Address, oldValue, value);
                    this.m_Address = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Address, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 电子邮件
        /// </summary>
        [Column(11, "", "EMail", "EMail", "电子邮件", "VarChar",255,-1,false,false,true,false,1,1)]
        public string EMail
        {
            get{return this.m_EMail;}
            set
            {
                if (this.m_EMail != value)
                {               
                    string oldValue=this.m_EMail;
                    base.OnPropertyValueChanging(this, OGEmployees_EMail, oldValue, value);
                    this.m_EMail = value;
                    base.OnPropertyValueChanged(this, OGEmployees_EMail, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 电话
        /// </summary>
        [Column(12, "", "Photo", "Photo", "电话", "VarChar",18,-1,false,false,true,false,1,1)]
        public string Photo
        {
            get{return this.m_Photo;}
            set
            {
                // Photo and Mobile together satisfy a single rule in FieldValidity: at least one
                // must be non-empty, and neither is required on its own.
                if (this.m_Photo != value)
                {               
                    string oldValue=this.m_Photo;
                    base.OnPropertyValueChanging(this, OGEmployees_Photo, oldValue, value);
                    this.m_Photo = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Photo, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 移动电话
        /// </summary>
        [Column(13, "", "Mobile", "Mobile", "移动电话", "VarChar",20,-1,false,false,true,false,1,1)]
        public string Mobile
        {
            get{return this.m_Mobile;}
            set
            {
                // Mobile is optional by itself. FieldValidity only fails when Mobile and Photo are
                // both null or empty.
                if (this.m_Mobile != value)
                {               
                    string oldValue=this.m_Mobile;
                    base.OnPropertyValueChanging(this, OGEmployees_Mobile, oldValue, value);
                    this.m_Mobile = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Mobile, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 联系地址
        /// </summary>
        [Column(14, "", "Notes", "Notes", "联系地址", "NVarChar",255,-1,false,false,true,false,1,1)]
        public string Notes
        {
            get{return this.m_Notes;}
            set
            {
                if (this.m_Notes != value)
                {               
                    string oldValue=this.m_Notes;
                    base.OnPropertyValueChanging(this, OGEmployees_Notes, oldValue, value);
                    this.m_Notes = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Notes, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 兴趣
        /// </summary>
        [Column(15, "", "Extension", "Extension", "兴趣", "NVarChar",4,-1,false,false,true,false,1,1)]
        public string Extension
        {
            get{return this.m_Extension;}
            set
            {
                if (this.m_Extension != value)
                {               
                    string oldValue=this.m_Extension;
                    base.OnPropertyValueChanging(this, OGEmployees_Extension, oldValue, value);
                    this.m_Extension = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Extension, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 是系统操作用户
        /// </summary>
        [Column(16, "", "IsSystemUser", "IsSystemUser", "是系统操作用户", "Bit",1,0,false,false,true,false,1,1)]
        public bool IsSystemUser
        {
            get{return this.m_IsSystemUser;}
            set
            {
                // The bool defaults to false, so assigning false to a fresh object matches the
                // guard and raises no hooks.
                if (this.m_IsSystemUser != value)
                {               
                    bool oldValue=this.m_IsSystemUser;
                    base.OnPropertyValueChanging(this, OGEmployees_IsSystemUser, oldValue, value);
                    this.m_IsSystemUser = value;
                    base.OnPropertyValueChanged(this, OGEmployees_IsSystemUser, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 系统用户代码
        /// </summary>
        [Column(17, "", "UserCode", "UserCode", "系统用户代码", "NVarChar",30,-1,false,false,true,false,1,1)]
        public string UserCode
        {
            get{return this.m_UserCode;}
            set
            {
                // No rule in FieldValidity ties UserCode to IsSystemUser, so either can be set
                // without the other.
                if (this.m_UserCode != value)
                {               
                    string oldValue=this.m_UserCode;
                    base.OnPropertyValueChanging(this, OGEmployees_UserCode, oldValue, value);
                    this.m_UserCode = value;
                    base.OnPropertyValueChanged(this, OGEmployees_UserCode, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 学历
        /// </summary>
        [Column(18, "", "EducationLevel", "EducationLevel", "学历", "NVarChar",30,-1,false,false,true,false,1,1)]
        public string EducationLevel
        {
            get{return this.m_EducationLevel;}
            set
            {
                // EducationLevel is required by FieldValidity, and only its emptiness is checked.
                if (this.m_EducationLevel != value)
                {               
                    string oldValue=this.m_EducationLevel;
                    base.OnPropertyValueChanging(this, OGEmployees_EducationLevel, oldValue, value);
                    this.m_EducationLevel = value;
                    base.OnPropertyValueChanged(this, OGEmployees_EducationLevel, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 技术职称
        /// </summary>
        [Column(19, "", "TechnicalLevel", "TechnicalLevel", "技术职称", "NVarChar",30,-1,false,true,true,false,0,0)]
        public string TechnicalLevel
        {
            get{return this.m_TechnicalLevel;}
            set
            {
                // TechnicalLevel is also written by TechnicalLevelRef's setter, which copies the
                // referenced object's TechnicalLevel here before caching it.
                if (this.m_TechnicalLevel != value)
                {               
                    string oldValue=this.m_TechnicalLevel;
                    base.OnPropertyValueChanging(this, OGEmployees_TechnicalLevel, oldValue, value);
                    this.m_TechnicalLevel = value;
                    base.OnPropertyValueChanged(this, OGEmployees_TechnicalLevel, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 入职时间
        /// </summary>
        [Column(20, "", "EntryTime", "EntryTime", "入职时间", "DateTime",-1,-1,false,false,true,false,1,1)]
        public DateTime EntryTime
        {
            get{return this.m_EntryTime;}
            set
            {
                // DateTime != compares values, so re-assigning the same instant does nothing. The
                // full time of day is stored, although FieldValidity compares only the date part.
                if (this.m_EntryTime != value)
                {               
                    DateTime oldValue=this.m_EntryTime;
                    base.OnPropertyValueChanging(this, OGEmployees_EntryTime, oldValue, value);
                    this.m_EntryTime = value;
                    base.OnPropertyValueChanged(this, OGEmployees_EntryTime, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 离职时间
        /// </summary>
        [Column(21, "", "DepartureTme", "DepartureTme", "离职时间", "DateTime",-1,-1,false,false,true,false,1,1)]
        public DateTime DepartureTme
        {
            get{return this.m_DepartureTme;}
            set
            {
                // Left at MinValue while no departure is recorded. FieldValidity treats MinValue
                // as not entered and exempts it from the future-date check.
                if (this.m_DepartureTme != value)
                {               
                    DateTime oldValue=this.m_DepartureTme;
                    base.OnPropertyValueChanging(this, OGEmployees_DepartureTme, oldValue, value);
                    this.m_DepartureTme = value;
                    base.OnPropertyValueChanged(this, OGEmployees_DepartureTme, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 家庭状况
        /// </summary>
        [Column(22, "", "FamilyStatus", "FamilyStatus", "家庭状况", "NVarChar",50,-1,false,false,true,false,1,1)]
        public string FamilyStatus
        {
            get{return this.m_FamilyStatus;}
            set
            {
                if (this.m_FamilyStatus != value)
                {               
                    string oldValue=this.m_FamilyStatus;
                    base.OnPropertyValueChanging(this, OGEmployees_FamilyStatus, oldValue, value);
                    this.m_FamilyStatus = value;
                    base.OnPropertyValueChanged(this, OGEmployees_FamilyStatus, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 在职状态
        /// </summary>
        [Column(23, "", "PostsStatus", "PostsStatus", "在职状态", "NVarChar",20,-1,false,false,true,false,1,1)]
        public string PostsStatus
        {
            get{return this.m_PostsStatus;}
            set
            {
                // The value is stored verbatim. The departure-time rule compares it with one
                // literal, so the exact text written here decides whether that rule applies.
                if (this.m_PostsStatus != value)
                {               
                    string oldValue=this.m_PostsStatus;
                    base.OnPropertyValueChanging(this, OGEmployees_PostsStatus, oldValue, value);
                    this.m_PostsStatus = value;
                    base.OnPropertyValueChanged(this, OGEmployees_PostsStatus, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 数据状态
        /// </summary>
        [Column(24, "", "Status", "Status", "数据状态", "NVarChar",20,-1,false,false,true,false,1,1)]
        public string Status
        {
            get{return this.m_Status;}
            set
            {
                // Status is separate from PostsStatus, and FieldValidity does not check it.
                if (this.m_Status != value)
                {               
                    string oldValue=this.m_Status;
                    base.OnPropertyValueChanging(this, OGEmployees_Status, oldValue, value);
                    this.m_Status = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Status, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 备注
        /// </summary>
        [Column(25, "备注", "Remark", "Remark", "备注", "NVarChar",255,-1,false,false,true,false,1,1)]
        public string Remark
        {
            get{return this.m_Remark;}
            set
            {
                if (this.m_Remark != value)
                {               
                    string oldValue=this.m_Remark;
                    base.OnPropertyValueChanging(this, OGEmployees_Remark, oldValue, value);
                    this.m_Remark = value;
                    base.OnPropertyValueChanged(this, OGEmployees_Remark, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 审核人
        /// </summary>
        [Column(26, "", "ApprovalUser", "ApprovalUser", "审核人", "NVarChar",20,-1,false,false,true,false,1,1)]
        public string ApprovalUser
        {
            get{return this.m_ApprovalUser;}
            set
            {
                if (this.m_ApprovalUser != value)
                {               
                    string oldValue=this.m_ApprovalUser;
                    base.OnPropertyValueChanging(this, OGEmployees_ApprovalUser, oldValue, value);
                    this.m_ApprovalUser = value;
                    base.OnPropertyValueChanged(this, OGEmployees_ApprovalUser, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 审核日期
        /// </summary>
        [Column(27, "", "ApprovalDatetime", "ApprovalDatetime", "审核日期", "DateTime",-1,-1,false,false,true,false,1,1)]
        public DateTime ApprovalDatetime
        {
            get{return this.m_ApprovalDatetime;}
            set
            {
                // ApprovalDatetime is a plain DateTime column with no validation rule. It stays
                // MinValue until set.
                if (this.m_ApprovalDatetime != value)
                {               
                    DateTime oldValue=this.m_ApprovalDatetime;
                    base.OnPropertyValueChanging(this, OGEmployees_ApprovalDatetime, oldValue, value);
                    this.m_ApprovalDatetime = value;
                    base.OnPropertyValueChanged(this, OGEmployees_ApprovalDatetime, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(28, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.Datetime)]
        public DateTime CreateDatetime
        {
            get{return this.m_CreateDatetime;}
            set
            {
                // The Column attribute here adds FieldDomainType.Datetime. The following audit
                // columns add User, UpdateDatetime, UpdateUser and TimeStamp. These extra
                // arguments are what set the audit columns apart from the plain columns above.
                if (this.m_CreateDatetime != value)
                {               
                    DateTime oldValue=this.m_CreateDatetime;
                    base.OnPropertyValueChanging(this, OGEmployees_CreateDatetime, oldValue, value);
                    this.m_CreateDatetime = value;
                    base.OnPropertyValueChanged(this, OGEmployees_CreateDatetime, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(29, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.User)]
        public string CreateUser
        {
            get{return this.m_CreateUser;}
            set
            {
                // CreateUser has the same setter pattern as the other strings. Its User domain tag
                // in the attribute is the only difference.
                if (this.m_CreateUser != value)
                {               
                    string oldValue=this.m_CreateUser;
                    base.OnPropertyValueChanging(this, OGEmployees_CreateUser, oldValue, value);
                    this.m_CreateUser = value;
                    base.OnPropertyValueChanged(this, OGEmployees_CreateUser, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(30, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.UpdateDatetime)]
        public DateTime LastUpdateDatetime
        {
            get{return this.m_LastUpdateDatetime;}
            set
            {
                // The setter applies the guard and hooks like any other DateTime. Its
                // UpdateDatetime domain tag is carried by the attribute, not by code in this
                // class.
                if (this.m_LastUpdateDatetime != value)
                {               
                    DateTime oldValue=this.m_LastUpdateDatetime;
                    base.OnPropertyValueChanging(this, OGEmployees_LastUpdateDatetime, oldValue, value);
                    this.m_LastUpdateDatetime = value;
                    base.OnPropertyValueChanged(this, OGEmployees_LastUpdateDatetime, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(31, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get{return this.m_LastUpdateUser;}
            set
            {
                if (this.m_LastUpdateUser != value)
                {               
                    string oldValue=this.m_LastUpdateUser;
                    base.OnPropertyValueChanging(this, OGEmployees_LastUpdateUser, oldValue, value);
                    this.m_LastUpdateUser = value;
                    base.OnPropertyValueChanged(this, OGEmployees_LastUpdateUser, oldValue, value);
                }                
            }
        }
        
        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(32, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp",-1,-1,false,false,true,false,1,1,false,true,false,null,FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get{return this.m_DataTimeStamp;}
            set
            {
                // For byte[], != compares references. A new array with identical bytes still
                // counts as a change and raises both hooks, while changing the existing array's
                // contents in place raises none.
                if (this.m_DataTimeStamp != value)
                {               
                    byte[] oldValue=this.m_DataTimeStamp;
                    base.OnPropertyValueChanging(this, OGEmployees_DataTimeStamp, oldValue, value);
                    this.m_DataTimeStamp = value;
                    base.OnPropertyValueChanged(this, OGEmployees_DataTimeStamp, oldValue, value);
                }                
            }
        }
        

        /// <summary>
        /// Here the first argument equals Title's Column index (7). The second names the OGTitle
        /// property the setter reads, and the third names the local property it writes.
        /// </summary>
        [FKColumnPair(7,"TitleType","Title")]
        [XmlIgnore]
        public OGTitle TitleRef
        {
            get
            {
                // The name tag is written only while it is null, so the first read stamps
                // "TitleRef" on the cached object and keeps any tag already set elsewhere.
                if(this.m_TitleRef!=null && this.m_TitleRef.PropertyNameAsChild==null)this.m_TitleRef.PropertyNameAsChild="TitleRef";
                return this.m_TitleRef;
            }
            set
            {
                // A null assignment clears the cache but leaves Title unchanged. A non-null one
                // first writes TitleType into Title through its setter, which raises Title's
                // hooks, and only then caches the object.
                if(value!=null)
                {
                    // If TitleType already equals Title, the Title setter's guard turns this into
                    // a no-op with no hooks.
                    this.Title = value.TitleType;
                }
                this.m_TitleRef = value;
            }
        }
        
        public OGTitle GetTitleRef()
        {
            // Only an empty cache triggers the base lookup, which receives this property's name as
            // a string. Once the cache is filled, the same object is returned with no new lookup,
            // even if Title has changed since.
            if (this.m_TitleRef == null)
                base.GetFKProperty("TitleRef");
            // Returns whatever the field holds after the lookup, which can still be null, so
            // callers need to handle null.
            return this.m_TitleRef;
        }
        

        [XmlIgnore]
        [FKColumnPair(4,"EmployeeID","TermLeader")]
        public OGEmployees TermLeaderRef
        {
            get
            {
                // This is the same name-stamping as TitleRef: "TermLeaderRef" is written only if
                // the cached leader has no tag yet.
                if(this.m_TermLeaderRef!=null && this.m_TermLeaderRef.PropertyNameAsChild==null)this.m_TermLeaderRef.PropertyNameAsChild="TermLeaderRef";
                return this.m_TermLeaderRef;
            }
            set
            {
                if(value!=null)
                {
                    // Copies the leader's EmployeeID into TermLeader through its setter. The
                    // setter does not compare that ID with this object's own EmployeeID.
                    this.TermLeader = value.EmployeeID;
                }
                this.m_TermLeaderRef = value;
            }
        }
        
        public OGEmployees GetTermLeaderRef()
        {
            // Empty cache only: the base lookup is passed "TermLeaderRef", and a later change to
            // TermLeader does not refresh an already cached leader.
            if (this.m_TermLeaderRef == null)
                base.GetFKProperty("TermLeaderRef");
            return this.m_TermLeaderRef;
        }
        

        /// <summary>
        /// OfficeRef carries two column pairs, matching the Column indexes of CompanyCode (2) and
        /// OfficeCode (3), so an office is identified by both codes together.
        /// </summary>
        [FKColumnPair(2,"CompanyCode","CompanyCode")]
        [FKColumnPair(3,"OfficeCode","OfficeCode")]
        [XmlIgnore]
        public OGOffice OfficeRef
        {
            get
            {
                if(this.m_OfficeRef!=null && this.m_OfficeRef.PropertyNameAsChild==null)this.m_OfficeRef.PropertyNameAsChild="OfficeRef";
                return this.m_OfficeRef;
            }
            set
            {
                if(value!=null)
                {
                    // OfficeCode is written before CompanyCode. During the OfficeCode hooks, this
                    // object holds the new office code with the old company code.
                    this.OfficeCode = value.OfficeCode;
                    this.CompanyCode = value.CompanyCode;
                }
                this.m_OfficeRef = value;
            }
        }
        
        public OGOffice GetOfficeRef()
        {
            // The lookup is passed "OfficeRef". It runs only while m_OfficeRef is null, and its
            // result may still be null.
            if (this.m_OfficeRef == null)
                base.GetFKProperty("OfficeRef");
            return this.m_OfficeRef;
        }
        

        [FKColumnPair(19,"TechnicalLevel","TechnicalLevel")]
        [XmlIgnore]
        public OGTechnicalLevel TechnicalLevelRef
        {
            get
            {
                if(this.m_TechnicalLevelRef!=null && this.m_TechnicalLevelRef.PropertyNameAsChild==null)this.m_TechnicalLevelRef.PropertyNameAsChild="TechnicalLevelRef";
                return this.m_TechnicalLevelRef;
            }
            set
            {
                if(value!=null)
                {
                    // Copies the referenced TechnicalLevel into the scalar column first, then
                    // caches the object. A null assignment only clears the cache.
                    this.TechnicalLevel = value.TechnicalLevel;
                }
                this.m_TechnicalLevelRef = value;
            }
        }
        
        public OGTechnicalLevel GetTechnicalLevelRef()
        {
            // Empty cache only: the lookup is passed "TechnicalLevelRef", and the method returns
            // the field afterwards, null or not.
            if (this.m_TechnicalLevelRef == null)
                base.GetFKProperty("TechnicalLevelRef");
            return this.m_TechnicalLevelRef;
        }
        

        /// <summary>
        /// Unlike the Ref properties, which XmlIgnore keeps out of XML, this collection is
        /// serialized as a TrainingRecordList element with OGTrainingRecord items.
        /// </summary>
        [FKColumnPair(2,"EmployeeID","EmployeeID")]
        [XmlArray("TrainingRecordList")]
        [XmlArrayItem("OGTrainingRecord", typeof(OGTrainingRecord))]
        public PersistenceCollection<OGTrainingRecord> TrainingRecordList
        {
            get
            {
                // Lazy creation means this getter never returns null. A null stored through the
                // setter is replaced by a new empty collection on the next read.
                if (this.m_TrainingRecordList == null) this.m_TrainingRecordList = new PersistenceCollection<OGTrainingRecord>();
                // Parent and the name tag are filled only while null, so a collection assigned
                // through the setter keeps any parent it already had.
                if (this.m_TrainingRecordList.Parent == null) this.m_TrainingRecordList.Parent = this;
                if (this.m_TrainingRecordList.PropertyNameAsChild == null) this.m_TrainingRecordList.PropertyNameAsChild = "TrainingRecordList";
                return this.m_TrainingRecordList;
            }
            set
            {
                // Stores the collection exactly as given, without setting Parent or the name tag.
                // The getter adds them on the next read if they are missing.
                this.m_TrainingRecordList = value;
            }
        }
        

        /// <summary>
        /// Uses the same column pair as TermLeaderRef, EmployeeID and TermLeader. This collection
        /// and TermLeaderRef therefore describe one self-referencing link between OGEmployees
        /// objects, and its items serialize as ChildOGEmployees elements.
        /// </summary>
        [FKColumnPair(4,"EmployeeID","TermLeader")]
        [XmlArray("TermsList")]
        [XmlArrayItem("ChildOGEmployees", typeof(OGEmployees))]
        public PersistenceCollection<OGEmployees> TermsList
        {
            get
            {
                // Same lazy creation as TrainingRecordList: the first read creates an empty
                // collection, then the parent and "TermsList" tag are set if absent.
                if (this.m_TermsList == null) this.m_TermsList = new PersistenceCollection<OGEmployees>();
                if (this.m_TermsList.Parent == null) this.m_TermsList.Parent = this;
                if (this.m_TermsList.PropertyNameAsChild == null) this.m_TermsList.PropertyNameAsChild = "TermsList";
                return this.m_TermsList;
            }
            set
            {
                // As with the training list, the assigned collection is stored untouched until the
                // getter next runs.
                this.m_TermsList = value;
            }
        }
    }
}
