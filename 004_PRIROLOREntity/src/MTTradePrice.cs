/*
 * Holds one row of the MTTradePrice table: a vehicle model code with its name, brand, category and
 * series, a decimal Price, creation and update audit fields, and a row-version stamp. Every
 * property uses the same setter pattern: compare with the stored value, return on equality,
 * otherwise raise the base changing callback, write the field, then raise the changed callback.
 * The audit and stamp columns carry the CreateUser, CreateDatetime, UpdateUser, UpdateDatetime and
 * RowVersion domain types in their Column attributes, while the data columns carry PartnerKey.
 */
using System;
using ALLATRO.Persistence;

namespace PRIROLOR.Entity
{
	/// <summary>
	/// Province-wide wholesale price for one vehicle model, with descriptive model fields and audit
	/// columns. The column-name constants use the MTTorlalioModels_ prefix, except the one for Price.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTradePrice", "MTTradePrice", "MsSqlServer", "全省统一批发价格", true)]
	public class MTTradePrice : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTTorlalioModels" ; 
		public const string MTTorlalioModels_TorlalioModels = "TorlalioModels";
		public const string MTTorlalioModels_ModelsName = "ModelsName";
		public const string MTTorlalioModels_TorlalioBrand = "TorlalioBrand";
		public const string MTTorlalioModels_TorlalioCategory = "TorlalioCategory";
		public const string MTTorlalioModels_TorlalioSeries = "TorlalioSeries";
		/// <summary>
		/// The Price setter passes this constant, so its change callbacks report the property name
		/// "Price".
		/// </summary>
		public const string MTTradePrice_MTTradePrice = "Price";
        public const string MTTorlalioModels_CreateUser = "CreateUser";
		public const string MTTorlalioModels_CreateDatetime = "CreateDatetime";
		public const string MTTorlalioModels_LastUpdateUser = "LastUpdateUser";
		public const string MTTorlalioModels_LastUpdateDatetime = "LastUpdateDatetime";
		public const string MTTorlalioModels_DataTimeStamp = "DataTimeStamp";
        

		private string m_TorlalioModels;
		private string m_ModelsName;
		private string m_TorlalioBrand;
		private string m_TorlalioCategory;
		private string m_TorlalioSeries;
		/// <summary>
		/// Price starts at 0 and the two DateTime fields at DateTime.MinValue until they are
		/// assigned or loaded.
		/// </summary>
		private decimal m_Price;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;
		/// <summary>
		/// Holds the row-version bytes described at DataTimeStamp; it is null until set.
		/// </summary>
		private byte[] m_DataTimeStamp;




		#region Construction

		public MTTradePrice()
		{
			 
		}

		#endregion
		
