/*
 * Maps one row of the SysSyncPackage table onto a persistence entity that notifies its base class
 * of every column change. Each column setter returns early when the value is unchanged. Otherwise
 * it raises a changing notification, writes the backing field and then raises a changed
 * notification, passing the old and new values. The Task navigation property is tied to the
 * TaskUID column: assigning a task copies its TaskUID, and GetTask loads the parent on demand
 * through the base class. The explicit interface members and TaskX forward to the base class or to
 * Task, and Dones is a plain counter with no Column attribute.
 */
#region using...
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using NordeTia.Common;
#endregion

namespace NordeTia.Entity
{
	/// <summary>
	/// 同步数据包
	/// </summary>
	[global::System.Serializable()]  
	[Table("MTS", "SysSyncPackage", "SysSyncPackage", DatabaseProviders.MsSqlServer, "同步数据包", false)]
    public class SysSyncPackage : PersistenceEntity, ISysSyncPackage, ISncBasiceEntity
	{
		#region const variable...
		/// <summary>
		/// OBJECT_NAME repeats the table name. The other constants are the property names handed to
		/// the change notifications, so a renamed property needs its constant kept in step.
		/// </summary>
		public const string OBJECT_NAME = "SysSyncPackage";
		public const string SysSyncPackage_PackageUID = "PackageUID";
		public const string SysSyncPackage_TaskUID = "TaskUID";
		public const string SysSyncPackage_UserCode = "UserCode";
		public const string SysSyncPackage_TableName = "TableName";
		public const string SysSyncPackage_TableGroup = "TableGroup";
		public const string SysSyncPackage_TableDescript = "TableDescript";
		public const string SysSyncPackage_SyncBound = "SyncBound";
		public const string SysSyncPackage_SyncType = "SyncType";
		public const string SysSyncPackage_KeyField = "KeyField";
		public const string SysSyncPackage_PKFields = "PKFields";
		public const string SysSyncPackage_PackageSeq = "PackageSeq";
		public const string SysSyncPackage_PackageNum = "PackageNum";
		public const string SysSyncPackage_KeyValues = "KeyValues";
		public const string SysSyncPackage_ResponseXml = "ResponseXml";
		public const string SysSyncPackage_State = "State";
		public SysSyncPackage()
		{
		}
		#endregion

		#region private variable...
		/// <summary>
		/// Each backing field holds one column's value. m_Task holds the loaded parent object
		/// separately from m_TaskUID, which is the key column.
		/// </summary>
		private string m_PackageUID;
		private string m_TaskUID;
		private string m_UserCode;
		private string m_TableName;
		private string m_TableGroup;
		private string m_TableDescript;
		private string m_SyncBound;
		private string m_SyncType;
		private string m_KeyField;
		private string m_PKFields;
		private int m_PackageSeq;
		private int m_PackageNum;
		private string m_KeyValues;
		private string m_ResponseXml;
		private string m_State;
		private SysSyncTask m_Task;
		#endregion
		#region public properties...
		
		///<summary>
		///PackageUID
		///</summary>
		[Column(1, "", "PackageUID", "PackageUID", "PackageUID", GlobalDbType.VarChar, 50, -1, true, false, false, false, 1, 1)]
		public  string  PackageUID
		{
			get { return m_PackageUID; }
			set 
			{ 
				// String == compares text, so assigning equal text, or null over null, raises no
				// notification and leaves the entity untouched.
				if( m_PackageUID == value ) return;
				string oldValue = m_PackageUID;
				// The changing call runs before the field is written, so its handlers still see
				// the old value in m_PackageUID. The changed call runs only after the write.
				OnPropertyValueChanging(this,SysSyncPackage_PackageUID, oldValue, value);
				m_PackageUID = value;
				OnPropertyValueChanged(this, SysSyncPackage_PackageUID, oldValue, value);
			}
		}
		
