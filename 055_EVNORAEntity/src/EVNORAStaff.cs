/*
 * Holds one staff row as a persistence entity whose property setters notify the base class before
 * and after each real change. Each scalar property follows the same pattern: compare with the
 * stored field, raise a changing notification, assign, then raise a changed notification carrying
 * the old value. The department reference and the staff-rule collection are navigation members:
 * setting the reference copies its key into DepartmentID, and the collection is created lazily and
 * linked back to this entity when read.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace EVNORA.Entity{
	/// <summary>
	/// Staff record mapped to the EVNORAStaff table. Every property setter reports changes to the
	/// persistence base class.
	/// </summary>
	[global::System.Serializable]
	[Table("TORLALIO", "EVNORAStaff", "EVNORAStaff", "MsSqlServer", "人员", false)]
	public class EVNORAStaff : PersistenceEntity{
		/// <summary>
		/// These constants supply the property names passed to OnPropertyValueChanging and
		/// OnPropertyValueChanged, so renaming a property without its constant would report the old
		/// name.
		/// </summary>
		public const string OBJECT_NAME = "EVNORAStaff";
		public const string EVNORAStaff_StaffID = "StaffID";
		public const string EVNORAStaff_DepartmentID = "DepartmentID";
		public const string EVNORAStaff_FirstName = "FirstName";
		public const string EVNORAStaff_Title = "Title";
		public const string EVNORAStaff_Gender = "Gender";
		public const string EVNORAStaff_PostAddress = "PostAddress";
		public const string EVNORAStaff_TelNo = "TelNo";
		public const string EVNORAStaff_FaxNo = "FaxNo";
		public const string EVNORAStaff_EMail = "EMail";
		public const string EVNORAStaff_LogginOn = "LogginOn";
		public const string EVNORAStaff_OnLeave = "OnLeave";
		public const string EVNORAStaff_Notes = "Notes";

		/// <summary>
		/// Nothing is initialised here, so a new instance starts with ints at 0, strings null,
		/// LogginOn at DateTime.MinValue and OnLeave false.
		/// </summary>
		public EVNORAStaff() {
		}
		private int m_StaffID;
		[Column(1, "RowId", "StaffID", "StaffID", "人员", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Sequence )]
		public int StaffID {
			get {
				return m_StaffID;
			}
			set {
				// Assigning the current value is a no-op with no notifications; for example,
				// setting StaffID to 5 twice raises one changing/changed pair for 0 to 5 and
				// nothing for the second call.
				if( m_StaffID != value ) {
					int oldValue = m_StaffID;
					// The changing notification fires while the field still holds the old value,
					// so a handler reading StaffID at this point sees 0, not 5, in the example
					// above.
					OnPropertyValueChanging(this, EVNORAStaff_StaffID, (object)(int)m_StaffID, (object)value );
					m_StaffID = value;
					// oldValue is captured before the assignment because m_StaffID has already
					// been overwritten by the time this notification is raised.
					OnPropertyValueChanged(this, EVNORAStaff_StaffID, (object)oldValue, (object)value );
				}
			}
		}

		private int m_DepartmentID;
		[Column(2, "RowId", "DepartmentID", "DepartmentID", "部门", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Sequence )]
		public int DepartmentID {
			get {
				return m_DepartmentID;
			}
			set {
				if( m_DepartmentID != value ) {
					int oldValue = m_DepartmentID;
					OnPropertyValueChanging(this, EVNORAStaff_DepartmentID, (object)(int)m_DepartmentID, (object)value );
					m_DepartmentID = value;
					OnPropertyValueChanged(this, EVNORAStaff_DepartmentID, (object)oldValue, (object)value );
				}
			}
		}

		private string m_FirstName;
		[Column(3, "", "FirstName", "FirstName", "姓名", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public string FirstName {
			get {
				return m_FirstName;
			}
			set {
				// String != compares contents, so assigning an equal but separate string raises
				// nothing; null and the empty string count as different and do raise
				// notifications.
				if( m_FirstName != value ) {
					string oldValue = m_FirstName;
					OnPropertyValueChanging(this, EVNORAStaff_FirstName, (object)(string)m_FirstName, (object)value );
					m_FirstName = value;
					OnPropertyValueChanged(this, EVNORAStaff_FirstName, (object)oldValue, (object)value );
				}
			}
		}

		private string m_Title;
		[Column(4, "", "Title", "Title", "职务", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public string Title {
			get {
				return m_Title;
			}
			set {
				if( m_Title != value ) {
					string oldValue = m_Title;
					OnPropertyValueChanging(this, EVNORAStaff_Title, (object)(string)m_Title, (object)value );
					m_Title = value;
					OnPropertyValueChanged(this, EVNORAStaff_Title, (object)oldValue, (object)value );
				}
			}
		}

		private string m_Gender;
		[Column(5, "", "Gender", "Gender", "性别", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public string Gender {
			get {
				return m_Gender;
			}
			set {
				if( m_Gender != value ) {
					string oldValue = m_Gender;
					OnPropertyValueChanging(this, EVNORAStaff_Gender, (object)(string)m_Gender, (object)value );
					m_Gender = value;
					OnPropertyValueChanged(this, EVNORAStaff_Gender, (object)oldValue, (object)value );
				}
			}
		}

		private string m_PostAddress;
		[Column(6, "", "PostAddress", "PostAddress", "地址", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public string PostAddress {
			get {
				return m_PostAddress;
			}
			set {
				if( m_PostAddress != value ) {
					string oldValue = m_PostAddress;
					OnPropertyValueChanging(this, EVNORAStaff_PostAddress, (object)(string)m_PostAddress, (object)value );
					m_PostAddress = value;
					OnPropertyValueChanged(this, EVNORAStaff_PostAddress, (object)oldValue, (object)value );
				}
			}
		}

		private string m_TelNo;
		[Column(7, "", "TelNo", "TelNo", "电话", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public string TelNo {
			get {
				return m_TelNo;
			}
			set {
				if( m_TelNo != value ) {
					string oldValue = m_TelNo;
					OnPropertyValueChanging(this, EVNORAStaff_TelNo, (object)(string)m_TelNo, (object)value );
					m_TelNo = value;
					OnPropertyValueChanged(this, EVNORAStaff_TelNo, (object)oldValue, (object)value );
				}
			}
		}

		private string m_FaxNo;
		[Column(8, "", "FaxNo", "FaxNo", "传真", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public string FaxNo {
			get {
				return m_FaxNo;
			}
			set {
				if( m_FaxNo != value ) {
					string oldValue = m_FaxNo;
					OnPropertyValueChanging(this, EVNORAStaff_FaxNo, (object)(string)m_FaxNo, (object)value );
					m_FaxNo = value;
					OnPropertyValueChanged(this, EVNORAStaff_FaxNo, (object)oldValue, (object)value );
				}
			}
		}

		private string m_EMail;
		[Column(9, "", "EMail", "EMail", "邮件", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public string EMail {
			get {
				return m_EMail;
			}
			set {
				if( m_EMail != value ) {
					string oldValue = m_EMail;
					OnPropertyValueChanging(this, EVNORAStaff_EMail, (object)(string)m_EMail, (object)value );
					m_EMail = value;
					OnPropertyValueChanged(this, EVNORAStaff_EMail, (object)oldValue, (object)value );
				}
			}
		}

		private DateTime m_LogginOn;
		[Column(10, "", "LogginOn", "LogginOn", "登录时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public DateTime LogginOn {
			get {
				return m_LogginOn;
			}
			set {
				// DateTime inequality compares ticks only, so assigning the same instant with a
				// different DateTimeKind raises no notification and leaves the stored Kind
				// unchanged.
				if( m_LogginOn != value ) {
					DateTime oldValue = m_LogginOn;
					OnPropertyValueChanging(this, EVNORAStaff_LogginOn, (object)(DateTime)m_LogginOn, (object)value );
					m_LogginOn = value;
					OnPropertyValueChanged(this, EVNORAStaff_LogginOn, (object)oldValue, (object)value );
				}
			}
		}

		private bool m_OnLeave;
		[Column(11, "", "OnLeave", "OnLeave", "是否在职", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public bool OnLeave {
			get {
				return m_OnLeave;
			}
			set {
				// Flipping OnLeave from false to true raises notifications with old value false
				// and new value true; setting false on a new instance does nothing.
				if( m_OnLeave != value ) {
					bool oldValue = m_OnLeave;
					OnPropertyValueChanging(this, EVNORAStaff_OnLeave, (object)(bool)m_OnLeave, (object)value );
					m_OnLeave = value;
					OnPropertyValueChanged(this, EVNORAStaff_OnLeave, (object)oldValue, (object)value );
				}
			}
		}

		private string m_Notes;
		[Column(12, "", "Notes", "Notes", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Name )]
		public string Notes {
			get {
				return m_Notes;
			}
			set {
				if( m_Notes != value ) {
					string oldValue = m_Notes;
					OnPropertyValueChanging(this, EVNORAStaff_Notes, (object)(string)m_Notes, (object)value );
					m_Notes = value;
					OnPropertyValueChanged(this, EVNORAStaff_Notes, (object)oldValue, (object)value );
				}
			}
		}

		/// <summary>
		/// This holds the referenced department object; DepartmentID is the scalar key kept
		/// alongside it and is what the setter below updates.
		/// </summary>
		EVNORADepartment m_DepartmentRef;
		[FKColumnPair( 2, "DepartmentID", "DepartmentID")]
		[XmlIgnore]
		public EVNORADepartment DepartmentRef {
			get {
				// The child-property name is stamped lazily on first read and only when unset, so
				// a name already given to the department object is kept.
				if( m_DepartmentRef != null && m_DepartmentRef.PropertyNameAsChild == null )
					m_DepartmentRef.PropertyNameAsChild = "DepartmentRef";
				return m_DepartmentRef;
			}
			set {
				// A non-null department pushes its DepartmentID through the DepartmentID setter,
				// which raises change notifications if the key differs. Assigning null clears the
				// reference but leaves DepartmentID at its previous value.
				if( value != null ) {
					this.DepartmentID =  value.DepartmentID ;
				}
				m_DepartmentRef = value;
			}
		}
		/// <summary>
		/// Unlike the DepartmentRef getter, this asks the base class to resolve the reference when
		/// the field is empty. It then returns whatever m_DepartmentRef holds after that call, and
		/// it assigns nothing itself.
		/// </summary>
		public EVNORADepartment GetDepartmentRef() {
			if( m_DepartmentRef == null )
				base.GetFKProperty("DepartmentRef");
			return m_DepartmentRef;
		}

		/// <summary>
		/// Child staff-rule rows are linked through StaffID; the collection serialises to XML as a
		/// StaffRules array of EVNORAStaffRule items.
		/// </summary>
		private PersistenceCollection<EVNORAStaffRule> m_StaffRules;
		[XmlArrayItem("EVNORAStaffRule", typeof(EVNORAStaffRule) )]
		[FKColumnPair( 1, "StaffID", "StaffID")]
		[XmlArray("StaffRules")]
		public PersistenceCollection<EVNORAStaffRule> StaffRules {
			get {
				// Reading never returns null, because an empty collection is created on first
				// access.
				if( m_StaffRules == null )
					m_StaffRules = new PersistenceCollection<EVNORAStaffRule>();
				// Parent and child name are fixed up on every read when missing, so a collection
				// assigned through the setter is linked to this entity only once the getter runs.
				if( m_StaffRules.Parent == null )
					m_StaffRules.Parent = this;
				if( m_StaffRules.PropertyNameAsChild == null )
					m_StaffRules.PropertyNameAsChild ="StaffRules";
				return m_StaffRules;
			}
			set {
			// The setter stores the value as given, including null; a later read then replaces
			// null with a new empty collection.
			m_StaffRules = value;
			}
		}

	}
}