		#region Columns Definition
		/// <summary>
		/// TorlalioModels is the only column in this class whose first flag after the size pair is
		/// true.
		/// </summary>
		[Column(1, "", "TorlalioModels", "TorlalioModels", "车型代码", "VarChar", 50,-1,true,false,false,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string TorlalioModels
		{ 
			get 
			{	
				return m_TorlalioModels; 
			}
			set 
			{ 
				if ( m_TorlalioModels != value )
				{
					string oldValue = m_TorlalioModels;
					OnPropertyValueChanging(this, MTTorlalioModels_TorlalioModels, oldValue, value);
					m_TorlalioModels = value;
					OnPropertyValueChanged(this, MTTorlalioModels_TorlalioModels, oldValue, value);
				} 
			}
		}

		[Column(4, "", "ModelsName", "ModelsName", "车型名称", "NVarChar", 30,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string ModelsName
		{ 
			get 
			{	
				return m_ModelsName; 
			}
			set 
			{ 
				if ( m_ModelsName != value )
				{
					string oldValue = m_ModelsName;
					OnPropertyValueChanging(this, MTTorlalioModels_ModelsName, oldValue, value);
					m_ModelsName = value;
					OnPropertyValueChanged(this, MTTorlalioModels_ModelsName, oldValue, value);
				} 
			}
		}

		/// <summary>
		/// Brand, category and series carry "Code" in the second attribute slot and 0,0 where the
		/// other data columns carry 1,1.
		/// </summary>
		[Column(5, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30,-1,false,true,true,false,0,0 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string TorlalioBrand
		{ 
			get 
			{	
				return m_TorlalioBrand; 
			}
			set 
			{ 
				if ( m_TorlalioBrand != value )
				{
					string oldValue = m_TorlalioBrand;
					OnPropertyValueChanging(this, MTTorlalioModels_TorlalioBrand, oldValue, value);
					m_TorlalioBrand = value;
					OnPropertyValueChanged(this, MTTorlalioModels_TorlalioBrand, oldValue, value);
				} 
			}
		}

		[Column(6, "Code", "TorlalioCategory", "TorlalioCategory", "车型类别", "NVarChar", 30,-1,false,true,true,false,0,0 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string TorlalioCategory
		{ 
			get 
			{	
				return m_TorlalioCategory; 
			}
			set 
			{ 
				if ( m_TorlalioCategory != value )
				{
					string oldValue = m_TorlalioCategory;
					OnPropertyValueChanging(this, MTTorlalioModels_TorlalioCategory, oldValue, value);
					m_TorlalioCategory = value;
					OnPropertyValueChanged(this, MTTorlalioModels_TorlalioCategory, oldValue, value);
				} 
			}
		}

		[Column(7, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30,-1,false,true,true,false,0,0 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public string TorlalioSeries
		{ 
			get 
			{	
				return m_TorlalioSeries; 
			}
			set 
			{ 
				if ( m_TorlalioSeries != value )
				{
					string oldValue = m_TorlalioSeries;
					OnPropertyValueChanging(this, MTTorlalioModels_TorlalioSeries, oldValue, value);
					m_TorlalioSeries = value;
					OnPropertyValueChanged(this, MTTorlalioModels_TorlalioSeries, oldValue, value);
				} 
			}
		}

        [Column(5, "", "Price", "Price", "价格", "Decimal", 10,2,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.PartnerKey)]
		public decimal Price
		{ 
			get 
			{	
				return m_Price; 
			}
			set 
			{ 
				// Decimal comparison is by value, so changing 10.0m to 10.00m counts as equal: no
				// callback fires and the stored scale stays at one decimal place.
				if ( m_Price != value )
				{
					decimal oldValue = m_Price;
					OnPropertyValueChanging(this, MTTradePrice_MTTradePrice, oldValue, value);
					m_Price = value;
					OnPropertyValueChanged(this, MTTradePrice_MTTradePrice, oldValue, value);
				} 
			}
		}

		/// <summary>
		/// The audit setters behave exactly like the data setters; nothing in this class fills the
		/// user or date values itself.
		/// </summary>
		[Column(26, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.CreateUser)]
		public string CreateUser
		{ 
			get 
			{	
				return m_CreateUser; 
			}
			set 
			{ 
				if ( m_CreateUser != value )
				{
					string oldValue = m_CreateUser;
					OnPropertyValueChanging(this, MTTorlalioModels_CreateUser, oldValue, value);
					m_CreateUser = value;
					OnPropertyValueChanged(this, MTTorlalioModels_CreateUser, oldValue, value);
				} 
			}
		}

		[Column(27, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.CreateDatetime)]
		public DateTime CreateDatetime
		{ 
			get 
			{	
				return m_CreateDatetime; 
			}
			set 
			{ 
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind is treated as unchanged and the stored Kind is kept.
				if ( m_CreateDatetime != value )
				{
					DateTime oldValue = m_CreateDatetime;
					OnPropertyValueChanging(this, MTTorlalioModels_CreateDatetime, oldValue, value);
					m_CreateDatetime = value;
					OnPropertyValueChanged(this, MTTorlalioModels_CreateDatetime, oldValue, value);
				} 
			}
		}

		[Column(28, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{ 
			get 
			{	
				return m_LastUpdateUser; 
			}
			set 
			{ 
				if ( m_LastUpdateUser != value )
				{
					string oldValue = m_LastUpdateUser;
					OnPropertyValueChanging(this, MTTorlalioModels_LastUpdateUser, oldValue, value);
					m_LastUpdateUser = value;
					OnPropertyValueChanged(this, MTTorlalioModels_LastUpdateUser, oldValue, value);
				} 
			}
		}

		[Column(29, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1,-1,false,false,true,false,1,1 ,false,false,false,null, FieldDomainType.UpdateDatetime)]
		public DateTime LastUpdateDatetime
		{ 
			get 
			{	
				return m_LastUpdateDatetime; 
			}
			set 
			{ 
				if ( m_LastUpdateDatetime != value )
				{
					DateTime oldValue = m_LastUpdateDatetime;
					OnPropertyValueChanging(this, MTTorlalioModels_LastUpdateDatetime, oldValue, value);
					m_LastUpdateDatetime = value;
					OnPropertyValueChanged(this, MTTorlalioModels_LastUpdateDatetime, oldValue, value);
				} 
			}
		}

		/// <summary>
		/// TimeStamp is the SQL Server rowversion type, an 8-byte value the server changes on each
		/// update of the row; the RowVersion domain type marks the column as such.
		/// </summary>
		[Column(30, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1,-1,false,false,true,false,1,1 ,false,true,false,null, FieldDomainType.RowVersion)]
		public byte[] DataTimeStamp
		{ 
			get 
			{	
				return m_DataTimeStamp; 
			}
			set 
			{ 
				// For byte[] the != operator compares references, so a new array with identical
				// bytes still counts as a change and raises both callbacks, while assigning the
				// same array instance does not.
				if ( m_DataTimeStamp != value )
				{
					byte[] oldValue = m_DataTimeStamp;
					OnPropertyValueChanging(this, MTTorlalioModels_DataTimeStamp, oldValue, value);
					m_DataTimeStamp = value;
					OnPropertyValueChanged(this, MTTorlalioModels_DataTimeStamp, oldValue, value);
				} 
			}
		}
		#endregion
	}
}
