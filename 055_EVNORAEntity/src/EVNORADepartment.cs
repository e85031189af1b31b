/*
 * Holds one department row whose SupperDepartmentID refers to another department, giving a parent
 * reference plus two child collections, sub-departments and staff. Scalar setters skip equal
 * values and otherwise raise change events around the assignment. Assigning the parent reference
 * copies the parent's key into SupperDepartmentID. Both collections are created on first read and
 * tagged with this department as Parent.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace EVNORA.Entity
{
	/// <summary>
	/// 业务部门(EVNORADepartment) is an object of the entity type.
	/// </summary>
	[global::ALLATRO.Persistence.TableAttribute("TORLALIO", "EVNORADepartment", "EVNORADepartment", "MsSqlServer", "业务部门", false)]
	[Serializable]
	public class EVNORADepartment : PersistenceEntity 
	{
		public const string OBJECT_NAME = "EVNORADepartment";

		public const string EVNORADepartment_DepartmentID = "DepartmentID";		// 部门
		public const string EVNORADepartment_SupperDepartmentID = "SupperDepartmentID";		// 主管部门
		public const string EVNORADepartment_DepartmentName = "DepartmentName";		// 部门名称

		private	int	m_DepartmentID;		// 部门
		private	int	m_SupperDepartmentID;		// 主管部门
		private	string	m_DepartmentName;		// 部门名称

		private EVNORADepartment m_SupperDepartment;
		private PersistenceCollection<EVNORADepartment> m_SubDepartments;
		private PersistenceCollection<EVNORAStaff> m_StaffList;
      
		public EVNORADepartment()
		{}

		#region 属性

		/// <summary>
		/// The ColumnAttribute flags here match those of EVNORAPostRule.PostID and differ from
		/// those on ID columns that refer to other rows, such as SupperDepartmentID.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(1, "RowId", "DepartmentID", "DepartmentID", "部门", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.ID_INT)]
		public int DepartmentID
		{
			get { return m_DepartmentID; }
			set
			{
				// Changing the key of a loaded department raises events but does not touch the
				// SupperDepartmentID of rows already held in SubDepartments.
				if (m_DepartmentID == value)
					return;

				int oldValue = m_DepartmentID;
				this.OnPropertyValueChanging(this, EVNORADepartment_DepartmentID, (object)oldValue, (object)value);
				m_DepartmentID = value;
				this.OnPropertyValueChanged(this, EVNORADepartment_DepartmentID, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// SupperDepartmentID points to another EVNORADepartment row, which is how the departments
		/// form a hierarchy.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(2, "RowId", "SupperDepartmentID", "SupperDepartmentID", "主管部门", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int SupperDepartmentID
		{
			get { return m_SupperDepartmentID; }
			set
			{
				if (m_SupperDepartmentID == value)
					return;

				int oldValue = m_SupperDepartmentID;
				this.OnPropertyValueChanging(this, EVNORADepartment_SupperDepartmentID, (object)oldValue, (object)value);
				m_SupperDepartmentID = value;
				this.OnPropertyValueChanged(this, EVNORADepartment_SupperDepartmentID, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// DepartmentName is declared NVarChar(100), unlike the VarChar string columns of the other
		/// entities; no length check happens in the setter.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(3, "", "DepartmentName", "DepartmentName", "部门名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.OPERATION_DATE)]
		public string DepartmentName
		{
			get { return m_DepartmentName; }
			set
			{
				// Null and empty names compare unequal, so switching between them raises both
				// events.
				if (m_DepartmentName == value)
					return;

				string oldValue = m_DepartmentName;
				this.OnPropertyValueChanging(this, EVNORADepartment_DepartmentName, (object)oldValue, (object)value);
				m_DepartmentName = value;
				this.OnPropertyValueChanged(this, EVNORADepartment_DepartmentName, (object)oldValue, (object)value);
			}
		}

		#endregion //属性

		#region 对象属性

		/// <summary>
		/// 主管部门(SupperDepartment) is an object property of the ObjectType:EVNORADepartment.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(2, "DepartmentID", "SupperDepartmentID")]
		public EVNORADepartment SupperDepartment
		{
			get
			{ 
				// Returns the cached parent, possibly null, and tags it "SupperDepartment" only if
				// it has no child-property name yet.
				if( m_SupperDepartment != null && m_SupperDepartment.PropertyNameAsChild == null)   m_SupperDepartment.PropertyNameAsChild = "SupperDepartment";  
				return m_SupperDepartment;
			}
			set 
			{
				// The parent's DepartmentID is what gets copied: for a parent with DepartmentID 3,
				// SupperDepartmentID becomes 3. Assigning null leaves the stored ID as it was.
				if (value != null)
				{
					this.SupperDepartmentID = value.DepartmentID;
				}
				m_SupperDepartment = value;
			}
		}

		public EVNORADepartment GetSupperDepartment()
		{
			// Asks the base class by the name "SupperDepartment" only while no parent is cached,
			// then returns the field.
			if(m_SupperDepartment == null)   base.GetFKProperty("SupperDepartment");
			return m_SupperDepartment;
		}

		/// <summary>
		/// Carries the same FKColumnPairAttribute arguments as SupperDepartment. In XML each child
		/// is written as a ChildEVNORADepartment element inside a SubDepartments element.
		/// </summary>
		[XmlArrayItem("ChildEVNORADepartment", typeof(EVNORADepartment))]
		[XmlArray("SubDepartments")]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(2, "DepartmentID", "SupperDepartmentID")]
		public PersistenceCollection<EVNORADepartment> SubDepartments
		{
			get
			{
				// Reading never returns null: a missing collection is replaced by an empty one.
				// Parent and the child-property name are filled only when unset, so a collection
				// assigned through the setter keeps any Parent it already had.
				if(m_SubDepartments == null)   m_SubDepartments = new PersistenceCollection<EVNORADepartment>();  
				if(m_SubDepartments.Parent == null)   m_SubDepartments.Parent = this;
				if(m_SubDepartments.PropertyNameAsChild == null)   m_SubDepartments.PropertyNameAsChild = "SubDepartments";
				return m_SubDepartments; 
			}
			// The setter stores the value as given, untagged; a null assignment makes the next
			// read create a fresh empty collection.
			set { m_SubDepartments = value; }
		}

		[XmlArrayItem("EVNORAStaff", typeof(EVNORAStaff))]
		[XmlArray("StaffList")]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(2, "DepartmentID", "DepartmentID")]
		public PersistenceCollection<EVNORAStaff> StaffList
		{
			get
			{
				// Same lazy creation as SubDepartments, so reading StaffList on a new department
				// yields an empty collection, not null.
				if(m_StaffList == null)   m_StaffList = new PersistenceCollection<EVNORAStaff>();  
				if(m_StaffList.Parent == null)   m_StaffList.Parent = this;
				if(m_StaffList.PropertyNameAsChild == null)   m_StaffList.PropertyNameAsChild = "StaffList";
				return m_StaffList; 
			}
			set { m_StaffList = value; }
		}

		#endregion //对象属性

	}
}
