/*
 * Holds one forwarding rule that links a current activity (ActivityID) to a following activity
 * (PostActivityID), with PostID as its own identifying column. Both object references are
 * EVNORAActivity. Each reference setter reads the other activity's ActivityID and writes it into a
 * different column of this row. Scalar setters skip equal values and raise change events around
 * the store.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace EVNORA.Entity
{
	/// <summary>
	/// 后转发规则(EVNORAPostRule) is an object of the entity type.
	/// </summary>
	[global::ALLATRO.Persistence.TableAttribute("TORLALIO", "EVNORAPostRule", "EVNORAPostRule", "MsSqlServer", "后转发规则", false)]
	[Serializable]
	public class EVNORAPostRule : PersistenceEntity 
	{
		public const string OBJECT_NAME = "EVNORAPostRule";

		/// <summary>
		/// PostID is the only column of this class whose ColumnAttribute matches the flag pattern
		/// of EVNORADepartment.DepartmentID.
		/// </summary>
		public const string EVNORAPostRule_PostID = "PostID";		// 后转发规则
		public const string EVNORAPostRule_PostActivityID = "PostActivityID";		// 后继活动
		public const string EVNORAPostRule_ActivityID = "ActivityID";		// 当前活动

		private	int	m_PostID;		// 后转发规则
		private	int	m_PostActivityID;		// 后继活动
		private	int	m_ActivityID;		// 当前活动

		private EVNORAActivity m_CurrentActivity;
		private EVNORAActivity m_PostActivity;
      
		public EVNORAPostRule()
		{}

		#region 属性

		[global::ALLATRO.Persistence.ColumnAttribute(1, "RowId", "PostID", "PostID", "后转发规则", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.ID_INT)]
		public int PostID
		{
			get { return m_PostID; }
			set
			{
				// A new rule starts with PostID 0, so assigning 0 raises no events.
				if (m_PostID == value)
					return;

				int oldValue = m_PostID;
				this.OnPropertyValueChanging(this, EVNORAPostRule_PostID, (object)oldValue, (object)value);
				m_PostID = value;
				this.OnPropertyValueChanged(this, EVNORAPostRule_PostID, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// PostActivityID and ActivityID differ in just one ColumnAttribute argument, the third
		/// boolean.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(2, "RowId", "PostActivityID", "PostActivityID", "后继活动", "Int", -1, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int PostActivityID
		{
			get { return m_PostActivityID; }
			set
			{
				if (m_PostActivityID == value)
					return;

				int oldValue = m_PostActivityID;
				this.OnPropertyValueChanging(this, EVNORAPostRule_PostActivityID, (object)oldValue, (object)value);
				m_PostActivityID = value;
				this.OnPropertyValueChanged(this, EVNORAPostRule_PostActivityID, (object)oldValue, (object)value);
			}
		}
		[global::ALLATRO.Persistence.ColumnAttribute(3, "RowId", "ActivityID", "ActivityID", "当前活动", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int ActivityID
		{
			get { return m_ActivityID; }
			set
			{
				if (m_ActivityID == value)
					return;

				int oldValue = m_ActivityID;
				this.OnPropertyValueChanging(this, EVNORAPostRule_ActivityID, (object)oldValue, (object)value);
				m_ActivityID = value;
				this.OnPropertyValueChanged(this, EVNORAPostRule_ActivityID, (object)oldValue, (object)value);
			}
		}

		#endregion //属性

		#region 对象属性

		/// <summary>
		/// 当前活动(CurrentActivity) is an object property of the ObjectType:EVNORAActivity.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(3, "ActivityID", "ActivityID")]
		public EVNORAActivity CurrentActivity
		{
			get
			{ 
				// Returns the cached current activity without loading it, and tags it
				// "CurrentActivity" only when it has no child-property name yet.
				if( m_CurrentActivity != null && m_CurrentActivity.PropertyNameAsChild == null)   m_CurrentActivity.PropertyNameAsChild = "CurrentActivity";  
				return m_CurrentActivity;
			}
			set 
			{
				// Example: assigning an activity with ActivityID 7 sets this row's ActivityID to 7
				// and fires both events; a null assignment keeps the old ID.
				if (value != null)
				{
					this.ActivityID = value.ActivityID;
				}
				m_CurrentActivity = value;
			}
		}

		public EVNORAActivity GetCurrentActivity()
		{
			// Asks the base class by the name "CurrentActivity" only while nothing is cached, then
			// returns the field.
			if(m_CurrentActivity == null)   base.GetFKProperty("CurrentActivity");
			return m_CurrentActivity;
		}

		/// <summary>
		/// 后继活动(PostActivity) is an object property of the ObjectType:EVNORAActivity.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(2, "ActivityID", "PostActivityID")]
		public EVNORAActivity PostActivity
		{
			get
			{ 
				if( m_PostActivity != null && m_PostActivity.PropertyNameAsChild == null)   m_PostActivity.PropertyNameAsChild = "PostActivity";  
				return m_PostActivity;
			}
			set 
			{
				// Only non-null values update PostActivityID. Clearing the reference keeps the stored
				// ID.
				if (value != null)
				{
					// The same activity with ActivityID 7 assigned here sets PostActivityID to 7
					// instead. Assigning one activity to both properties yields a row whose two
					// activity columns are equal.
					this.PostActivityID = value.ActivityID;
				}
				m_PostActivity = value;
			}
		}

		public EVNORAActivity GetPostActivity()
		{
			// The fetch by the name "PostActivity" happens only when the field is null, and the
			// method returns the field as it stands afterwards.
			if(m_PostActivity == null)   base.GetFKProperty("PostActivity");
			return m_PostActivity;
		}

		#endregion //对象属性

	}
}
