/*
 * Defines a persisted record with two string columns, an organization type code and a description,
 * mapped by attributes to an MsSqlServer table. Each setter raises the base class's changing
 * notification, stores the value, then raises the changed notification. The constants supply the
 * names passed with those notifications.
 */
using System;
using ALLATRO.Persistence;
namespace PRIROLOR.Entity
{
	[Serializable]
	[TableAttribute("TORLALIO", "OGOrganizationType", "OGOrganizationType", "MsSqlServer", "经销商类型", false)]
	public class OGOrganizationType : PersistenceEntity
	{
		#region Member Fields
		public const string OBJECT_NAME = "OGOrganizationType";
		/// <summary>
		/// Passed as the property name in OrganizationType's change notifications.
		/// </summary>
		public const string OGOrganizationType_OrganizationType = "OrganizationType";
		public const string OGOrganizationType_Description = "Description";
		#endregion

		private string m_OrganizationType;
		private string m_Description;
		#region Constructors
		public OGOrganizationType()
		{
		}

		#endregion
		#region Persistent Properties

		[ColumnAttribute(1, "Code", "OrganizationType", "OrganizationType", "客户类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CharMulti)]
		public string OrganizationType
		{ 
			set 
			{ 
				// The string comparison is by value, so assigning an equal string, or null over
				// null, stores nothing and raises no notification.
				if (m_OrganizationType != value)
				{ 
					string oldValue = m_OrganizationType; 
					// This fires before the field changes, so handlers still read the old value
					// from the property.
					OnPropertyValueChanging(this,OGOrganizationType_OrganizationType, oldValue, value);
					m_OrganizationType = value; 
					OnPropertyValueChanged(this,OGOrganizationType_OrganizationType, oldValue, value);
				}
			} 
			get { return m_OrganizationType; }
		}

		/// <summary>
		/// 描述
		/// </summary>
		[ColumnAttribute(2, "Description", "Description", "Description", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CharMulti)]
		public string Description
		{ 
			set 
			{ 
				if (m_Description != value)
				{ 
					string oldValue = m_Description; 
					// This follows the same changing, store, changed order as OrganizationType,
					// with the same skip for equal values.
					OnPropertyValueChanging(this,OGOrganizationType_Description, oldValue, value);
					m_Description = value; 
					OnPropertyValueChanged(this,OGOrganizationType_Description, oldValue, value);
				}
			} 
			get { return m_Description; }
		}

		#endregion
		
	}
}
