/*
 * Maps one row of the SOLBENOCompanyInvoiceDefine table, keyed by CompanyCode, onto string
 * properties for name, address, title and bank text. Each of these properties is described to the
 * persistence layer by a Column attribute. The keyed constructor sets CompanyCode first and then
 * calls the inherited Retrieve, so the load runs against that key. The Company navigation property
 * only caches whatever was last assigned or fetched by GetCompany, and assigning a company also
 * rewrites CompanyCode.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	[Serializable]
	[Table("TORLALIO", "SOLBENOCompanyInvoiceDefine", "SOLBENOCompanyInvoiceDefine", "MsSqlServer", "SOLBENOCompanyInvoiceDefine", false)]
	public class SOLBENOCompanyInvoiceDefine : PersistenceEntity
	{
		/// <summary>
		/// Object name string, matching the table name passed to the Table attribute above.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOCompanyInvoiceDefine";
		// Constants for column name of the Data Object. Tool will use these constants during generate code
		public const string SOLBENOCompanyInvoiceDefine_CompanyCode = "CompanyCode";
		public const string SOLBENOCompanyInvoiceDefine_CompanyName = "CompanyName";
		public const string SOLBENOCompanyInvoiceDefine_CompanyAddress = "CompanyAddress";
		public const string SOLBENOCompanyInvoiceDefine_Title = "Title";
		public const string SOLBENOCompanyInvoiceDefine_BanksInformation = "BanksInformation";

		/// <summary> 
		/// Constructor
		/// </summary>
		public SOLBENOCompanyInvoiceDefine()
		{
		}

		/// <summary> 
		/// Constructor
		/// </summary>
		public SOLBENOCompanyInvoiceDefine(string m_CompanyCode)
		{
			CompanyCode = m_CompanyCode;
			this.Retrieve();
		}

		private string _CompanyCode;//PK
		[Column(1,"Other","CompanyCode","CompanyCode","CompanyCode","NVarChar",30,-1,true,true,true,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string CompanyCode 
		{ 
			get { return _CompanyCode; }
			set { _CompanyCode = value; }
		}	
		private string _CompanyName;
		[Column(2,"Other","CompanyName","CompanyName","CompanyName","NVarChar",255,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string CompanyName 
		{ 
			get { return _CompanyName; }
			set { _CompanyName = value; }
		}	
		private string _CompanyAddress;
		[Column(3,"Other","CompanyAddress","CompanyAddress","CompanyAddress","NVarChar",512,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string CompanyAddress 
		{ 
			get { return _CompanyAddress; }
			set { _CompanyAddress = value; }
		}	
		private string _Title;
		[Column(4,"Other","Title","Title","Title","NVarChar",255,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string Title 
		{ 
			get { return _Title; }
			set { _Title = value; }
		}	
		private string _BanksInformation;
		[Column(5,"Other","BanksInformation","BanksInformation","BanksInformation","NVarChar",1024,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string BanksInformation 
		{ 
			get { return _BanksInformation; }
			set { _BanksInformation = value; }
		}	
		/// <summary>
		/// The getter never loads anything; it returns null until a company is assigned here or
		/// fetched with GetCompany. Assigning null clears the cache but leaves CompanyCode
		/// unchanged.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(1,"CompanyCode","CompanyCode")]
		public SOLBENOCompany Company
		{
			get
			{ 
				return _Company; 
			}
			set
			{
				if(value!=null)
				{
					this.CompanyCode = value.CompanyCode;
				}
				_Company=value;	
			}
		}

        /// <summary>
        /// Marked NonSerialized and hidden from XML through the property, so a serialized copy
        /// carries only CompanyCode and this field comes back null after binary deserialization.
        /// </summary>
        [NonSerialized]
		private SOLBENOCompany _Company;
		//Getter method for children by Company that be reference more than once.
		public SOLBENOCompany GetCompany()
		{
			// Asks the base class for the property named Company, whose FKColumnPair pairs
			// CompanyCode with CompanyCode, and overwrites the cache with whatever comes back,
			// null included.
			_Company = (SOLBENOCompany)GetFKProperty("Company");		
			return _Company;
		}
		
		

	}
}
