/*
 * Maps one row of the SysSyncTable table to an object with nine column properties and a ColumnMaps
 * collection of MelronoColumnMaps rows, which are linked by the TableName key. Every column setter
 * returns early on an equal value, and otherwise notifies the base class before and after writing
 * the field. The collection is created on first read and wired to this object as its parent.
 * Assigning the collection stores the value without notification and leaves the wiring to the next
 * read.
 */
using System;
using ALLATRO.Persistence;
using NordeTia.Entity;

namespace NordeTia.Entity
{
	[TableAttribute("TORLALIO","SysSyncTable","SysSyncTable","MsSqlServer","SysSyncTable",false)]
	[Serializable()]
	public class SysSyncTable : PersistenceEntity
	{
	    #region Class Constants

    	public const string OBJECT_NAME="SysSyncTable";
    	/// <summary>
    	/// These names feed the change notifications in the matching setters; StoreProcedure has no
    	/// constant and passes its name as a literal instead.
    	/// </summary>
    	public const string SysSyncTable_TableName="TableName";
		public const string SysSyncTable_SourceTable="SourceTable";
		public const string SysSyncTable_TableGroup="TableGroup";
		public const string SysSyncTable_TableDescript="TableDescript";
		public const string SysSyncTable_PageSize="PageSize";
		public const string SysSyncTable_SyncCycle="SyncCycle";
		public const string SysSyncTable_AllowResend="AllowResend";
		public const string SysSyncTable_EntityName="EntityName";

		#endregion

		#region Class Data

		private string m_TableName;
		private string m_SourceTable;
		private string m_TableGroup;
		private string m_TableDescript;
		private int m_PageSize;
		private string m_SyncCycle;
		private bool m_AllowResend;
		private string m_EntityName;
		/// <summary>
		/// Child rows; the field stays null until ColumnMaps is first read or assigned.
		/// </summary>
		private PersistenceCollection<MelronoColumnMaps>	m_ColumnMaps;
		private string m_StoreProcedure;
		#endregion

    	#region Constructors

    	public SysSyncTable()
		{
		}

		#endregion
		
		
		#region Validation Methods

		#endregion

		#region Public Methods

		#endregion