		///<summary>
		///TaskUID
		///</summary>
		[Column(2, "", "TaskUID", "TaskUID", "TaskUID", GlobalDbType.VarChar, 50, -1, false, true, false, false, 0, 0)]
		public  string  TaskUID
		{
			get { return m_TaskUID; }
			set 
			{ 
				// Setting TaskUID directly does not clear or reload m_Task, so a previously
				// assigned Task can point at a different key until Task is assigned again.
				if( m_TaskUID == value ) return;
				string oldValue = m_TaskUID;
				OnPropertyValueChanging(this,SysSyncPackage_TaskUID, oldValue, value);
				m_TaskUID = value;
				OnPropertyValueChanged(this, SysSyncPackage_TaskUID, oldValue, value);
			}
		}
		
		///<summary>
		///UserCode
		///</summary>
		[Column(3, "Code", "UserCode", "UserCode", "UserCode", GlobalDbType.NVarChar, 30, -1, false, false, false, false, 1, 1)]
		public  string  UserCode
		{
			get { return m_UserCode; }
			set 
			{ 
				if( m_UserCode == value ) return;
				string oldValue = m_UserCode;
				OnPropertyValueChanging(this,SysSyncPackage_UserCode, oldValue, value);
				m_UserCode = value;
				OnPropertyValueChanged(this, SysSyncPackage_UserCode, oldValue, value);
			}
		}
		
		///<summary>
		///TableName
		///</summary>
		[Column(4, "", "TableName", "TableName", "TableName", GlobalDbType.VarChar, 50, -1, false, false, false, false, 0, 0)]
		public  string  TableName
		{
			get { return m_TableName; }
			set 
			{ 
				if( m_TableName == value ) return;
				string oldValue = m_TableName;
				OnPropertyValueChanging(this,SysSyncPackage_TableName, oldValue, value);
				m_TableName = value;
				OnPropertyValueChanged(this, SysSyncPackage_TableName, oldValue, value);
			}
		}
		
		///<summary>
		///TableGroup
		///</summary>
		[Column(5, "", "TableGroup", "TableGroup", "TableGroup", GlobalDbType.VarChar, 10, -1, false, false, true, false, 1, 1)]
		public  string  TableGroup
		{
			get { return m_TableGroup; }
			set 
			{ 
				if( m_TableGroup == value ) return;
				string oldValue = m_TableGroup;
				OnPropertyValueChanging(this,SysSyncPackage_TableGroup, oldValue, value);
				m_TableGroup = value;
				OnPropertyValueChanged(this, SysSyncPackage_TableGroup, oldValue, value);
			}
		}
		
		///<summary>
		///TableDescript
		///</summary>
		[Column(6, "", "TableDescript", "TableDescript", "TableDescript", GlobalDbType.NVarChar, 20, -1, false, false, true, false, 1, 1)]
		public  string  TableDescript
		{
			get { return m_TableDescript; }
			set 
			{ 
				if( m_TableDescript == value ) return;
				string oldValue = m_TableDescript;
				OnPropertyValueChanging(this,SysSyncPackage_TableDescript, oldValue, value);
				m_TableDescript = value;
				OnPropertyValueChanged(this, SysSyncPackage_TableDescript, oldValue, value);
			}
		}
		
		///<summary>
		///SyncBound
		///</summary>
		[Column(7, "", "SyncBound", "SyncBound", "SyncBound", GlobalDbType.VarChar, 10, -1, false, false, false, false, 0, 0)]
		public  string  SyncBound
		{
			get { return m_SyncBound; }
			set 
			{ 
				if( m_SyncBound == value ) return;
				string oldValue = m_SyncBound;
				OnPropertyValueChanging(this,SysSyncPackage_SyncBound, oldValue, value);
				m_SyncBound = value;
				OnPropertyValueChanged(this, SysSyncPackage_SyncBound, oldValue, value);
			}
		}
		
