/*
 * Holds one row of the MTPartPrice table as a PersistenceEntity. A row has a part code, eight
 * decimal reference amounts, an effective date range and creation and update audit fields. Each
 * property is backed by a private field. Its setter calls the base class's OnPropertyValueChanging
 * and OnPropertyValueChanged only when the assigned value differs from the stored one, passing the
 * matching name constant and the old and new values. The Column attributes map each property to a
 * column by order, name and SQL type. The class itself does no validation and computes nothing.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// The reference prices of a part for a period.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTPartPrice", "MTPartPrice", "MsSqlServer", "配件价格表", false)]
	public class MTPartPrice : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME matches the class name and the names given in the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "MTPartPrice";
		/// <summary>
		/// Each MTPartPrice_* constant has the same text as its property, and setters pass it as
		/// the property name in both notifications. If a property is renamed but its constant is
		/// not, notifications go out under the old name.
		/// </summary>
		public const string MTPartPrice_PriceID = "PriceID";
		public const string MTPartPrice_PartCode = "PartCode";
		public const string MTPartPrice_DefaultRetailPrices = "DefaultRetailPrices";
		public const string MTPartPrice_DefaultWholePrices = "DefaultWholePrices";
		public const string MTPartPrice_DefaultPurchasingPrices = "DefaultPurchasingPrices";
		public const string MTPartPrice_DefaultRebate = "DefaultRebate";
		public const string MTPartPrice_DefaultAward = "DefaultAward";
		public const string MTPartPrice_DefaultTariff = "DefaultTariff";
		public const string MTPartPrice_DefaultPrices4Sanbao = "DefaultPrices4Sanbao";
		public const string MTPartPrice_DefaultPrices4Rebound = "DefaultPrices4Rebound";
		public const string MTPartPrice_EffectiveFrom = "EffectiveFrom";
		public const string MTPartPrice_EffectiveTo = "EffectiveTo";
		public const string MTPartPrice_CreateUser = "CreateUser";
		public const string MTPartPrice_CreateDatetime = "CreateDatetime";
		public const string MTPartPrice_LastUpdateUser = "LastUpdateUser";
		public const string MTPartPrice_LastUpdateDatetime = "LastUpdateDatetime";

		/// <summary>
		/// Backing fields start at the CLR defaults (0, null, 0m, DateTime.MinValue) because the
		/// constructor assigns nothing. A new instance therefore raises no change notifications
		/// until a property is set.
		/// </summary>
		private int m_PriceID;
		private string m_PartCode;
		private decimal m_DefaultRetailPrices;
		private decimal m_DefaultWholePrices;
		private decimal m_DefaultPurchasingPrices;
		private decimal m_DefaultRebate;
		private decimal m_DefaultAward;
		private decimal m_DefaultTariff;
		private decimal m_DefaultPrices4Sanbao;
		private decimal m_DefaultPrices4Rebound;
		private DateTime m_EffectiveFrom;
		private DateTime m_EffectiveTo;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

		/// <summary>
		/// The constructor body is empty, so a fresh instance has PriceID 0, PartCode null, every
		/// amount 0m and every date DateTime.MinValue.
		/// </summary>
		public MTPartPrice()
		{
		}

		/// <summary>
		/// 价格表编号
		/// </summary>
		[Column(1, "", "PriceID", "PriceID", "价格表编号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int PriceID
		{
			get { return m_PriceID; }
			set
			{
				// The early return means assigning the current value raises neither notification.
				// For example, setting PriceID to 5 twice fires the Changing/Changed pair only
				// once.
				if (m_PriceID == value) return;
				// The old value is read before the field is written, so OnPropertyValueChanging
				// sees the entity still unchanged. If that call throws, m_PriceID keeps its old
				// value and OnPropertyValueChanged never runs.
				int oldValue = m_PriceID;
				OnPropertyValueChanging(this, MTPartPrice_PriceID, oldValue, value);
				m_PriceID = value;
				OnPropertyValueChanged(this, MTPartPrice_PriceID, oldValue, value);
			}
		}

		/// <summary>
		/// 配件编码
		/// </summary>
		[Column(2, "", "PartCode", "PartCode", "配件编码", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PartCode
		{
			get { return m_PartCode; }
			set
			{
				// String == compares by value, ordinally and case-sensitively, so going from "A1"
				// to "a1" counts as a change. Assigning null while the field is already null
				// returns early. The column is declared NVarChar 30, but nothing here trims or
				// limits the length.
				if (m_PartCode == value) return;
				string oldValue = m_PartCode;
				OnPropertyValueChanging(this, MTPartPrice_PartCode, oldValue, value);
				m_PartCode = value;
				OnPropertyValueChanged(this, MTPartPrice_PartCode, oldValue, value);
			}
		}

		/// <summary>
		/// 参考零售价
		/// </summary>
		[Column(3, "", "DefaultRetailPrices", "DefaultRetailPrices", "参考零售价", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DefaultRetailPrices
		{
			get { return m_DefaultRetailPrices; }
			set
			{
				// Decimal == ignores scale. After 12.5m is stored, assigning 12.50m returns early
				// and the field keeps scale 1; only a numerically different amount raises
				// notifications.
				if (m_DefaultRetailPrices == value) return;
				decimal oldValue = m_DefaultRetailPrices;
				// The column is declared Decimal 18,2, but the setter does not round, so 9.999m
				// stays 9.999m in memory until something else converts it.
				OnPropertyValueChanging(this, MTPartPrice_DefaultRetailPrices, oldValue, value);
				m_DefaultRetailPrices = value;
				OnPropertyValueChanged(this, MTPartPrice_DefaultRetailPrices, oldValue, value);
			}
		}

		/// <summary>
		/// 参考批发价
		/// </summary>
		[Column(4, "", "DefaultWholePrices", "DefaultWholePrices", "参考批发价", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DefaultWholePrices
		{
			get { return m_DefaultWholePrices; }
			set
			{
				if (m_DefaultWholePrices == value) return;
				decimal oldValue = m_DefaultWholePrices;
				OnPropertyValueChanging(this, MTPartPrice_DefaultWholePrices, oldValue, value);
				m_DefaultWholePrices = value;
				OnPropertyValueChanged(this, MTPartPrice_DefaultWholePrices, oldValue, value);
			}
		}

		/// <summary>
		/// 参考进货价
		/// </summary>
		[Column(5, "", "DefaultPurchasingPrices", "DefaultPurchasingPrices", "参考进货价", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DefaultPurchasingPrices
		{
			get { return m_DefaultPurchasingPrices; }
			set
			{
				// The same compare, capture, Changing, assign, Changed order is used for every
				// amount. Keeping that order in a new property keeps the old/new pair seen by
				// listeners consistent with the field.
				if (m_DefaultPurchasingPrices == value) return;
				decimal oldValue = m_DefaultPurchasingPrices;
				OnPropertyValueChanging(this, MTPartPrice_DefaultPurchasingPrices, oldValue, value);
				m_DefaultPurchasingPrices = value;
				OnPropertyValueChanged(this, MTPartPrice_DefaultPurchasingPrices, oldValue, value);
			}
		}

		/// <summary>
		/// 参考返利
		/// </summary>
		[Column(6, "", "DefaultRebate", "DefaultRebate", "参考返利", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DefaultRebate
		{
			get { return m_DefaultRebate; }
			set
			{
				// No sign or range check is made, so negative or zero amounts are stored and
				// notified like any other value.
				if (m_DefaultRebate == value) return;
				decimal oldValue = m_DefaultRebate;
				OnPropertyValueChanging(this, MTPartPrice_DefaultRebate, oldValue, value);
				m_DefaultRebate = value;
				OnPropertyValueChanged(this, MTPartPrice_DefaultRebate, oldValue, value);
			}
		}

		/// <summary>
		/// 参考奖励
		/// </summary>
		[Column(7, "", "DefaultAward", "DefaultAward", "参考奖励", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DefaultAward
		{
			get { return m_DefaultAward; }
			set
			{
				if (m_DefaultAward == value) return;
				decimal oldValue = m_DefaultAward;
				OnPropertyValueChanging(this, MTPartPrice_DefaultAward, oldValue, value);
				m_DefaultAward = value;
				OnPropertyValueChanged(this, MTPartPrice_DefaultAward, oldValue, value);
			}
		}

		/// <summary>
		/// 参考运价
		/// </summary>
		[Column(8, "", "DefaultTariff", "DefaultTariff", "参考运价", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DefaultTariff
		{
			get { return m_DefaultTariff; }
			set
			{
				// DefaultTariff is independent of the price fields; no amount here is derived from
				// or checked against another.
				if (m_DefaultTariff == value) return;
				decimal oldValue = m_DefaultTariff;
				OnPropertyValueChanging(this, MTPartPrice_DefaultTariff, oldValue, value);
				m_DefaultTariff = value;
				OnPropertyValueChanged(this, MTPartPrice_DefaultTariff, oldValue, value);
			}
		}

		/// <summary>
		/// 参考三包价
		/// </summary>
		[Column(9, "", "DefaultPrices4Sanbao", "DefaultPrices4Sanbao", "参考三包价", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DefaultPrices4Sanbao
		{
			get { return m_DefaultPrices4Sanbao; }
			set
			{
				// DefaultPrices4Sanbao and DefaultPrices4Rebound are stored as given. Setting one
				// never touches the other.
				if (m_DefaultPrices4Sanbao == value) return;
				decimal oldValue = m_DefaultPrices4Sanbao;
				OnPropertyValueChanging(this, MTPartPrice_DefaultPrices4Sanbao, oldValue, value);
				m_DefaultPrices4Sanbao = value;
				OnPropertyValueChanged(this, MTPartPrice_DefaultPrices4Sanbao, oldValue, value);
			}
		}

		/// <summary>
		/// 参考三包返厂价
		/// </summary>
		[Column(10, "", "DefaultPrices4Rebound", "DefaultPrices4Rebound", "参考三包返厂价", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DefaultPrices4Rebound
		{
			get { return m_DefaultPrices4Rebound; }
			set
			{
				if (m_DefaultPrices4Rebound == value) return;
				decimal oldValue = m_DefaultPrices4Rebound;
				OnPropertyValueChanging(this, MTPartPrice_DefaultPrices4Rebound, oldValue, value);
				m_DefaultPrices4Rebound = value;
				OnPropertyValueChanged(this, MTPartPrice_DefaultPrices4Rebound, oldValue, value);
			}
		}

		/// <summary>
		/// 起始有效期
		/// </summary>
		[Column(11, "", "EffectiveFrom", "EffectiveFrom", "起始有效期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime EffectiveFrom
		{
			get { return m_EffectiveFrom; }
			set
			{
				// DateTime == compares ticks only. A value with the same ticks but a different
				// Kind returns early, and the stored Kind is kept.
				if (m_EffectiveFrom == value) return;
				DateTime oldValue = m_EffectiveFrom;
				OnPropertyValueChanging(this, MTPartPrice_EffectiveFrom, oldValue, value);
				m_EffectiveFrom = value;
				OnPropertyValueChanged(this, MTPartPrice_EffectiveFrom, oldValue, value);
			}
		}

		/// <summary>
		/// 截至有效期
		/// </summary>
		[Column(12, "", "EffectiveTo", "EffectiveTo", "截至有效期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime EffectiveTo
		{
			get { return m_EffectiveTo; }
			set
			{
				// EffectiveTo is set independently of EffectiveFrom. Nothing here requires it to
				// be later, so an empty or reversed range is accepted as is.
				if (m_EffectiveTo == value) return;
				DateTime oldValue = m_EffectiveTo;
				OnPropertyValueChanging(this, MTPartPrice_EffectiveTo, oldValue, value);
				m_EffectiveTo = value;
				OnPropertyValueChanged(this, MTPartPrice_EffectiveTo, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(13, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				// The four audit properties carry FieldDomainType.InsertUser, InsertTime,
				// UpdateUser and UpdateTime in their Column attributes. Within this class they are
				// ordinary settable fields.
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTPartPrice_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTPartPrice_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(14, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTPartPrice_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTPartPrice_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(15, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTPartPrice_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTPartPrice_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(16, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				// An unset LastUpdateDatetime reads as DateTime.MinValue rather than null, because
				// the field is a non-nullable DateTime.
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTPartPrice_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTPartPrice_LastUpdateDatetime, oldValue, value);
			}
		}
	}
}
