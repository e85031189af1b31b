/*
 * Defines a serializable persistence entity with 38 settings properties, covering company and
 * group identity, warehouse codes, contact mobiles, SMS templates, an oil part code and price, and
 * a version and load time. It is mapped to storage through the Table and Column attributes. Each
 * public property is backed by one private m_ field, and every setter runs the same sequence:
 * return early when the new value equals the current one, call OnPropertyValueChanging with the
 * old and new values, store the value, then call OnPropertyValueChanged. The GlobParamers_ string
 * constants are the property names passed to those two inherited calls, so they must stay equal to
 * the property names. No setter validates, trims or converts its input.
 */
using System;
using G2;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	#region Entity
	/// <summary>
	///<para>生成日期：[2016-04-17]</para>
	/// </summary>
    [Serializable]
	[Table("MTS","GlobParamers","GlobParamers","MsSqlServer","GlobParamers",false)]
    public class GlobParamers : PersistenceEntity
    {
		/// <summary>
		///实体对象名称GlobParamers
		///</summary>
		public const string OBJECT_NAME = "GlobParamers";

		#region 属性
		/// <summary>
		///公司代码 (CompanyCode);
		///primary_key
		///</summary>
		public const string GlobParamers_CompanyCode = "CompanyCode";
		/// <summary>
		///库存分组代码 (GroupCompanyWarehouseCode);
		///库存分组
		///</summary>
		public const string GlobParamers_GroupCompanyWarehouseCode = "GroupCompanyWarehouseCode";
		/// <summary>
		///库存分组名称 (GroupCompanyWarehouseName);
		///库存分组
		///</summary>
		public const string GlobParamers_GroupCompanyWarehouseName = "GroupCompanyWarehouseName";
		/// <summary>
		///库存分组类型 (GroupCompanyWarehouseType);
		///库存分组
		///</summary>
		public const string GlobParamers_GroupCompanyWarehouseType = "GroupCompanyWarehouseType";
		/// <summary>
		///集团代码 (GroupCompanyCode);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_GroupCompanyCode = "GroupCompanyCode";
		/// <summary>
		///集团名称 (GroupCompanyName);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_GroupCompanyName = "GroupCompanyName";
		/// <summary>
		///集团全称 (GroupCompanyFullName);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_GroupCompanyFullName = "GroupCompanyFullName";
		/// <summary>
		///集团简称 (GroupCompanyShortName);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_GroupCompanyShortName = "GroupCompanyShortName";
		/// <summary>
		///公司名称 (CompanyName);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_CompanyName = "CompanyName";
		/// <summary>
		///公司地址 (CompanyAddress);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_CompanyAddress = "CompanyAddress";
		/// <summary>
		///公司简称 (CompanyShortName);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_CompanyShortName = "CompanyShortName";
		/// <summary>
		///公司全称 (CompanyFullName);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_CompanyFullName = "CompanyFullName";
		/// <summary>
		///所在仓库 (Warehouse);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_Warehouse = "Warehouse";
		/// <summary>
		///所在省份 (Province);
		///当前服务器站点信息
		///</summary>
		public const string GlobParamers_Province = "Province";
		/// <summary>
		///质检期 (QMSDay);
		///免检期
		///</summary>
		public const string GlobParamers_QMSDay = "QMSDay";
		/// <summary>
		///帐期 (AccountDay);
		///帐期
		///</summary>
		public const string GlobParamers_AccountDay = "AccountDay";
		/// <summary>
		///短信平台产生数据时发送短信通知收件号码 (SMSNoties4QMS);
		///短信平台产生数据时发送短信通知收件号码
		///</summary>
		public const string GlobParamers_SMSNoties4QMS = "SMSNoties4QMS";
		/// <summary>
		///销售经理手机号码 (SalesManagerMobile);
		///销售经理手机号码
		///</summary>
		public const string GlobParamers_SalesManagerMobile = "SalesManagerMobile";
		/// <summary>
		///售后服务经理手机号码 (ServicesManagerMobile);
		///售后服务经理手机号码
		///</summary>
		public const string GlobParamers_ServicesManagerMobile = "ServicesManagerMobile";
		/// <summary>
		///总经理手机号码 (GeneralManagerMobile);
		///总经理手机号码
		///</summary>
		public const string GlobParamers_GeneralManagerMobile = "GeneralManagerMobile";
		/// <summary>
		///软件供应商 (SoftwareVendors);
		///软件供应商
		///</summary>
		public const string GlobParamers_SoftwareVendors = "SoftwareVendors";
		/// <summary>
		///资料附件上传MAX字节数 (AttachmentsMaxLength);
		///资料附件上传配置
		///</summary>
		public const string GlobParamers_AttachmentsMaxLength = "AttachmentsMaxLength";
		/// <summary>
		///摩托车丢失公告 (TorlalioLossNoiter);
		///摩托车丢失公告
		///</summary>
		public const string GlobParamers_TorlalioLossNoiter = "TorlalioLossNoiter";
		/// <summary>
		///首次维护服务条件 (FirstMaintainServiceTerm);
		///首次维护服务条件
		///</summary>
		public const string GlobParamers_FirstMaintainServiceTerm = "FirstMaintainServiceTerm";
		/// <summary>
		///机油件号 (OilPartCode);
		///机油件号
		///</summary>
		public const string GlobParamers_OilPartCode = "OilPartCode";
		/// <summary>
		///机油零售价 (OilPartRetailPrice);
		///机油零售价
		///</summary>
		public const string GlobParamers_OilPartRetailPrice = "OilPartRetailPrice";
		/// <summary>
		///是否启用合同号过账 (EnableContractControl);
		///是否启用合同号过账
		///</summary>
		public const string GlobParamers_EnableContractControl = "EnableContractControl";
		/// <summary>
		///DAP点短代号 (ShortCodeForDAP);
		///DAP点短代号
		///</summary>
		public const string GlobParamers_ShortCodeForDAP = "ShortCodeForDAP";
		/// <summary>
		///总经理名字 (GeneralManagerName);
		///</summary>
		public const string GlobParamers_GeneralManagerName = "GeneralManagerName";
		/// <summary>
		///总经理帐号 (GeneralManagerUserCode);
		///</summary>
		public const string GlobParamers_GeneralManagerUserCode = "GeneralManagerUserCode";
		/// <summary>
		///总经理姓名 (GeneralManagerUserName);
		///</summary>
		public const string GlobParamers_GeneralManagerUserName = "GeneralManagerUserName";
		/// <summary>
		///集团库存OUID (GroupWarehouseOUID);
		///</summary>
		public const string GlobParamers_GroupWarehouseOUID = "GroupWarehouseOUID";
		/// <summary>
		///服务站库存Ouid (WarehouseOUID);
		///</summary>
		public const string GlobParamers_WarehouseOUID = "WarehouseOUID";
		/// <summary>
		///公司编码前缀 (CompanyPrefix);
		///</summary>
		public const string GlobParamers_CompanyPrefix = "CompanyPrefix";
		/// <summary>
		///最后一次更新配置数据的日期 (LastLoadTime);
		///最后一次更新配置数据的日期
		///</summary>
		public const string GlobParamers_LastLoadTime = "LastLoadTime";
		/// <summary>
		///版本号 (LastVersion);
		///</summary>
		public const string GlobParamers_LastVersion = "LastVersion";
		/// <summary>
		///销售任务手机号群发短信模板 (SalesTaskGroupModel);
		///销售任务手机号群发短信模板
		///</summary>
		public const string GlobParamers_SalesTaskGroupModel = "SalesTaskGroupModel";
		/// <summary>
		///库存盘点手机号群发短信模板 (InventoryTaskGroupModel);
		///库存盘点手机号群发短信模板
		///</summary>
		public const string GlobParamers_InventoryTaskGroupModel = "InventoryTaskGroupModel";
		#endregion

		#region 变量
		/// <summary>
		/// Nothing assigns these fields before a setter runs, so each starts at the CLR default.
		/// That means null for every string, 0 for the ints and the decimal, false for the bool and
		/// DateTime.MinValue for the DateTime. m_CompanyCode backs the column whose summary marks
		/// it as primary_key.
		/// </summary>
		private string m_CompanyCode;
		private string m_GroupCompanyWarehouseCode;
		private string m_GroupCompanyWarehouseName;
		private string m_GroupCompanyWarehouseType;
		private string m_GroupCompanyCode;
		private string m_GroupCompanyName;
		private string m_GroupCompanyFullName;
		private string m_GroupCompanyShortName;
		private string m_CompanyName;
		private string m_CompanyAddress;
		private string m_CompanyShortName;
		private string m_CompanyFullName;
		private string m_Warehouse;
		private string m_Province;
		/// <summary>
		/// QMSDay and AccountDay are plain ints, so an instance that was never loaded or assigned
		/// reads 0 here, the same as a stored 0.
		/// </summary>
		private int m_QMSDay;
		private int m_AccountDay;
		private string m_SMSNoties4QMS;
		private string m_SalesManagerMobile;
		private string m_ServicesManagerMobile;
		private string m_GeneralManagerMobile;
		private string m_SoftwareVendors;
		/// <summary>
		/// Held as an int with no range applied anywhere in this class, so 0 or a negative number
		/// is stored as given.
		/// </summary>
		private int m_AttachmentsMaxLength;
		private string m_TorlalioLossNoiter;
		private string m_FirstMaintainServiceTerm;
		private string m_OilPartCode;
		/// <summary>
		/// A decimal keeps its scale (12m and 12.00m are different representations), which matters
		/// for the equality check in the OilPartRetailPrice setter.
		/// </summary>
		private decimal m_OilPartRetailPrice;
		/// <summary>
		/// Defaults to false, so a fresh instance reports contract control as off until a true
		/// value is assigned.
		/// </summary>
		private bool m_EnableContractControl;
		private string m_ShortCodeForDAP;
		private string m_GeneralManagerName;
		private string m_GeneralManagerUserCode;
		private string m_GeneralManagerUserName;
		private string m_GroupWarehouseOUID;
		private string m_WarehouseOUID;
		private string m_CompanyPrefix;
		/// <summary>
		/// Starts at DateTime.MinValue rather than null, since DateTime is a value type. Code
		/// reading LastLoadTime cannot tell "never loaded" from a stored MinValue.
		/// </summary>
		private DateTime m_LastLoadTime;
		private string m_LastVersion;
		private string m_SalesTaskGroupModel;
		private string m_InventoryTaskGroupModel;
		#endregion

		#region  构造函数
		/// <summary>
		/// The constructor assigns nothing, so construction raises no change notifications.
		/// Assignments made afterwards, including through an object initializer, go through the
		/// normal setters, and each value that differs from its default raises both notifications.
		/// </summary>
		public GlobParamers()
		{
		}
		#endregion

		#region 公共属性
		/// <summary>
		///公司代码 (CompanyCode);
		///primary_key
		///</summary>
		[Column(1,"","CompanyCode","CompanyCode","CompanyCode","VarChar",10,-1,true,false,false,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string CompanyCode
		{
			// Getters return the backing field directly, with no lazy load, fallback or
			// notification. Reading any property is side-effect free. CompanyCode's Column
			// attribute differs from all 37 others in its ninth and eleventh arguments (true and
			// false instead of false and true), in line with the primary_key note in its summary.
			get
			{
				return this.m_CompanyCode;
			}
			set
			{
				// C# string == compares by value, ordinally and case-sensitively. Assigning "A01"
				// over "A01" returns here with no notification, while "a01" over "A01", or "" over
				// null, counts as a change and raises both calls.
				if (m_CompanyCode==value) return;
				var oldValue = m_CompanyCode;
				// oldValue is captured before the field is overwritten, and this call happens
				// first. A handler reading CompanyCode here still sees the old value.
				OnPropertyValueChanging(this, GlobParamers_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				// Runs only after the field holds the new value. If OnPropertyValueChanging
				// throws, the assignment and this call are both skipped and the field keeps its
				// old value.
				OnPropertyValueChanged(this, GlobParamers_CompanyCode, oldValue, value);
			}
		}
		/// <summary>
		///库存分组代码 (GroupCompanyWarehouseCode);
		///库存分组
		///</summary>
		[Column(2,"","GroupCompanyWarehouseCode","GroupCompanyWarehouseCode","GroupCompanyWarehouseCode","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GroupCompanyWarehouseCode
		{
			get
			{
				return this.m_GroupCompanyWarehouseCode;
			}
			set
			{
				// The column is declared NVarChar with size 50, but the setter stores a string of
				// any length. Only the attribute records that size.
				if (m_GroupCompanyWarehouseCode==value) return;
				var oldValue = m_GroupCompanyWarehouseCode;
				OnPropertyValueChanging(this, GlobParamers_GroupCompanyWarehouseCode, oldValue, value);
				m_GroupCompanyWarehouseCode = value;
				OnPropertyValueChanged(this, GlobParamers_GroupCompanyWarehouseCode, oldValue, value);
			}
		}
		/// <summary>
		///库存分组名称 (GroupCompanyWarehouseName);
		///库存分组
		///</summary>
		[Column(3,"","GroupCompanyWarehouseName","GroupCompanyWarehouseName","GroupCompanyWarehouseName","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GroupCompanyWarehouseName
		{
			get
			{
				return this.m_GroupCompanyWarehouseName;
			}
			set
			{
				// Same skip-if-equal rule as the other string setters. Assigning null over a null
				// name is a no-op, while null over an empty string raises both notifications.
				if (m_GroupCompanyWarehouseName==value) return;
				var oldValue = m_GroupCompanyWarehouseName;
				OnPropertyValueChanging(this, GlobParamers_GroupCompanyWarehouseName, oldValue, value);
				m_GroupCompanyWarehouseName = value;
				OnPropertyValueChanged(this, GlobParamers_GroupCompanyWarehouseName, oldValue, value);
			}
		}
		/// <summary>
		///库存分组类型 (GroupCompanyWarehouseType);
		///库存分组
		///</summary>
		[Column(4,"","GroupCompanyWarehouseType","GroupCompanyWarehouseType","GroupCompanyWarehouseType","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GroupCompanyWarehouseType
		{
			get
			{
				return this.m_GroupCompanyWarehouseType;
			}
			set
			{
				// The type is held as free text. Any set of allowed values is not enforced in this
				// setter.
				if (m_GroupCompanyWarehouseType==value) return;
				var oldValue = m_GroupCompanyWarehouseType;
				OnPropertyValueChanging(this, GlobParamers_GroupCompanyWarehouseType, oldValue, value);
				m_GroupCompanyWarehouseType = value;
				OnPropertyValueChanged(this, GlobParamers_GroupCompanyWarehouseType, oldValue, value);
			}
		}
		/// <summary>
		///集团代码 (GroupCompanyCode);
		///当前服务器站点信息
		///</summary>
		[Column(5,"","GroupCompanyCode","GroupCompanyCode","GroupCompanyCode","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GroupCompanyCode
		{
			get
			{
				return this.m_GroupCompanyCode;
			}
			set
			{
				// GroupCompanyCode is declared VarChar with size 10, like CompanyCode. Nothing
				// here links the two values or checks that they agree.
				if (m_GroupCompanyCode==value) return;
				var oldValue = m_GroupCompanyCode;
				OnPropertyValueChanging(this, GlobParamers_GroupCompanyCode, oldValue, value);
				m_GroupCompanyCode = value;
				OnPropertyValueChanged(this, GlobParamers_GroupCompanyCode, oldValue, value);
			}
		}
		/// <summary>
		///集团名称 (GroupCompanyName);
		///当前服务器站点信息
		///</summary>
		[Column(6,"","GroupCompanyName","GroupCompanyName","GroupCompanyName","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GroupCompanyName
		{
			get
			{
				return this.m_GroupCompanyName;
			}
			set
			{
				// Both notifications receive the property name from the
				// GlobParamers_GroupCompanyName constant. Renaming the property without changing
				// that constant would make handlers see a name that no longer matches.
				if (m_GroupCompanyName==value) return;
				var oldValue = m_GroupCompanyName;
				OnPropertyValueChanging(this, GlobParamers_GroupCompanyName, oldValue, value);
				m_GroupCompanyName = value;
				OnPropertyValueChanged(this, GlobParamers_GroupCompanyName, oldValue, value);
			}
		}
		/// <summary>
		///集团全称 (GroupCompanyFullName);
		///当前服务器站点信息
		///</summary>
		[Column(7,"","GroupCompanyFullName","GroupCompanyFullName","GroupCompanyFullName","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GroupCompanyFullName
		{
			get
			{
				return this.m_GroupCompanyFullName;
			}
			set
			{
				// Full name and short name are independent fields. Setting one never updates the
				// other.
				if (m_GroupCompanyFullName==value) return;
				var oldValue = m_GroupCompanyFullName;
				OnPropertyValueChanging(this, GlobParamers_GroupCompanyFullName, oldValue, value);
				m_GroupCompanyFullName = value;
				OnPropertyValueChanged(this, GlobParamers_GroupCompanyFullName, oldValue, value);
			}
		}
		/// <summary>
		///集团简称 (GroupCompanyShortName);
		///当前服务器站点信息
		///</summary>
		[Column(8,"","GroupCompanyShortName","GroupCompanyShortName","GroupCompanyShortName","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GroupCompanyShortName
		{
			get
			{
				return this.m_GroupCompanyShortName;
			}
			set
			{
				// The comparison is exact, so "ABC" and "ABC " are different values and the
				// trailing space is stored as given.
				if (m_GroupCompanyShortName==value) return;
				var oldValue = m_GroupCompanyShortName;
				OnPropertyValueChanging(this, GlobParamers_GroupCompanyShortName, oldValue, value);
				m_GroupCompanyShortName = value;
				OnPropertyValueChanged(this, GlobParamers_GroupCompanyShortName, oldValue, value);
			}
		}
		/// <summary>
		///公司名称 (CompanyName);
		///当前服务器站点信息
		///</summary>
		[Column(9,"","CompanyName","CompanyName","CompanyName","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string CompanyName
		{
			get
			{
				return this.m_CompanyName;
			}
			set
			{
				// As with every string property, an equal value causes an immediate return.
				// Repeated assignments of the same name from a reload produce no notifications.
				if (m_CompanyName==value) return;
				var oldValue = m_CompanyName;
				OnPropertyValueChanging(this, GlobParamers_CompanyName, oldValue, value);
				m_CompanyName = value;
				OnPropertyValueChanged(this, GlobParamers_CompanyName, oldValue, value);
			}
		}
		/// <summary>
		///公司地址 (CompanyAddress);
		///当前服务器站点信息
		///</summary>
		[Column(10,"","CompanyAddress","CompanyAddress","CompanyAddress","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string CompanyAddress
		{
			get
			{
				return this.m_CompanyAddress;
			}
			set
			{
				// Declared NVarChar with size 255. That is the widest text size in this entity,
				// shared only with SMSNoties4QMS, which is VarChar.
				if (m_CompanyAddress==value) return;
				var oldValue = m_CompanyAddress;
				OnPropertyValueChanging(this, GlobParamers_CompanyAddress, oldValue, value);
				m_CompanyAddress = value;
				OnPropertyValueChanged(this, GlobParamers_CompanyAddress, oldValue, value);
			}
		}
		/// <summary>
		///公司简称 (CompanyShortName);
		///当前服务器站点信息
		///</summary>
		[Column(11,"","CompanyShortName","CompanyShortName","CompanyShortName","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string CompanyShortName
		{
			get
			{
				return this.m_CompanyShortName;
			}
			set
			{
				// Follows the same four-step order as every other setter. Moving the assignment
				// above OnPropertyValueChanging would hand handlers the new value where they
				// expect the old one.
				if (m_CompanyShortName==value) return;
				var oldValue = m_CompanyShortName;
				OnPropertyValueChanging(this, GlobParamers_CompanyShortName, oldValue, value);
				m_CompanyShortName = value;
				OnPropertyValueChanged(this, GlobParamers_CompanyShortName, oldValue, value);
			}
		}
		/// <summary>
		///公司全称 (CompanyFullName);
		///当前服务器站点信息
		///</summary>
		[Column(12,"","CompanyFullName","CompanyFullName","CompanyFullName","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string CompanyFullName
		{
			get
			{
				return this.m_CompanyFullName;
			}
			set
			{
				// The setter does not derive the name from CompanyName or CompanyShortName. Each
				// of the three company name fields is set on its own.
				if (m_CompanyFullName==value) return;
				var oldValue = m_CompanyFullName;
				OnPropertyValueChanging(this, GlobParamers_CompanyFullName, oldValue, value);
				m_CompanyFullName = value;
				OnPropertyValueChanged(this, GlobParamers_CompanyFullName, oldValue, value);
			}
		}
		/// <summary>
		///所在仓库 (Warehouse);
		///当前服务器站点信息
		///</summary>
		[Column(13,"","Warehouse","Warehouse","Warehouse","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string Warehouse
		{
			get
			{
				return this.m_Warehouse;
			}
			set
			{
				// Warehouse is stored as free text, separately from WarehouseOUID. Changing one
				// does not touch the other.
				if (m_Warehouse==value) return;
				var oldValue = m_Warehouse;
				OnPropertyValueChanging(this, GlobParamers_Warehouse, oldValue, value);
				m_Warehouse = value;
				OnPropertyValueChanged(this, GlobParamers_Warehouse, oldValue, value);
			}
		}
		/// <summary>
		///所在省份 (Province);
		///当前服务器站点信息
		///</summary>
		[Column(14,"","Province","Province","Province","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string Province
		{
			get
			{
				return this.m_Province;
			}
			set
			{
				// Province text is compared case-sensitively, so "Hubei" replacing "hubei" raises
				// both notifications.
				if (m_Province==value) return;
				var oldValue = m_Province;
				OnPropertyValueChanging(this, GlobParamers_Province, oldValue, value);
				m_Province = value;
				OnPropertyValueChanged(this, GlobParamers_Province, oldValue, value);
			}
		}
		/// <summary>
		///质检期 (QMSDay);
		///免检期
		///</summary>
		[Column(15,"","QMSDay","QMSDay","QMSDay","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public int QMSDay
		{
			get
			{
				return this.m_QMSDay;
			}
			set
			{
				// int equality makes a repeated assignment of, say, 30 over 30 a no-op. Changing
				// 30 to 31 passes old 30 and new 31 to both calls, with the values boxed into the
				// notification arguments.
				if (m_QMSDay==value) return;
				var oldValue = m_QMSDay;
				OnPropertyValueChanging(this, GlobParamers_QMSDay, oldValue, value);
				m_QMSDay = value;
				OnPropertyValueChanged(this, GlobParamers_QMSDay, oldValue, value);
			}
		}
		/// <summary>
		///帐期 (AccountDay);
		///帐期
		///</summary>
		[Column(16,"","AccountDay","AccountDay","AccountDay","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public int AccountDay
		{
			get
			{
				return this.m_AccountDay;
			}
			set
			{
				// Same int pattern as QMSDay. A negative number of days is stored without
				// complaint.
				if (m_AccountDay==value) return;
				var oldValue = m_AccountDay;
				OnPropertyValueChanging(this, GlobParamers_AccountDay, oldValue, value);
				m_AccountDay = value;
				OnPropertyValueChanged(this, GlobParamers_AccountDay, oldValue, value);
			}
		}
		/// <summary>
		///短信平台产生数据时发送短信通知收件号码 (SMSNoties4QMS);
		///短信平台产生数据时发送短信通知收件号码
		///</summary>
		[Column(17,"","SMSNoties4QMS","SMSNoties4QMS","SMSNoties4QMS","VarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string SMSNoties4QMS
		{
			get
			{
				return this.m_SMSNoties4QMS;
			}
			set
			{
				// All recipients live in one string of up to the declared size 255. The setter
				// neither splits it nor checks its format, so any separator convention is left to
				// the code that reads it.
				if (m_SMSNoties4QMS==value) return;
				var oldValue = m_SMSNoties4QMS;
				OnPropertyValueChanging(this, GlobParamers_SMSNoties4QMS, oldValue, value);
				m_SMSNoties4QMS = value;
				OnPropertyValueChanged(this, GlobParamers_SMSNoties4QMS, oldValue, value);
			}
		}
		/// <summary>
		///销售经理手机号码 (SalesManagerMobile);
		///销售经理手机号码
		///</summary>
		[Column(18,"","SalesManagerMobile","SalesManagerMobile","SalesManagerMobile","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string SalesManagerMobile
		{
			get
			{
				return this.m_SalesManagerMobile;
			}
			set
			{
				// The mobile number is treated as opaque text. Leading or trailing spaces make it
				// a different value, and both notifications are raised.
				if (m_SalesManagerMobile==value) return;
				var oldValue = m_SalesManagerMobile;
				OnPropertyValueChanging(this, GlobParamers_SalesManagerMobile, oldValue, value);
				m_SalesManagerMobile = value;
				OnPropertyValueChanged(this, GlobParamers_SalesManagerMobile, oldValue, value);
			}
		}
		/// <summary>
		///售后服务经理手机号码 (ServicesManagerMobile);
		///售后服务经理手机号码
		///</summary>
		[Column(19,"","ServicesManagerMobile","ServicesManagerMobile","ServicesManagerMobile","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string ServicesManagerMobile
		{
			get
			{
				return this.m_ServicesManagerMobile;
			}
			set
			{
				// Independent of the other two mobile properties. Setting the same number in all
				// three raises one pair of notifications per property.
				if (m_ServicesManagerMobile==value) return;
				var oldValue = m_ServicesManagerMobile;
				OnPropertyValueChanging(this, GlobParamers_ServicesManagerMobile, oldValue, value);
				m_ServicesManagerMobile = value;
				OnPropertyValueChanged(this, GlobParamers_ServicesManagerMobile, oldValue, value);
			}
		}
		/// <summary>
		///总经理手机号码 (GeneralManagerMobile);
		///总经理手机号码
		///</summary>
		[Column(20,"","GeneralManagerMobile","GeneralManagerMobile","GeneralManagerMobile","NVarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GeneralManagerMobile
		{
			get
			{
				return this.m_GeneralManagerMobile;
			}
			set
			{
				// Declared NVarChar with size 50, like the other manager mobiles. No digit or
				// length check is applied here.
				if (m_GeneralManagerMobile==value) return;
				var oldValue = m_GeneralManagerMobile;
				OnPropertyValueChanging(this, GlobParamers_GeneralManagerMobile, oldValue, value);
				m_GeneralManagerMobile = value;
				OnPropertyValueChanged(this, GlobParamers_GeneralManagerMobile, oldValue, value);
			}
		}
		/// <summary>
		///软件供应商 (SoftwareVendors);
		///软件供应商
		///</summary>
		[Column(21,"","SoftwareVendors","SoftwareVendors","SoftwareVendors","VarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string SoftwareVendors
		{
			get
			{
				return this.m_SoftwareVendors;
			}
			set
			{
				// Declared VarChar with size 20, one of the shorter text columns, but the setter
				// does not cut longer input.
				if (m_SoftwareVendors==value) return;
				var oldValue = m_SoftwareVendors;
				OnPropertyValueChanging(this, GlobParamers_SoftwareVendors, oldValue, value);
				m_SoftwareVendors = value;
				OnPropertyValueChanged(this, GlobParamers_SoftwareVendors, oldValue, value);
			}
		}
		/// <summary>
		///资料附件上传MAX字节数 (AttachmentsMaxLength);
		///资料附件上传配置
		///</summary>
		[Column(22,"","AttachmentsMaxLength","AttachmentsMaxLength","AttachmentsMaxLength","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public int AttachmentsMaxLength
		{
			get
			{
				return this.m_AttachmentsMaxLength;
			}
			set
			{
				// An upload limit held as an int. The setter accepts any int, including 0, so
				// callers comparing a file size against it must treat non-positive values
				// themselves.
				if (m_AttachmentsMaxLength==value) return;
				var oldValue = m_AttachmentsMaxLength;
				OnPropertyValueChanging(this, GlobParamers_AttachmentsMaxLength, oldValue, value);
				m_AttachmentsMaxLength = value;
				OnPropertyValueChanged(this, GlobParamers_AttachmentsMaxLength, oldValue, value);
			}
		}
		/// <summary>
		///摩托车丢失公告 (TorlalioLossNoiter);
		///摩托车丢失公告
		///</summary>
		[Column(23,"","TorlalioLossNoiter","TorlalioLossNoiter","TorlalioLossNoiter","VarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string TorlalioLossNoiter
		{
			get
			{
				return this.m_TorlalioLossNoiter;
			}
			set
			{
				// Declared VarChar with size 50 and stored verbatim. An empty string and null are
				// distinct values here.
				if (m_TorlalioLossNoiter==value) return;
				var oldValue = m_TorlalioLossNoiter;
				OnPropertyValueChanging(this, GlobParamers_TorlalioLossNoiter, oldValue, value);
				m_TorlalioLossNoiter = value;
				OnPropertyValueChanged(this, GlobParamers_TorlalioLossNoiter, oldValue, value);
			}
		}
		/// <summary>
		///首次维护服务条件 (FirstMaintainServiceTerm);
		///首次维护服务条件
		///</summary>
		[Column(24,"","FirstMaintainServiceTerm","FirstMaintainServiceTerm","FirstMaintainServiceTerm","VarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string FirstMaintainServiceTerm
		{
			get
			{
				return this.m_FirstMaintainServiceTerm;
			}
			set
			{
				// The condition is kept as a plain string. No parsing happens when it is set, so
				// malformed text is stored as given.
				if (m_FirstMaintainServiceTerm==value) return;
				var oldValue = m_FirstMaintainServiceTerm;
				OnPropertyValueChanging(this, GlobParamers_FirstMaintainServiceTerm, oldValue, value);
				m_FirstMaintainServiceTerm = value;
				OnPropertyValueChanged(this, GlobParamers_FirstMaintainServiceTerm, oldValue, value);
			}
		}
		/// <summary>
		///机油件号 (OilPartCode);
		///机油件号
		///</summary>
		[Column(25,"","OilPartCode","OilPartCode","OilPartCode","VarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string OilPartCode
		{
			get
			{
				return this.m_OilPartCode;
			}
			set
			{
				// The part code is only stored text. Nothing here ties it to OilPartRetailPrice or
				// checks that the part exists.
				if (m_OilPartCode==value) return;
				var oldValue = m_OilPartCode;
				OnPropertyValueChanging(this, GlobParamers_OilPartCode, oldValue, value);
				m_OilPartCode = value;
				OnPropertyValueChanged(this, GlobParamers_OilPartCode, oldValue, value);
			}
		}
		/// <summary>
		///机油零售价 (OilPartRetailPrice);
		///机油零售价
		///</summary>
		[Column(26,"","OilPartRetailPrice","OilPartRetailPrice","OilPartRetailPrice","Decimal",5,0,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public decimal OilPartRetailPrice
		{
			get
			{
				return this.m_OilPartRetailPrice;
			}
			set
			{
				// decimal == ignores scale. With the field at 12m, assigning 12.00m returns here,
				// so the field keeps 12m, formats as "12" and no notification fires. Assigning
				// 12.5m raises both calls with old 12 and new 12.5.
				if (m_OilPartRetailPrice==value) return;
				var oldValue = m_OilPartRetailPrice;
				OnPropertyValueChanging(this, GlobParamers_OilPartRetailPrice, oldValue, value);
				m_OilPartRetailPrice = value;
				OnPropertyValueChanged(this, GlobParamers_OilPartRetailPrice, oldValue, value);
			}
		}
		/// <summary>
		///是否启用合同号过账 (EnableContractControl);
		///是否启用合同号过账
		///</summary>
		[Column(27,"","EnableContractControl","EnableContractControl","EnableContractControl","Bit",1,0,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public bool EnableContractControl
		{
			get
			{
				return this.m_EnableContractControl;
			}
			set
			{
				// Only a real flip raises notifications. Setting true twice in a row raises one
				// changing/changed pair, not two.
				if (m_EnableContractControl==value) return;
				var oldValue = m_EnableContractControl;
				OnPropertyValueChanging(this, GlobParamers_EnableContractControl, oldValue, value);
				m_EnableContractControl = value;
				OnPropertyValueChanged(this, GlobParamers_EnableContractControl, oldValue, value);
			}
		}
		/// <summary>
		///DAP点短代号 (ShortCodeForDAP);
		///DAP点短代号
		///</summary>
		[Column(28,"","ShortCodeForDAP","ShortCodeForDAP","ShortCodeForDAP","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string ShortCodeForDAP
		{
			get
			{
				return this.m_ShortCodeForDAP;
			}
			set
			{
				// Declared VarChar with size 10, and the value is not normalised, so a lower-case
				// and an upper-case code count as different values.
				if (m_ShortCodeForDAP==value) return;
				var oldValue = m_ShortCodeForDAP;
				OnPropertyValueChanging(this, GlobParamers_ShortCodeForDAP, oldValue, value);
				m_ShortCodeForDAP = value;
				OnPropertyValueChanged(this, GlobParamers_ShortCodeForDAP, oldValue, value);
			}
		}
		/// <summary>
		///总经理名字 (GeneralManagerName);
		///</summary>
		[Column(29,"","GeneralManagerName","GeneralManagerName","GeneralManagerName","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GeneralManagerName
		{
			get
			{
				return this.m_GeneralManagerName;
			}
			set
			{
				// GeneralManagerName and GeneralManagerUserName are separate columns. Assigning
				// one does not copy into the other.
				if (m_GeneralManagerName==value) return;
				var oldValue = m_GeneralManagerName;
				OnPropertyValueChanging(this, GlobParamers_GeneralManagerName, oldValue, value);
				m_GeneralManagerName = value;
				OnPropertyValueChanged(this, GlobParamers_GeneralManagerName, oldValue, value);
			}
		}
		/// <summary>
		///总经理帐号 (GeneralManagerUserCode);
		///</summary>
		[Column(30,"","GeneralManagerUserCode","GeneralManagerUserCode","GeneralManagerUserCode","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GeneralManagerUserCode
		{
			get
			{
				return this.m_GeneralManagerUserCode;
			}
			set
			{
				// Stored as text with the same exact-match rule. Any link between this code and an
				// account is outside this setter.
				if (m_GeneralManagerUserCode==value) return;
				var oldValue = m_GeneralManagerUserCode;
				OnPropertyValueChanging(this, GlobParamers_GeneralManagerUserCode, oldValue, value);
				m_GeneralManagerUserCode = value;
				OnPropertyValueChanged(this, GlobParamers_GeneralManagerUserCode, oldValue, value);
			}
		}
		/// <summary>
		///总经理姓名 (GeneralManagerUserName);
		///</summary>
		[Column(31,"","GeneralManagerUserName","GeneralManagerUserName","GeneralManagerUserName","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GeneralManagerUserName
		{
			get
			{
				return this.m_GeneralManagerUserName;
			}
			set
			{
				// Declared NVarChar with size 20, like the other two general-manager columns.
				// Longer input is stored in full.
				if (m_GeneralManagerUserName==value) return;
				var oldValue = m_GeneralManagerUserName;
				OnPropertyValueChanging(this, GlobParamers_GeneralManagerUserName, oldValue, value);
				m_GeneralManagerUserName = value;
				OnPropertyValueChanged(this, GlobParamers_GeneralManagerUserName, oldValue, value);
			}
		}
		/// <summary>
		///集团库存OUID (GroupWarehouseOUID);
		///</summary>
		[Column(32,"","GroupWarehouseOUID","GroupWarehouseOUID","GroupWarehouseOUID","VarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string GroupWarehouseOUID
		{
			get
			{
				return this.m_GroupWarehouseOUID;
			}
			set
			{
				// The OUID is a plain string, compared ordinally, and is not checked against
				// WarehouseOUID.
				if (m_GroupWarehouseOUID==value) return;
				var oldValue = m_GroupWarehouseOUID;
				OnPropertyValueChanging(this, GlobParamers_GroupWarehouseOUID, oldValue, value);
				m_GroupWarehouseOUID = value;
				OnPropertyValueChanged(this, GlobParamers_GroupWarehouseOUID, oldValue, value);
			}
		}
		/// <summary>
		///服务站库存Ouid (WarehouseOUID);
		///</summary>
		[Column(33,"","WarehouseOUID","WarehouseOUID","WarehouseOUID","VarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string WarehouseOUID
		{
			get
			{
				return this.m_WarehouseOUID;
			}
			set
			{
				// The early return means a reload that writes back the same OUID leaves the
				// instance without change notifications for this column.
				if (m_WarehouseOUID==value) return;
				var oldValue = m_WarehouseOUID;
				OnPropertyValueChanging(this, GlobParamers_WarehouseOUID, oldValue, value);
				m_WarehouseOUID = value;
				OnPropertyValueChanged(this, GlobParamers_WarehouseOUID, oldValue, value);
			}
		}
		/// <summary>
		///公司编码前缀 (CompanyPrefix);
		///</summary>
		[Column(34,"","CompanyPrefix","CompanyPrefix","CompanyPrefix","VarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string CompanyPrefix
		{
			get
			{
				return this.m_CompanyPrefix;
			}
			set
			{
				// The prefix is stored as given. Nothing in this class prepends it to other codes.
				if (m_CompanyPrefix==value) return;
				var oldValue = m_CompanyPrefix;
				OnPropertyValueChanging(this, GlobParamers_CompanyPrefix, oldValue, value);
				m_CompanyPrefix = value;
				OnPropertyValueChanged(this, GlobParamers_CompanyPrefix, oldValue, value);
			}
		}
		/// <summary>
		///最后一次更新配置数据的日期 (LastLoadTime);
		///最后一次更新配置数据的日期
		///</summary>
		[Column(35,"","LastLoadTime","LastLoadTime","LastLoadTime","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public DateTime LastLoadTime
		{
			get
			{
				return this.m_LastLoadTime;
			}
			set
			{
				// DateTime == compares ticks only and ignores Kind. Assigning a value with the
				// same ticks but Utc instead of Local returns here, and the field keeps its old
				// Kind.
				if (m_LastLoadTime==value) return;
				var oldValue = m_LastLoadTime;
				OnPropertyValueChanging(this, GlobParamers_LastLoadTime, oldValue, value);
				m_LastLoadTime = value;
				OnPropertyValueChanged(this, GlobParamers_LastLoadTime, oldValue, value);
			}
		}
		/// <summary>
		///版本号 (LastVersion);
		///</summary>
		[Column(36,"","LastVersion","LastVersion","LastVersion","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string LastVersion
		{
			get
			{
				return this.m_LastVersion;
			}
			set
			{
				// The version is text, so "1.10" and "1.1" are different values and no numeric
				// ordering is applied when it changes.
				if (m_LastVersion==value) return;
				var oldValue = m_LastVersion;
				OnPropertyValueChanging(this, GlobParamers_LastVersion, oldValue, value);
				m_LastVersion = value;
				OnPropertyValueChanged(this, GlobParamers_LastVersion, oldValue, value);
			}
		}
		/// <summary>
		///销售任务手机号群发短信模板 (SalesTaskGroupModel);
		///销售任务手机号群发短信模板
		///</summary>
		[Column(37,"","SalesTaskGroupModel","SalesTaskGroupModel","SalesTaskGroupModel","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string SalesTaskGroupModel
		{
			get
			{
				return this.m_SalesTaskGroupModel;
			}
			set
			{
				// Declared VarChar with size 10 and stored without a length check or template
				// validation.
				if (m_SalesTaskGroupModel==value) return;
				var oldValue = m_SalesTaskGroupModel;
				OnPropertyValueChanging(this, GlobParamers_SalesTaskGroupModel, oldValue, value);
				m_SalesTaskGroupModel = value;
				OnPropertyValueChanged(this, GlobParamers_SalesTaskGroupModel, oldValue, value);
			}
		}
		/// <summary>
		///库存盘点手机号群发短信模板 (InventoryTaskGroupModel);
		///库存盘点手机号群发短信模板
		///</summary>
		[Column(38,"","InventoryTaskGroupModel","InventoryTaskGroupModel","InventoryTaskGroupModel","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.BizCode)]
		public string InventoryTaskGroupModel
		{
			get
			{
				return this.m_InventoryTaskGroupModel;
			}
			set
			{
				// The final property follows the same rule: an equal string, or null over null,
				// leaves the field and the notifications untouched.
				if (m_InventoryTaskGroupModel==value) return;
				var oldValue = m_InventoryTaskGroupModel;
				// The changing call receives the current template as oldValue while the field
				// still holds it, matching every other property.
				OnPropertyValueChanging(this, GlobParamers_InventoryTaskGroupModel, oldValue, value);
				m_InventoryTaskGroupModel = value;
				// OnPropertyValueChanged is the last step, so a handler here can read
				// InventoryTaskGroupModel and see the new value already stored.
				OnPropertyValueChanged(this, GlobParamers_InventoryTaskGroupModel, oldValue, value);
			}
		}
		#endregion
	}
	#endregion
}
