/*
 * Holds one MTClass record as four persisted properties, each backed by a private field and mapped
 * to a column by its Column attribute. Every setter follows the same order. It returns early when
 * the new value equals the stored one. Otherwise it captures the old value, calls
 * OnPropertyValueChanging, writes the field, then calls OnPropertyValueChanged, passing the
 * property-name constant declared below. Handlers of the changing call can therefore still read
 * the old value from the getter.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	/// <summary>
	/// MTClass 业务实体类.
	/// </summary>
	[Serializable]
	[Table("MTS", "MTClass", "MTClass", DatabaseType.MsSqlServer, "MTClass", false)]
	public class MTClass : PersistenceEntity
	{
		/// <summary>
		/// 作为模块名的常量
		/// </summary>
		public const string OBJECT_NAME = "MTClass";

		#region 属性名称常量

		/// <summary>
		/// Each constant equals the name of the property it belongs to, and it is the name that
		/// property's setter hands to both change notifications, so a renamed property needs its
		/// constant kept in step.
		/// </summary>
		public const string MTClass_TorlalioClass = "TorlalioClass";
		public const string MTClass_SeqNum = "SeqNum";
		public const string MTClass_Description = "Description";
		public const string MTClass_Remark = "Remark";

		#endregion

		#region Constructors

		public MTClass()
		{
		}
		#endregion

		#region Persistent Properties
		private string m_TorlalioClass;
		[Column( 1, "", "TorlalioClass", "TorlalioClass", "TorlalioClass", MetaDataType.NVarChar, 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public string TorlalioClass
		{
			get
			{
				return m_TorlalioClass;
			}
			set
			{
				// String == compares contents, so assigning an equal string, or null over null,
				// raises no notifications.
				if(m_TorlalioClass == value) 
				{
					return;
				}
				string oldValue = m_TorlalioClass;
				OnPropertyValueChanging(this, MTClass_TorlalioClass, oldValue, value);
				m_TorlalioClass = value;
				OnPropertyValueChanged(this, MTClass_TorlalioClass, oldValue, value);
			}
		}


		private int m_SeqNum;
		[Column( 2, "", "SeqNum", "SeqNum", "SeqNum", MetaDataType.Int, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public int SeqNum
		{
			get
			{
				return m_SeqNum;
			}
			set
			{
				// Assigning the same int returns here without any notification, including 0 on a
				// freshly constructed instance whose field still defaults to 0.
				if(m_SeqNum == value) 
				{
					return;
				}
				int oldValue = m_SeqNum;
				OnPropertyValueChanging(this, MTClass_SeqNum, oldValue, value);
				m_SeqNum = value;
				OnPropertyValueChanged(this, MTClass_SeqNum, oldValue, value);
			}
		}


		private string m_Description;
		[Column( 3, "", "Description", "Description", "Description", MetaDataType.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public string Description
		{
			get
			{
				return m_Description;
			}
			set
			{
				if(m_Description == value) 
				{
					return;
				}
				string oldValue = m_Description;
				OnPropertyValueChanging(this, MTClass_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, MTClass_Description, oldValue, value);
			}
		}


		private string m_Remark;
		[Column( 4, "", "Remark", "Remark", "Remark", MetaDataType.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public string Remark
		{
			get
			{
				return m_Remark;
			}
			set
			{
				if(m_Remark == value) 
				{
					return;
				}
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, MTClass_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, MTClass_Remark, oldValue, value);
			}
		}
		#endregion
	}
}