		#region Public Properties
        /// <summary>
        /// TableName is the key that each child MelronoColumnMaps.TableName is paired with through
        /// the FKColumnPair on ColumnMaps.
        /// </summary>
        [ColumnAttribute(1,"","TableName","TableName","TableName","VarChar",50,-1,true,false,false,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string TableName
		{
			get{ return m_TableName;}
			set {
				// Equal values return without notifying, so reassigning a key to itself raises no
				// change events.
				if( m_TableName==value ) return;
				string oldValue = m_TableName;
				OnPropertyValueChanging(this,SysSyncTable_TableName,oldValue,value);
				m_TableName=value;
				OnPropertyValueChanged(this,SysSyncTable_TableName,oldValue,value);
			}
		}
        [ColumnAttribute(2,"","SourceTable","SourceTable","SourceTable","VarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string SourceTable
		{
			get{ return m_SourceTable;}
			set {
				if( m_SourceTable==value ) return;
				string oldValue = m_SourceTable;
				OnPropertyValueChanging(this,SysSyncTable_SourceTable,oldValue,value);
				m_SourceTable=value;
				OnPropertyValueChanged(this,SysSyncTable_SourceTable,oldValue,value);
			}
		}
        [ColumnAttribute(3,"","TableGroup","TableGroup","TableGroup","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string TableGroup
		{
			get{ return m_TableGroup;}
			set {
				if( m_TableGroup==value ) return;
				string oldValue = m_TableGroup;
				OnPropertyValueChanging(this,SysSyncTable_TableGroup,oldValue,value);
				m_TableGroup=value;
				OnPropertyValueChanged(this,SysSyncTable_TableGroup,oldValue,value);
			}
		}
        [ColumnAttribute(4,"","TableDescript","TableDescript","TableDescript","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string TableDescript
		{
			get{ return m_TableDescript;}
			set {
				if( m_TableDescript==value ) return;
				string oldValue = m_TableDescript;
				OnPropertyValueChanging(this,SysSyncTable_TableDescript,oldValue,value);
				m_TableDescript=value;
				OnPropertyValueChanged(this,SysSyncTable_TableDescript,oldValue,value);
			}
		}
        [ColumnAttribute(5,"","PageSize","PageSize","PageSize","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public int PageSize
		{
			get{ return m_PageSize;}
			set {
				// Int comparison: setting PageSize from 100 to 100 raises nothing, while 100 to
				// 200 raises Changing with 100 and 200, then Changed.
				if( m_PageSize==value ) return;
				int oldValue = m_PageSize;
				OnPropertyValueChanging(this,SysSyncTable_PageSize,oldValue,value);
				m_PageSize=value;
				OnPropertyValueChanged(this,SysSyncTable_PageSize,oldValue,value);
			}
		}
        [ColumnAttribute(6,"","SyncCycle","SyncCycle","SyncCycle","VarChar",250,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string SyncCycle
		{
			get{ return m_SyncCycle;}
			set {
				if( m_SyncCycle==value ) return;
				string oldValue = m_SyncCycle;
				OnPropertyValueChanging(this,SysSyncTable_SyncCycle,oldValue,value);
				m_SyncCycle=value;
				OnPropertyValueChanged(this,SysSyncTable_SyncCycle,oldValue,value);
			}
		}
        /// <summary>
        /// AllowResend is the only bool column, and a new object holds false until it is set.
        /// </summary>
        [ColumnAttribute(7,"","AllowResend","AllowResend","AllowResend","Bit",1,0,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public bool AllowResend
		{
			get{ return m_AllowResend;}
			set {
				// The same guard applies to the bool, so a notification is raised only when the
				// value actually flips.
				if( m_AllowResend==value ) return;
				bool oldValue = m_AllowResend;
				OnPropertyValueChanging(this,SysSyncTable_AllowResend,oldValue,value);
				m_AllowResend=value;
				OnPropertyValueChanged(this,SysSyncTable_AllowResend,oldValue,value);
			}
		}
        [ColumnAttribute(8,"","EntityName","EntityName","EntityName","VarChar",125,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string EntityName
		{
			get{ return m_EntityName;}
			set {
				if( m_EntityName==value ) return;
				string oldValue = m_EntityName;
				OnPropertyValueChanging(this,SysSyncTable_EntityName,oldValue,value);
				m_EntityName=value;
				OnPropertyValueChanged(this,SysSyncTable_EntityName,oldValue,value);
			}
		}


        /// <summary>
        /// The XML shape is a ColumnMaps element holding one MelronoColumnMaps element per item.
        /// Renaming either element breaks documents that were already serialised.
        /// </summary>
        [FKColumnPair(1, "TableName", "TableName")]
        [System.Xml.Serialization.XmlArray(ElementName = "ColumnMaps")]
        [System.Xml.Serialization.XmlArrayItem(Type=typeof(MelronoColumnMaps),ElementName = "MelronoColumnMaps")]
		public PersistenceCollection<MelronoColumnMaps> ColumnMaps
		{
			get
			{ 
				// Each step fills only what is missing. A null field becomes a new empty
				// collection, and Parent and PropertyNameAsChild are set only when unset, so a
				// collection already owned elsewhere keeps its parent and name.
				if ( m_ColumnMaps == null) m_ColumnMaps = new PersistenceCollection<MelronoColumnMaps>();
				if ( m_ColumnMaps.Parent == null) m_ColumnMaps.Parent = this;
				if ( m_ColumnMaps.PropertyNameAsChild == null) m_ColumnMaps.PropertyNameAsChild = "ColumnMaps";
				return m_ColumnMaps;
			}
			set 
			{ 
				// Stores the value as given and raises no notification; Parent wiring happens on
				// the next get, and assigning null makes that get build a fresh empty collection.
				m_ColumnMaps = value; 
				}
		}
		
		/// <summary>
		/// The first attribute argument, 9, continues the 1 to 8 sequence of the earlier columns,
		/// even though this property is declared after ColumnMaps.
		/// </summary>
		[ColumnAttribute(9,"","StoreProcedure","StoreProcedure","StoreProcedure","VarChar",100,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string StoreProcedure
		{
			get{ return m_StoreProcedure;}
			set {
				if( m_StoreProcedure==value ) return;
				string oldValue = m_StoreProcedure;
				// The literal has to match the property name, because no constant exists for it as
				// there does for the other columns.
				OnPropertyValueChanging(this,"StoreProcedure",oldValue,value);
				m_StoreProcedure=value;
				OnPropertyValueChanged(this,"StoreProcedure",oldValue,value);
			}
		}

		#endregion

	}
}
