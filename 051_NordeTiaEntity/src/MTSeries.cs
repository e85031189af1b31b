using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace NordeTia.Entity
{
    /// <summary>
    /// MTSeries business class for MTSeries
    /// </summary>
    [Serializable]
	[Table("MTS","MTSeries","MTSeries","MsSqlServer","MTSeries",true)]
	public class MTSeries :PersistenceEntity
	{
		#region Constants
		/// <summary>
		/// These strings are the property names reported in the change events. Renaming a property
		/// without its constant makes the events report the old name.
		/// </summary>
		public const string OBJECT_NAME = "MTSeries";
		public const string MTSeries_TorlalioSeries = "TorlalioSeries";
		public const string MTSeries_SeqNum = "SeqNum";
		public const string MTSeries_SeriesId = "SeriesId";
		public const string MTSeries_TorlalioBrand = "TorlalioBrand";
		public const string MTSeries_Description = "Description";
		public const string MTSeries_TorlalioClass = "TorlalioClass";
		public const string MTSeries_Remark = "Remark";
		public const string MTSeries_CreateUser = "CreateUser";
		public const string MTSeries_CreateDatetime = "CreateDatetime";
		public const string MTSeries_LastUpdateUser = "LastUpdateUser";
		public const string MTSeries_LastUpdateDatetime = "LastUpdateDatetime";
		public const string MTSeries_DataTimeStamp = "DataTimeStamp";

		#endregion

		#region Constructors
		public MTSeries():base()
		{
		}
		#endregion

		#region Persistent Properties

		#region TorlalioSeries
	    /// <summary>
	    /// This is the key column of the series and starts null. CategoryList items refer back to
	    /// it through FKColumnPair.
	    /// </summary>
	    private string m_TorlalioSeries = null;
		/// <summary>
		/// Get or Set the value of the property at database column TorlalioSeries
		/// In Primary Key, No In Index, No In Foreign key, Is Nullable.
		/// </summary>
		[Column(1, "", "TorlalioSeries", "TorlalioSeries", "TorlalioSeries", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TorlalioSeries
		{
			get { return m_TorlalioSeries; }
			set 
			{
				// The early return keeps an unchanged assignment from raising events. String ==
				// compares contents, so an equal but separate string counts as no change. Every
				// setter in this class follows this pattern.
				if(m_TorlalioSeries == value) return;
				string old_TorlalioSeries = m_TorlalioSeries;
				// Changing is raised while the field still holds the old value, and Changed after
				// the assignment. No null or length check happens here, so the setter accepts a
				// value that breaks the column's Not Null rule or width.
				this.OnPropertyValueChanging(this, MTSeries_TorlalioSeries, old_TorlalioSeries, value);
				m_TorlalioSeries = value;
				this.OnPropertyValueChanged(this, MTSeries_TorlalioSeries, old_TorlalioSeries, value);
			}
		}
		#endregion //TorlalioSeries

		#region SeqNum
	    private int m_SeqNum = 0;
		/// <summary>
		/// Get or Set the value of the property at database column SeqNum
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(2, "", "SeqNum", "SeqNum", "SeqNum", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int SeqNum
		{
			get { return m_SeqNum; }
			set 
			{
				if(m_SeqNum == value) return;
				int old_SeqNum = m_SeqNum;
				this.OnPropertyValueChanging(this, MTSeries_SeqNum, old_SeqNum, value);
				m_SeqNum = value;
				this.OnPropertyValueChanged(this, MTSeries_SeqNum, old_SeqNum, value);
			}
		}
		#endregion //SeqNum

		#region SeriesId
	    private string m_SeriesId = null;
		/// <summary>
		/// Get or Set the value of the property at database column SeriesId
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(3, "", "SeriesId", "SeriesId", "SeriesId", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SeriesId
		{
			get { return m_SeriesId; }
			set 
			{
				if(m_SeriesId == value) return;
				string old_SeriesId = m_SeriesId;
				this.OnPropertyValueChanging(this, MTSeries_SeriesId, old_SeriesId, value);
				m_SeriesId = value;
				this.OnPropertyValueChanged(this, MTSeries_SeriesId, old_SeriesId, value);
			}
		}
		#endregion //SeriesId

		#region TorlalioBrand
	    private string m_TorlalioBrand = null;
		/// <summary>
		/// Get or Set the value of the property at database column TorlalioBrand
		/// No In Primary Key, No In Index, In Foreign key, Is Nullable.
		/// </summary>
		[Column(4, "", "TorlalioBrand", "TorlalioBrand", "TorlalioBrand", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public string TorlalioBrand
		{
			get { return m_TorlalioBrand; }
			set 
			{
				if(m_TorlalioBrand == value) return;
				string old_TorlalioBrand = m_TorlalioBrand;
				this.OnPropertyValueChanging(this, MTSeries_TorlalioBrand, old_TorlalioBrand, value);
				m_TorlalioBrand = value;
				this.OnPropertyValueChanged(this, MTSeries_TorlalioBrand, old_TorlalioBrand, value);
			}
		}
		#endregion //TorlalioBrand

		#region Description
	    private string m_Description = null;
		/// <summary>
		/// Get or Set the value of the property at database column Description
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(5, "", "Description", "Description", "Description", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Description
		{
			get { return m_Description; }
			set 
			{
				if(m_Description == value) return;
				string old_Description = m_Description;
				this.OnPropertyValueChanging(this, MTSeries_Description, old_Description, value);
				m_Description = value;
				this.OnPropertyValueChanged(this, MTSeries_Description, old_Description, value);
			}
		}
		#endregion //Description

		#region TorlalioClass
	    private string m_TorlalioClass = null;
		/// <summary>
		/// Get or Set the value of the property at database column TorlalioClass
		/// No In Primary Key, No In Index, In Foreign key, Not Null.
		/// </summary>
		[Column(6, "", "TorlalioClass", "TorlalioClass", "TorlalioClass", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public string TorlalioClass
		{
			get { return m_TorlalioClass; }
			set 
			{
				if(m_TorlalioClass == value) return;
				string old_TorlalioClass = m_TorlalioClass;
				this.OnPropertyValueChanging(this, MTSeries_TorlalioClass, old_TorlalioClass, value);
				m_TorlalioClass = value;
				this.OnPropertyValueChanged(this, MTSeries_TorlalioClass, old_TorlalioClass, value);
			}
		}
		#endregion //TorlalioClass

		#region Remark
	    private string m_Remark = null;
		/// <summary>
		/// Get or Set the value of the property at database column Remark
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(7, "", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set 
			{
				if(m_Remark == value) return;
				string old_Remark = m_Remark;
				this.OnPropertyValueChanging(this, MTSeries_Remark, old_Remark, value);
				m_Remark = value;
				this.OnPropertyValueChanged(this, MTSeries_Remark, old_Remark, value);
			}
		}
		#endregion //Remark

		#region CreateUser
	    private string m_CreateUser = null;
		/// <summary>
		/// Get or Set the value of the property at database column CreateUser
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(8, "", "CreateUser", "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set 
			{
				if(m_CreateUser == value) return;
				string old_CreateUser = m_CreateUser;
				this.OnPropertyValueChanging(this, MTSeries_CreateUser, old_CreateUser, value);
				m_CreateUser = value;
				this.OnPropertyValueChanged(this, MTSeries_CreateUser, old_CreateUser, value);
			}
		}
		#endregion //CreateUser

		#region CreateDatetime
	    /// <summary>
	    /// CreateDatetime and LastUpdateDatetime start at DateTime.MinValue, and nothing in this
	    /// class fills them in. Their setters store whatever is given.
	    /// </summary>
	    private DateTime m_CreateDatetime = DateTime.MinValue;
		/// <summary>
		/// Get or Set the value of the property at database column CreateDatetime
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(9, "", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set 
			{
				if(m_CreateDatetime == value) return;
				DateTime old_CreateDatetime = m_CreateDatetime;
				this.OnPropertyValueChanging(this, MTSeries_CreateDatetime, old_CreateDatetime, value);
				m_CreateDatetime = value;
				this.OnPropertyValueChanged(this, MTSeries_CreateDatetime, old_CreateDatetime, value);
			}
		}
		#endregion //CreateDatetime

		#region LastUpdateUser
	    private string m_LastUpdateUser = null;
		/// <summary>
		/// Get or Set the value of the property at database column LastUpdateUser
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(10, "", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set 
			{
				if(m_LastUpdateUser == value) return;
				string old_LastUpdateUser = m_LastUpdateUser;
				this.OnPropertyValueChanging(this, MTSeries_LastUpdateUser, old_LastUpdateUser, value);
				m_LastUpdateUser = value;
				this.OnPropertyValueChanged(this, MTSeries_LastUpdateUser, old_LastUpdateUser, value);
			}
		}
		#endregion //LastUpdateUser

		#region LastUpdateDatetime
	    private DateTime m_LastUpdateDatetime = DateTime.MinValue;
		/// <summary>
		/// Get or Set the value of the property at database column LastUpdateDatetime
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(11, "", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set 
			{
				if(m_LastUpdateDatetime == value) return;
				DateTime old_LastUpdateDatetime = m_LastUpdateDatetime;
				this.OnPropertyValueChanging(this, MTSeries_LastUpdateDatetime, old_LastUpdateDatetime, value);
				m_LastUpdateDatetime = value;
				this.OnPropertyValueChanged(this, MTSeries_LastUpdateDatetime, old_LastUpdateDatetime, value);
			}
		}
		#endregion //LastUpdateDatetime

		#region DataTimeStamp
	    private byte[] m_DataTimeStamp = null;
		/// <summary>
		/// Get or Set the value of the property at database column DataTimeStamp
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// In Optimistic Control
		/// </summary>
		[Column(12, "", "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.None)]
		public byte[] DataTimeStamp
		{
			get { return m_DataTimeStamp; }
			set 
			{
				// byte[] == compares references, not contents. Assigning a different array with
				// the same bytes still raises both change events and replaces the stored array.
				// Changing the held array in place raises none.
				if(m_DataTimeStamp == value) return;
				byte[] old_DataTimeStamp = m_DataTimeStamp;
				this.OnPropertyValueChanging(this, MTSeries_DataTimeStamp, old_DataTimeStamp, value);
				m_DataTimeStamp = value;
				this.OnPropertyValueChanged(this, MTSeries_DataTimeStamp, old_DataTimeStamp, value);
			}
		}
		#endregion //DataTimeStamp

		#endregion //Persistent Properties

		#region Public Reference Properties
		#region BrandRef
	    private MTBrand m_BrandRef;

		/// <summary>
		/// Get the associated instance of MTBrand
		/// </summary>
		[XmlIgnore]
        [FKColumnPair(4,"TorlalioBrand", "TorlalioBrand" )]
		public MTBrand BrandRef
		{
			get
			{
				// This stamps the held MTBrand with this property's name only if it has none yet,
				// and the string must stay equal to the property name. Reading BrandRef never
				// loads anything and gives null until a reference is assigned or fetched.
				if(m_BrandRef != null)
					if(m_BrandRef.PropertyNameAsChild == null)
						m_BrandRef.PropertyNameAsChild= "BrandRef";
				return m_BrandRef;
			}
			set 
			{
				// A non-null MTBrand pushes its TorlalioBrand into this entity's TorlalioBrand through
				// that property's setter, so change events fire for the foreign-key column.
				// Assigning null drops only the reference, and TorlalioBrand keeps its last value.
				if(value != null)
				{
					this.TorlalioBrand = value.TorlalioBrand;
				}
				m_BrandRef = value;
			}
		}
		#endregion
		#region TorlalioClassRef
	    private MTClass m_TorlalioClassRef;

		/// <summary>
		/// Get the associated instance of MTClass
		/// </summary>
		[XmlIgnore]
        [FKColumnPair(6,"TorlalioClass", "TorlalioClass" )]
		public MTClass TorlalioClassRef
		{
			get
			{
				if(m_TorlalioClassRef != null)
					if(m_TorlalioClassRef.PropertyNameAsChild == null)
						m_TorlalioClassRef.PropertyNameAsChild= "TorlalioClassRef";
				return m_TorlalioClassRef;
			}
			set 
			{
				// Same rule as BrandRef: a non-null MTClass copies its TorlalioClass into this entity,
				// and null leaves TorlalioClass untouched.
				if(value != null)
				{
					this.TorlalioClass = value.TorlalioClass;
				}
				m_TorlalioClassRef = value;
			}
		}
		#endregion
		#endregion

		#region Public Get Reference Methods
        /// <summary>
        /// Get the associated instance of MTBrand
        /// </summary>
		public  MTBrand GetBrandRef()
		{
			// GetFKProperty is asked for "BrandRef" only when no MTBrand is held, and that name
			// must match the property. The field is returned afterwards either way, so callers
			// still have to handle null.
			if (m_BrandRef == null)
				this.GetFKProperty("BrandRef");
			return m_BrandRef;
		}
        /// <summary>
        /// Get the associated instance of MTClass
        /// </summary>
		public  MTClass GetTorlalioClassRef()
		{
			// This loads through GetFKProperty only when nothing is held, and it may still return
			// null.
			if (m_TorlalioClassRef == null)
				this.GetFKProperty("TorlalioClassRef");
			return m_TorlalioClassRef;
		}
		#endregion

		#region Public Collection Properties

		#region CategoryList
           private PersistenceCollection<MTCategory> m_CategoryList;

        /// <summary>
        /// Get the collection of MTCategory in the CategoryList Property
        /// </summary>
        [FKColumnPair(3,"TorlalioSeries", "TorlalioSeries" )]
        [XmlArray("CategoryList"), XmlArrayItem("MTCategory", typeof(MTCategory))]
		public PersistenceCollection<MTCategory> CategoryList
		{
			get 
			{
				// This never returns null. The first read, or the first read after null was
				// assigned, creates an empty collection. Because of this, XML serialization always
				// writes a CategoryList element, even an empty one.
				if (m_CategoryList == null)
					m_CategoryList = new PersistenceCollection<MTCategory>();
				// Parent and name are filled in here rather than in the setter, so a collection
				// assigned from outside gets linked to this entity on its next read. Values
				// already set on it are left alone.
				if (m_CategoryList.Parent == null)
					m_CategoryList.Parent = this;
				if (m_CategoryList.PropertyNameAsChild == null)
					m_CategoryList.PropertyNameAsChild = "CategoryList";
				
				return m_CategoryList;
			}
			set { m_CategoryList= value; }
		}
		#endregion

		#endregion

	}
}
