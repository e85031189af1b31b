/*
 * Holds one MTCurrent record with two persisted key values, ChassisNumber and HistoryId, plus
 * references to the MTTorlalioMaster and MTActivity objects those values point at. The reference
 * setters copy the referenced object's key into the matching persisted property, so assigning a
 * reference also goes through that property's change notifications. Each reference has a getter
 * that returns only what is already held, and a Get method that calls GetFKProperty first when
 * nothing is held yet. The persisted setters use the same skip-if-equal, notify, write, notify
 * order as the other entities.
 */
using System;
using System.Xml.Serialization;

using ALLATRO.Persistence;
using BRAMENEX.Entity;

namespace NordeTia.Entity
{
	/// <summary>
	/// MTCurrent 业务实体类.
	/// </summary>
	[Serializable]
	[Table("MTS", "MTCurrent", "MTCurrent", DatabaseType.MsSqlServer, "MTCurrent", false)]
	public class MTCurrent : PersistenceEntity
	{
		/// <summary>
		/// 作为模块名的常量
		/// </summary>
		public const string OBJECT_NAME = "MTCurrent";

		#region 属性名称常量

		public const string MTCurrent_ChassisNumber = "ChassisNumber";
		public const string MTCurrent_HistoryId = "HistoryId";

		#endregion

		#region Constructors

		public MTCurrent()
		{
		}
		#endregion

		#region Persistent Properties
		private string m_ChassisNumber;
		[Column( 1, "编号", "ChassisNumber", "ChassisNumber", "车架号", MetaDataType.VarChar, 50, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Sequence)]
		public string ChassisNumber
		{
			get
			{
				return m_ChassisNumber;
			}
			set
			{
				// Equal strings return here, so a reference assignment that carries the same
				// chassis number raises no notifications.
				if(m_ChassisNumber == value) 
				{
					return;
				}
				string oldValue = m_ChassisNumber;
				OnPropertyValueChanging(this, MTCurrent_ChassisNumber, oldValue, value);
				m_ChassisNumber = value;
				OnPropertyValueChanged(this, MTCurrent_ChassisNumber, oldValue, value);
			}
		}


		private int m_HistoryId;
		[Column( 2, "", "HistoryId", "HistoryId", "HistoryId", MetaDataType.Int, -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Sequence)]
		public int HistoryId
		{
			get
			{
				return m_HistoryId;
			}
			set
			{
				if(m_HistoryId == value) 
				{
					return;
				}
				int oldValue = m_HistoryId;
				OnPropertyValueChanging(this, MTCurrent_HistoryId, oldValue, value);
				m_HistoryId = value;
				OnPropertyValueChanged(this, MTCurrent_HistoryId, oldValue, value);
			}
		}
		#endregion

		#region Public Properties

		///<summary>
		/// 外键名称为FK_MTCurrent_belongs_MTTorlalioMaster的主(Master)对象，
		/// FK_MTCurrent_belongs_MTTorlalioMaster的类型为Many-One.
		/// 外键类型是非标识的Not null的. 
		/// </summary>
		[FKColumnPair(1, "ChassisNumber", "ChassisNumber")]
		[XmlIgnore]
		public MTTorlalioMaster TorlalioMasterRef
		{
			get
			{
				// Tags the held object with this property's name only when it has none yet, so a
				// name set elsewhere is kept; a null field is returned unchanged.
				if(m_TorlalioMasterRef != null && m_TorlalioMasterRef.PropertyNameAsChild == null)
				{
					// 非正常的加载，为了Graph Checker的正常运行，通过GetFKProperty方法
					m_TorlalioMasterRef.PropertyNameAsChild = "TorlalioMasterRef";
				}
				return m_TorlalioMasterRef;
			}
			set
			{
				if(value != null)
				{
					// Goes through the ChassisNumber setter rather than the field, so the key
					// change is reported before the reference is stored; a null value skips this
					// and leaves the key as it was.
					this.ChassisNumber = value.ChassisNumber;
				}
				m_TorlalioMasterRef = value;
			}
		}

		public MTTorlalioMaster GetTorlalioMasterRef()
		{
			// After GetFKProperty the field is returned as it then stands, so if that call fills
			// nothing the result is still null.
			if(m_TorlalioMasterRef == null)
			{
				// Lazy load, 进行真正的数据加载
				this.GetFKProperty("TorlalioMasterRef");
			}
			return m_TorlalioMasterRef;
		}

		private MTTorlalioMaster m_TorlalioMasterRef;

		///<summary>
		/// 外键名称为FK_MTCurrent_follows_MTActivity的主(Master)对象，
		/// FK_MTCurrent_follows_MTActivity的类型为Many-One.
		/// 外键类型是非标识的Not null的. 
		/// </summary>
		[FKColumnPair(2, "HistoryId", "HistoryId")]
		[XmlIgnore]
		public MTActivity ActivityRef
		{
			get
			{
				if(m_ActivityRef != null && m_ActivityRef.PropertyNameAsChild == null)
				{
					// 非正常的加载，为了Graph Checker的正常运行，通过GetFKProperty方法
					m_ActivityRef.PropertyNameAsChild = "ActivityRef";
				}
				return m_ActivityRef;
			}
			set
			{
				// Same rule as TorlalioMasterRef: HistoryId follows the assigned activity, and null
				// leaves HistoryId as it was.
				if(value != null)
				{
					this.HistoryId = value.HistoryId;
				}
				m_ActivityRef = value;
			}
		}

		public MTActivity GetActivityRef()
		{
			if(m_ActivityRef == null)
			{
				// Lazy load, 进行真正的数据加载
				this.GetFKProperty("ActivityRef");
			}
			return m_ActivityRef;
		}

		private MTActivity m_ActivityRef;
		#endregion
	}
}