		///<summary>
		///SyncType
		///</summary>
		[Column(8, "", "SyncType", "SyncType", "SyncType", GlobalDbType.VarChar, 20, -1, false, false, false, false, 0, 0)]
		public  string  SyncType
		{
			get { return m_SyncType; }
			set 
			{ 
				if( m_SyncType == value ) return;
				string oldValue = m_SyncType;
				OnPropertyValueChanging(this,SysSyncPackage_SyncType, oldValue, value);
				m_SyncType = value;
				OnPropertyValueChanged(this, SysSyncPackage_SyncType, oldValue, value);
			}
		}
		
		///<summary>
		///KeyField
		///</summary>
		[Column(9, "", "KeyField", "KeyField", "KeyField", GlobalDbType.VarChar, 100, -1, false, false, true, false, 1, 1)]
		public  string  KeyField
		{
			get { return m_KeyField; }
			set 
			{ 
				if( m_KeyField == value ) return;
				string oldValue = m_KeyField;
				OnPropertyValueChanging(this,SysSyncPackage_KeyField, oldValue, value);
				m_KeyField = value;
				OnPropertyValueChanged(this, SysSyncPackage_KeyField, oldValue, value);
			}
		}
		
		///<summary>
		///PKFields
		///</summary>
		[Column(10, "", "PKFields", "PKFields", "PKFields", GlobalDbType.VarChar, 200, -1, false, false, true, false, 1, 1)]
		public  string  PKFields
		{
			get { return m_PKFields; }
			set 
			{ 
				if( m_PKFields == value ) return;
				string oldValue = m_PKFields;
				OnPropertyValueChanging(this,SysSyncPackage_PKFields, oldValue, value);
				m_PKFields = value;
				OnPropertyValueChanged(this, SysSyncPackage_PKFields, oldValue, value);
			}
		}
		
		///<summary>
		///PackageSeq
		///</summary>
		[Column(11, "", "PackageSeq", "PackageSeq", "PackageSeq", GlobalDbType.Int, -1, -1, false, false, true, false, 1, 1)]
		public  int  PackageSeq
		{
			get { return m_PackageSeq; }
			set 
			{ 
				// The int comparison skips equal values. For example, writing 3 when PackageSeq is
				// already 3 raises nothing, while the first write of 0 on a new entity is also
				// skipped because the field defaults to 0.
				if( m_PackageSeq == value ) return;
				int oldValue = m_PackageSeq;
				OnPropertyValueChanging(this,SysSyncPackage_PackageSeq, oldValue, value);
				m_PackageSeq = value;
				OnPropertyValueChanged(this, SysSyncPackage_PackageSeq, oldValue, value);
			}
		}
		
		///<summary>
		///PackageNum
		///</summary>
		[Column(12, "", "PackageNum", "PackageNum", "PackageNum", GlobalDbType.Int, -1, -1, false, false, true, false, 1, 1)]
		public  int  PackageNum
		{
			get { return m_PackageNum; }
			set 
			{ 
				// PackageNum follows the same skip rule; a new entity starts at 0 and only a
				// nonzero write raises notifications.
				if( m_PackageNum == value ) return;
				int oldValue = m_PackageNum;
				OnPropertyValueChanging(this,SysSyncPackage_PackageNum, oldValue, value);
				m_PackageNum = value;
				OnPropertyValueChanged(this, SysSyncPackage_PackageNum, oldValue, value);
			}
		}
		
		///<summary>
		///KeyValues
		///</summary>
		[Column(13, "", "KeyValues", "KeyValues", "KeyValues", GlobalDbType.NText, 18, -1, false, false, true, false, 1, 1)]
		public  string  KeyValues
		{
			get { return m_KeyValues; }
			set 
			{ 
				if( m_KeyValues == value ) return;
				string oldValue = m_KeyValues;
				OnPropertyValueChanging(this,SysSyncPackage_KeyValues, oldValue, value);
				m_KeyValues = value;
				OnPropertyValueChanged(this, SysSyncPackage_KeyValues, oldValue, value);
			}
		}
		
