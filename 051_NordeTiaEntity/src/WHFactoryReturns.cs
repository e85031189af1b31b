/*
 * Maps a two-column row, a chassis number string and a DateTime, to a persistence entity for the
 * WHFactoryReturns table. Both setters skip unchanged values and otherwise raise the inherited
 * changing and changed notifications around the write.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	/// <summary>
	/// WHFactoryReturns ORM基类
	/// </summary>
	[Table("MTS", "WHFactoryReturns", "WHFactoryReturns", "MsSqlServer", "WHFactoryReturns", false)]
	[Serializable]
	public class WHFactoryReturns : PersistenceEntity
	{
		#region 成员变量
		
		public const string OBJECT_NAME = "WHFactoryReturns";
		public const string WHFactoryReturns_ChassisNumber = "ChassisNumber";
		public const string WHFactoryReturns_ActivityDate = "ActivityDate";
		
		private string m_ChassisNumber;
		private DateTime m_ActivityDate;
		#endregion //End of 成员变量

		public WHFactoryReturns()
		{
		}

		#region   成员属性

		[Column(1, "", "ChassisNumber", "ChassisNumber", "ChassisNumber", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string ChassisNumber
		{
			get
			{
				return this.m_ChassisNumber;
			}
			set
			{
				// Ordinal string comparison, so an equal string raises nothing, while changing
				// null to "" counts as a change.
				if( this.m_ChassisNumber == value ) return;
				
				string oldValue = this.m_ChassisNumber;
				OnPropertyValueChanging(this, WHFactoryReturns_ChassisNumber, oldValue, value);
				this.m_ChassisNumber = value;
				OnPropertyValueChanged(this, WHFactoryReturns_ChassisNumber, oldValue, value );
			}
		}

		[Column(2, "", "ActivityDate", "ActivityDate", "ActivityDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public DateTime ActivityDate
		{
			get
			{
				return this.m_ActivityDate;
			}
			set
			{
				// DateTime == compares ticks only and ignores Kind, so assigning the same tick
				// count with a different Kind raises nothing. The field holds DateTime.MinValue
				// until it is first set.
				if( this.m_ActivityDate == value ) return;
				
				DateTime oldValue = this.m_ActivityDate;
				OnPropertyValueChanging(this, WHFactoryReturns_ActivityDate, oldValue, value);
				this.m_ActivityDate = value;
				OnPropertyValueChanged(this, WHFactoryReturns_ActivityDate, oldValue, value );
			}
		}

		#endregion //End of 成员属性
	}
}
