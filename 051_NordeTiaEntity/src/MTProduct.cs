/*
 * Maps one row of the MTProduct table to an object, with the Table and Column attributes carrying
 * the table and column settings that the persistence library reads. Every persistent property
 * setter ignores a value equal to the current one. Otherwise it wraps the field write in
 * OnPropertyValueChanging and OnPropertyValueChanged from the base class, passing the matching
 * name constant. The two reference properties hold related MTModels and MTColor objects, and
 * assigning a non-null one copies its key into TorlalioModels or ColorCode, so the key change goes
 * through that column's own setter and events. GetModelRef and GetColorRef call the base
 * GetFKProperty only while the reference field is still null.
 */
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	/// <summary>
	/// Entity Class for Table MTProduct
	/// </summary>
	[System.SerializableAttribute]
	[Table("MTS", "MTProduct", "MTProduct", "MsSqlServer", "MTProduct", true)]
	public class MTProduct : PersistenceEntity
	{
		/// <summary>Object Name</summary>
		public const string OBJECT_NAME = "MTProduct";

		/// <summary>Property ProductId Name</summary>
		public const string MTProduct_ProductId = "ProductId";

		/// <summary>Property TorlalioModels Name</summary>
		public const string MTProduct_TorlalioModels = "TorlalioModels";

		/// <summary>Property ProductName Name</summary>
		public const string MTProduct_ProductName = "ProductName";

		/// <summary>Property ColorCode Name</summary>
		public const string MTProduct_ColorCode = "ColorCode";

		/// <summary>Property TorlalioColor Name</summary>
		public const string MTProduct_TorlalioColor = "TorlalioColor";

		/// <summary>Property Remark Name</summary>
		public const string MTProduct_Remark = "Remark";

		/// <summary>Property CreateUser Name</summary>
		public const string MTProduct_CreateUser = "CreateUser";

		/// <summary>Property CreateDatetime Name</summary>
		public const string MTProduct_CreateDatetime = "CreateDatetime";

		/// <summary>Property LastUpdateUser Name</summary>
		public const string MTProduct_LastUpdateUser = "LastUpdateUser";

		/// <summary>Property LastUpdateDatetime Name</summary>
		public const string MTProduct_LastUpdateDatetime = "LastUpdateDatetime";

		/// <summary>Property DataTimeStamp Name</summary>
		public const string MTProduct_DataTimeStamp = "DataTimeStamp";

		/// <summary>
		/// Backing fields start at null, or at default(DateTime) for the two DateTime fields, until
		/// a setter or the base class assigns them; each setter compares against its field to
		/// decide whether anything changed.
		/// </summary>
		private System.String m_ProductId;
		private System.String m_TorlalioModels;
		private System.String m_ProductName;
		private System.String m_ColorCode;
		private System.String m_TorlalioColor;
		private System.String m_Remark;
		private System.String m_CreateUser;
		private System.DateTime m_CreateDatetime;
		private System.String m_LastUpdateUser;
		private System.DateTime m_LastUpdateDatetime;
		private System.Byte[] m_DataTimeStamp;
		/// <summary>
		/// The two reference fields have no Column attribute and are written in this class only by
		/// the ModelRef and ColorRef setters.
		/// </summary>
		private MTModels m_ModelRef;
		private MTColor m_ColorRef;

		/// <summary>Default constructor</summary>		
		public MTProduct() : base()
		{
		}

		#region Persistent Properties

		/// <summary>ProductId Property</summary>		
		[Column(1, "Code", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public System.String ProductId
		{
			set
			{
				// String == compares text, so assigning equal text, or null over null, returns
				// here with no events and no write; only a real change reaches the notifications.
				if (m_ProductId == value) return;
				System.String oldValue = m_ProductId;
				// Changing is raised while the field still holds the old value and Changed only
				// after the write, so a Changing handler that reads ProductId still sees the old
				// value, and both handlers receive old and new values.
				OnPropertyValueChanging(this, MTProduct_ProductId, oldValue, value);
				m_ProductId = value;
				OnPropertyValueChanged(this, MTProduct_ProductId, oldValue, value);
			}
			get { return m_ProductId; }
		}

		/// <summary>TorlalioModels Property</summary>		
		[Column(2, "", "TorlalioModels", "TorlalioModels", "TorlalioModels", "VarChar", 50, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public System.String TorlalioModels
		{
			set
			{
				// This setter also runs when ModelRef is given a non-null model, so handlers see
				// key changes made through the reference as ordinary TorlalioModels changes.
				if (m_TorlalioModels == value) return;
				System.String oldValue = m_TorlalioModels;
				OnPropertyValueChanging(this, MTProduct_TorlalioModels, oldValue, value);
				m_TorlalioModels = value;
				OnPropertyValueChanged(this, MTProduct_TorlalioModels, oldValue, value);
			}
			get { return m_TorlalioModels; }
		}

		/// <summary>ProductName Property</summary>		
		[Column(3, "Description", "ProductName", "ProductName", "ProductName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public System.String ProductName
		{
			set
			{
				if (m_ProductName == value) return;
				System.String oldValue = m_ProductName;
				OnPropertyValueChanging(this, MTProduct_ProductName, oldValue, value);
				m_ProductName = value;
				OnPropertyValueChanged(this, MTProduct_ProductName, oldValue, value);
			}
			get { return m_ProductName; }
		}

		/// <summary>ColorCode Property</summary>		
		[Column(4, "", "ColorCode", "ColorCode", "ColorCode", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public System.String ColorCode
		{
			set
			{
				// Also reached from the ColorRef setter with the color's code, so a key set
				// through the reference raises these same events.
				if (m_ColorCode == value) return;
				System.String oldValue = m_ColorCode;
				OnPropertyValueChanging(this, MTProduct_ColorCode, oldValue, value);
				m_ColorCode = value;
				OnPropertyValueChanged(this, MTProduct_ColorCode, oldValue, value);
			}
			get { return m_ColorCode; }
		}

		/// <summary>TorlalioColor Property</summary>		
		[Column(5, "Description", "TorlalioColor", "TorlalioColor", "TorlalioColor", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public System.String TorlalioColor
		{
			set
			{
				if (m_TorlalioColor == value) return;
				System.String oldValue = m_TorlalioColor;
				OnPropertyValueChanging(this, MTProduct_TorlalioColor, oldValue, value);
				m_TorlalioColor = value;
				OnPropertyValueChanged(this, MTProduct_TorlalioColor, oldValue, value);
			}
			get { return m_TorlalioColor; }
		}

		/// <summary>Remark Property</summary>		
		[Column(6, "Description", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public System.String Remark
		{
			set
			{
				if (m_Remark == value) return;
				System.String oldValue = m_Remark;
				OnPropertyValueChanging(this, MTProduct_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, MTProduct_Remark, oldValue, value);
			}
			get { return m_Remark; }
		}

		/// <summary>CreateUser Property</summary>		
		[Column(7, "CreateUser", "CreateUser", "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public System.String CreateUser
		{
			set
			{
				if (m_CreateUser == value) return;
				System.String oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTProduct_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTProduct_CreateUser, oldValue, value);
			}
			get { return m_CreateUser; }
		}

		/// <summary>CreateDatetime Property</summary>		
		[Column(8, "CreateDatetime", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
		public System.DateTime CreateDatetime
		{
			set
			{
				// DateTime == compares ticks only, so a value with the same ticks but a different
				// Kind counts as unchanged and raises no events.
				if (m_CreateDatetime == value) return;
				System.DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTProduct_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTProduct_CreateDatetime, oldValue, value);
			}
			get { return m_CreateDatetime; }
		}

		/// <summary>LastUpdateUser Property</summary>		
		[Column(9, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Any_char_20)]
		public System.String LastUpdateUser
		{
			set
			{
				if (m_LastUpdateUser == value) return;
				System.String oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTProduct_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTProduct_LastUpdateUser, oldValue, value);
			}
			get { return m_LastUpdateUser; }
		}

		/// <summary>LastUpdateDatetime Property</summary>		
		[Column(10, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Any_datetime)]
		public System.DateTime LastUpdateDatetime
		{
			set
			{
				if (m_LastUpdateDatetime == value) return;
				System.DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTProduct_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTProduct_LastUpdateDatetime, oldValue, value);
			}
			get { return m_LastUpdateDatetime; }
		}

		/// <summary>DataTimeStamp Property</summary>		
		[Column(11, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.Any_binary)]
		public System.Byte[] DataTimeStamp
		{
			set
			{
				// Arrays compare by reference here: a new array holding the same bytes counts as a
				// change and raises both events, while editing the current array in place raises
				// none.
				if (m_DataTimeStamp == value) return;
				System.Byte[] oldValue = m_DataTimeStamp;
				OnPropertyValueChanging(this, MTProduct_DataTimeStamp, oldValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged(this, MTProduct_DataTimeStamp, oldValue, value);
			}
			get { return m_DataTimeStamp; }
		}

		#endregion

		#region Foreign Key Properties

		/// <summary>
		/// Gets and Sets the MTModels object which the current object is FK reference to
		/// </summary>		
		[FKColumnPair(2, "TorlalioModels", "TorlalioModels")]
		[XmlIgnore]
		public MTModels ModelRef
		{
			set
			{
				// A null reference leaves TorlalioModels unchanged, so clearing ModelRef does not
				// clear the key column; the row keeps pointing at the previous model.
				if (value != null)
				{
					// The key column is copied before the reference is stored, so TorlalioModels
					// raises its own change events and the object is always saved with the key of
					// the model it points at.
					this.TorlalioModels = value.TorlalioModels;
				}
				m_ModelRef = value;
			}
			get
			{
				// The name is assigned only while PropertyNameAsChild is null, so the first read
				// labels the referenced model as ModelRef and later reads keep whatever name it
				// already has.
				if (m_ModelRef != null && m_ModelRef.PropertyNameAsChild == null) m_ModelRef.PropertyNameAsChild = "ModelRef";
				return m_ModelRef;
			}
		}

		/// <summary>
		/// Gets the MTModels object which the current object is FK reference to
		/// </summary>		
		public MTModels GetModelRef()
		{
			// The base call runs only while the field is null, and the method then returns the
			// field as it stands, so the result stays null unless that call assigned ModelRef. A
			// reference already set is returned without any call.
			if (m_ModelRef == null) this.GetFKProperty("ModelRef");
			return m_ModelRef;
		}

		/// <summary>
		/// Gets and Sets the MTColor object which the current object is FK reference to
		/// </summary>		
		[FKColumnPair(4, "ColorCode", "ColorCode")]
		[XmlIgnore]
		public MTColor ColorRef
		{
			set
			{
				// As with ModelRef, a null value only clears the reference and leaves ColorCode as
				// it was.
				if (value != null)
				{
					// If the color's code equals the current ColorCode, that setter returns early
					// with no events, yet the reference is still replaced on the next step.
					this.ColorCode = value.ColorCode;
				}
				m_ColorRef = value;
			}
			get
			{
				// Same rule as ModelRef: the label ColorRef is set only on a read that finds no
				// name already assigned.
				if (m_ColorRef != null && m_ColorRef.PropertyNameAsChild == null) m_ColorRef.PropertyNameAsChild = "ColorRef";
				return m_ColorRef;
			}
		}

		/// <summary>
		/// Gets the MTColor object which the current object is FK reference to
		/// </summary>		
		public MTColor GetColorRef()
		{
			// Calls the base only when no color is held, then returns the field, which stays null
			// unless that call assigned ColorRef.
			if (m_ColorRef == null) this.GetFKProperty("ColorRef");
			return m_ColorRef;
		}

		#endregion
	} // end of MTProduct
}
