/*
 * Maps one row of the MelronoColumnMaps table. Each of its five column setters returns early on an
 * equal value, and otherwise notifies the base class before and after writing the field. TableRef
 * links the row to a parent SysSyncTable through the TableName key. GetTableRef falls back to the
 * base class when no parent is held.
 */
using System;
using ALLATRO.Persistence;
using NordeTia.Entity;

namespace NordeTia.Entity
{
	[TableAttribute("TORLALIO","MelronoColumnMaps","MelronoColumnMaps","MsSqlServer","MelronoColumnMaps",false)]
	[Serializable()]
	public class MelronoColumnMaps : PersistenceEntity
	{
	    #region Class Constants

    	public const string OBJECT_NAME="MelronoColumnMaps";
    	/// <summary>
    	/// Each constant is the property name passed to the notifications in the matching setter,
    	/// so it must equal that property's name.
    	/// </summary>
    	public const string MelronoColumnMaps_TableName="TableName";
		public const string MelronoColumnMaps_ColumnName="ColumnName";
		public const string MelronoColumnMaps_ColumnSeq="ColumnSeq";
		public const string MelronoColumnMaps_SourceTable="SourceTable";
		public const string MelronoColumnMaps_SourceColumn="SourceColumn";

		#endregion

		#region Class Data

		private string m_TableName;
		private string m_ColumnName;
		private int m_ColumnSeq;
		private string	m_SourceTable;
		private string	m_SourceColumn;
		
		private SysSyncTable	m_TableRef;
		#endregion

    	#region Constructors

    	public MelronoColumnMaps()
		{
		}

		#endregion
		
		
		#region Validation Methods

		#endregion

		#region Public Methods

		#endregion

		#region Public Properties

        [ColumnAttribute(1,"","TableName","TableName","TableName","VarChar",50,-1,true,true,false,false,0,0,false,false,false,null,FieldDomainType.String)]
		public string TableName
		{
			get{ return m_TableName;}
			set {
				// Assigning the current value returns before any notification; string == compares
				// content, so an equal but separate string is ignored too.
				if( m_TableName==value ) return;
				string oldValue = m_TableName;
				// Changing fires before the write and Changed fires after it, and both carry the
				// old and new values.
				OnPropertyValueChanging(this,MelronoColumnMaps_TableName,oldValue,value);
				m_TableName=value;
				OnPropertyValueChanged(this,MelronoColumnMaps_TableName,oldValue,value);
			}
		}
        [ColumnAttribute(2,"","ColumnName","ColumnName","ColumnName","VarChar",100,-1,true,false,false,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string ColumnName
		{
			get{ return m_ColumnName;}
			set {
				if( m_ColumnName==value ) return;
				string oldValue = m_ColumnName;
				OnPropertyValueChanging(this,MelronoColumnMaps_ColumnName,oldValue,value);
				m_ColumnName=value;
				OnPropertyValueChanged(this,MelronoColumnMaps_ColumnName,oldValue,value);
			}
		}
        [ColumnAttribute(3,"","ColumnSeq","ColumnSeq","ColumnSeq","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public int ColumnSeq
		{
			get{ return m_ColumnSeq;}
			set {
				if( m_ColumnSeq==value ) return;
				int oldValue = m_ColumnSeq;
				OnPropertyValueChanging(this,MelronoColumnMaps_ColumnSeq,oldValue,value);
				m_ColumnSeq=value;
				OnPropertyValueChanged(this,MelronoColumnMaps_ColumnSeq,oldValue,value);
			}
		}
        [ColumnAttribute(4,"","SourceTable","SourceTable","SourceTable","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string SourceTable
		{
			get{ return m_SourceTable;}
			set {
				if( m_SourceTable==value ) return;
				string oldValue = m_SourceTable;
				OnPropertyValueChanging(this,MelronoColumnMaps_SourceTable,oldValue,value);
				m_SourceTable=value;
				OnPropertyValueChanged(this,MelronoColumnMaps_SourceTable,oldValue,value);
			}
		}
        [ColumnAttribute(5,"","SourceColumn","SourceColumn","SourceColumn","VarChar",100,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.String)]
		public string SourceColumn
		{
			get{ return m_SourceColumn;}
			set {
				if( m_SourceColumn==value ) return;
				string oldValue = m_SourceColumn;
				OnPropertyValueChanging(this,MelronoColumnMaps_SourceColumn,oldValue,value);
				m_SourceColumn=value;
				OnPropertyValueChanged(this,MelronoColumnMaps_SourceColumn,oldValue,value);
			}
		}


        /// <summary>
        /// XmlIgnore keeps the parent out of XML, so serialising a SysSyncTable with its ColumnMaps
        /// does not recurse back into it.
        /// </summary>
        [FKColumnPairAttribute(1, "TableName","TableName")]
        [System.Xml.Serialization.XmlIgnore()]
		public SysSyncTable TableRef
		{
			get
			{ 
				// The parent is named TableRef only when it carries no name yet, so a name set
				// elsewhere is kept.
				if ( m_TableRef != null && m_TableRef.PropertyNameAsChild == null ) m_TableRef.PropertyNameAsChild = "TableRef";
				return m_TableRef;
			}
			set
			{ 
			    // A null value skips the key copy and only drops the reference; a table named
			    // Orders first sets this row's TableName to Orders, which raises that setter's
			    // notifications.
			    if ( value != null )
			    {
					TableName=value.TableName;
				}
 				m_TableRef = value; 
			}
		}

		public SysSyncTable GetTableRef()
		{
			// The base call's return value is discarded; the method returns whatever m_TableRef
			// holds afterwards, which stays null unless that call filled it.
			if( m_TableRef == null )  base.GetFKProperty("TableRef");
			return m_TableRef;
		}

		#endregion

	}
}