		///<summary>
		///ResponseXml
		///</summary>
		[Column(14, "", "ResponseXml", "ResponseXml", "ResponseXml", GlobalDbType.NText, 18, -1, false, false, true, false, 1, 1)]
		public  string  ResponseXml
		{
			get { return m_ResponseXml; }
			set 
			{ 
				if( m_ResponseXml == value ) return;
				string oldValue = m_ResponseXml;
				OnPropertyValueChanging(this,SysSyncPackage_ResponseXml, oldValue, value);
				m_ResponseXml = value;
				OnPropertyValueChanged(this, SysSyncPackage_ResponseXml, oldValue, value);
			}
		}
		
		///<summary>
		///State
		///</summary>
		[Column(15, "", "State", "State", "State", GlobalDbType.VarChar, 20, -1, false, false, true, false, 1, 1)]
		public  string  State
		{
			get { return m_State; }
			set 
			{ 
				if( m_State == value ) return;
				string oldValue = m_State;
				OnPropertyValueChanging(this,SysSyncPackage_State, oldValue, value);
				m_State = value;
				OnPropertyValueChanged(this, SysSyncPackage_State, oldValue, value);
			}
		}
		#endregion
		/// <summary>
		/// 任务组
		/// </summary>
		[XmlIgnore()]
		[FKColumnPair(2, "TaskUID", "TaskUID")]
		public SysSyncTask Task
		{
			get 
			{
				// On read, the getter stamps "Task" into the child's PropertyNameAsChild when that
				// is still null, so the loaded task records which property of this entity holds
				// it. A value already set is left as is.
				if( m_Task != null && m_Task.PropertyNameAsChild == null )
					m_Task.PropertyNameAsChild = "Task";
				return this.m_Task; 
			}
			set 
			{
				// A non-null task copies its TaskUID through the TaskUID setter, so the key change
				// raises the usual notifications. Assigning null drops only the reference and
				// keeps the current TaskUID.
				if( value != null )
				{
					TaskUID = value.TaskUID;
				}
				// The reference is stored after the key update, so notification handlers triggered
				// by TaskUID still see the previous m_Task.
				this.m_Task = value; 
			}
		}
		public SysSyncTask GetTask()
        {
            // When no task is cached, base.GetFKProperty("Task") is called and its return value is
            // ignored. The method then returns m_Task as it stands, which is still null if that
            // call did not fill the field.
            if( this.m_Task == null )
                base.GetFKProperty("Task");
            return this.m_Task;
        }

		# region IExtenld 成员
        /// <summary>
        /// A plain counter with no change notification and no Column attribute. It starts at 0 for
        /// each new instance.
        /// </summary>
        private int _Dones = 0;
        /// <summary>
        /// 成功行数
        /// </summary>
        public int Dones
        {
            get
            {
                return _Dones;
            }
            set
            {
                // Unlike the column setters, this accepts any value without an equality check and
                // raises no events.
                _Dones = value;
            }
        }
        [XmlIgnore()]
        public ISysSyncTask TaskX
        {
            get
            {
                // Reading goes through the Task getter, so the PropertyNameAsChild stamping also
                // happens when callers use the interface type.
                return this.Task;
            }
            set
            {
                // The cast throws InvalidCastException for an ISysSyncTask that is not a
                // SysSyncTask. A null value casts to null and, through the Task setter, clears the
                // reference without touching TaskUID.
                this.Task = (SysSyncTask)value;
            }
        }
        /// <summary>
        /// Explicit implementation, reachable only through an ISysSyncPackage reference. It reads
        /// and writes the base class's IsSelected directly.
        /// </summary>
        bool ISysSyncPackage.IsSelected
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
        /// Explicit implementation that forwards to the base class's GetXml. The Task and TaskX
        /// navigation properties carry XmlIgnore, so XmlSerializer skips them.
        /// </summary>
        string ISncBasiceEntity.GetXml()
        {
            return base.GetXml();
        }
		#endregion
	}
}
