/*
 * Represents one row of a user-to-function list as an entity with three string columns and two
 * object references, to SAUser and SAFunction, that are matched through the UserCode and
 * FunctionId columns. Each column setter raises change notifications around its assignment.
 * Setting a reference copies that object's key into the matching column. The Get methods call
 * GetFKProperty when the reference is still empty.
 */
namespace NordeTia.Entity {
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;
	using SA.Entity;

	/// <summary>
	/// 用户功能列表
	/// </summary>
	[Serializable]
	[TableAttribute("MTS", "SAUserFunctionView", "SAUserFunctionView", "MsSqlServer", "用户功能列表", false)]
	public class SAUserFunctionView : PersistenceEntity {
		public const string OBJECT_NAME = "SAUserFunctionView";

		/// <summary>
		/// These names are passed to the change notifications so that handlers can tell which
		/// property changed.
		/// </summary>
		public const string SAUserFunctionView_UserCode = "UserCode";
		public const string SAUserFunctionView_FunctionId = "FunctionId";
		public const string SAUserFunctionView_FunctionName = "FunctionName";
		private string m_UserCode;
		private string m_FunctionId;
		private string m_FunctionName;
		private SAUser m_UserRef;
		private SAFunction m_FunctionRef;

		/// <summary>
		/// 无参数构造方法。
		/// </summary>
		public SAUserFunctionView() {
		}

		/// <summary>
		/// 用户代码
		/// </summary>
		[ColumnAttribute(1, "Code", "UserCode", "UserCode", "用户代码", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.ENUMSTR)]
		public string UserCode {
			get {
				return m_UserCode; 
			}
			set {
				// Assigning an equal string, or null over null, returns early and raises no
				// notifications.
				if (m_UserCode == value) return; 
				string oldValue = m_UserCode; 
				// The Changing notification runs before the field is written and Changed runs
				// after, and both receive the old and new values.
				OnPropertyValueChanging(this, SAUserFunctionView_UserCode, oldValue, value);
				m_UserCode = value; 
				OnPropertyValueChanged(this, SAUserFunctionView_UserCode, oldValue, value);
			}
		}

		/// <summary>
		/// 功能编码
		/// </summary>
		[ColumnAttribute(2, "", "FunctionId", "FunctionId", "功能编码", "NVarChar", 50, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.ENUMSTR)]
		public string FunctionId {
			get {
				return m_FunctionId; 
			}
			set {
				if (m_FunctionId == value) return; 
				string oldValue = m_FunctionId; 
				OnPropertyValueChanging(this, SAUserFunctionView_FunctionId, oldValue, value);
				m_FunctionId = value; 
				OnPropertyValueChanged(this, SAUserFunctionView_FunctionId, oldValue, value);
			}
		}

		/// <summary>
		/// 功能描述
		/// </summary>
		[ColumnAttribute(3, "", "FunctionName", "FunctionName", "功能描述", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ENUMSTR)]
		public string FunctionName {
			get {
				return m_FunctionName; 
			}
			set {
				if (m_FunctionName == value) return; 
				string oldValue = m_FunctionName; 
				OnPropertyValueChanging(this, SAUserFunctionView_FunctionName, oldValue, value);
				m_FunctionName = value; 
				OnPropertyValueChanged(this, SAUserFunctionView_FunctionName, oldValue, value);
			}
		}

		[XmlIgnore]
		[FKColumnPair(1, "UserCode", "UserCode")]
		public SAUser UserRef {
			get {
				// The property name is recorded on the cached object the first time it is read,
				// and only when none is set yet.
				if (m_UserRef != null && m_UserRef.PropertyNameAsChild == null) { m_UserRef.PropertyNameAsChild = "UserRef"; }
				return m_UserRef; 
			}
			set {
				if (value != null) {
					// This assignment goes through the UserCode setter, so it raises
					// notifications. Assigning null clears only the reference and leaves UserCode
					// unchanged.
					this.UserCode = value.UserCode;
				}
				m_UserRef = value; 
			}
		}		
		public SAUser GetUserRef() {
			// The field is returned after the call and may still be null.
			if (m_UserRef == null) { GetFKProperty("UserRef"); }
			return m_UserRef; 
		}

		[XmlIgnore]
		[FKColumnPair(2, "FunctionId", "FunctionId")]
		public SAFunction FunctionRef {
			get {
				if (m_FunctionRef != null && m_FunctionRef.PropertyNameAsChild == null) { m_FunctionRef.PropertyNameAsChild = "FunctionRef"; }
				return m_FunctionRef; 
			}
			set {
				if (value != null) {
					// FunctionId follows the assigned function in the same way that UserCode
					// follows UserRef.
					this.FunctionId = value.FunctionId;
				}
				m_FunctionRef = value; 
			}
		}		
		public SAFunction GetFunctionRef() {
			if (m_FunctionRef == null) { GetFKProperty("FunctionRef"); }
			return m_FunctionRef; 
		}
	}
}
