/*
 * Loads the companies a session user may pick by calling the stored procedure SP_CD_USER_COMPANY
 * and turning its first table into a typed PersistenceCollection. CompanyProvider holds the query,
 * and subclasses change only the business type, the company range or the entity type.
 * DoGetRecordset reads those virtual properties to build the procedure's arguments and to choose
 * the collection type. The sales and service subclasses swap the entity type to OGCompanySale or
 * OGCompanyService. The range subclasses keep OGCompany and Sales and change only the CompanyRange
 * value sent.
 */
using System;
using System.Collections.Generic;

using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using G2.Session;
using OGCompanySale = BRAMENEX.Entity.OGCompanySale;
using OGCompanyService = BRAMENEX.Entity.OGCompanyService;

namespace PRIROLOR.Client.Provider
{
	public class CompanyProvider : AbstractProvider
	{
		public CompanyProvider()
		{

		}

		/// <summary>
		/// Sent to the procedure as its enum name through ToString, so renaming a CompanyBizType
		/// member changes the text the procedure receives.
		/// </summary>
		public virtual CompanyBizType	BizType
		{
			get { return CompanyBizType.Sales; }
		}

		public virtual CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.All; }
		}

		/// <summary>
		/// EntityType and CollectoinType forward to this pair, so a subclass overrides both
		/// together. EntityTypeEx also picks the deserializer in DoGetRecordset.
		/// </summary>
		protected virtual Type EntityTypeEx
		{
			get { return typeof(OGCompany); }
		}

		protected virtual Type CollectoinTypeEx
		{
			get { return typeof(PersistenceCollection<OGCompany>); }
		}

		public override IPersistenceCollection DoGetRecordset(object parentValue)
		{
			IPersistenceCollection companies = null;
			G2.Session.G2UserSession session = G2.Session.G2UserSession.Current;
			// The arguments, in order, are the current user's code, parentValue as given, and the
			// names of BizType and CompanyRange; for this base class those names are "Sales" and
			// "All".
			System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_USER_COMPANY", session.UserCode, parentValue , BizType.ToString(), CompanyRange.ToString());
			// Returns null rather than an empty collection when there is no dataset, no table or
			// zero rows.
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				// The dataset and its first table are renamed after the entity type before
				// Deserialize reads them; for OGCompanySale this gives "OGCompanySaleList" and
				// "OGCompanySale".
				ds.DataSetName = EntityTypeEx.Name + "List";
				ds.Tables[0].TableName = EntityTypeEx.Name;
				// Matched by exact type, so a subclass returning any other entity type falls
				// through to an OGCompany collection.
				if (EntityTypeEx == typeof(OGCompanySale))
				{
					companies = PersistenceCollection<OGCompanySale>.Deserialize(ds);
				}
				else if (EntityTypeEx == typeof(OGCompanyService))
				{
					companies = PersistenceCollection<OGCompanyService>.Deserialize(ds);
				}
				else
				{
					companies = PersistenceCollection<OGCompany>.Deserialize(ds);
				}
			} 
			return companies;
		}

		protected override Type EntityType
		{
			get { return EntityTypeEx; }
		}

		protected override Type CollectoinType
		{
			get { return CollectoinTypeEx; }
		}

		protected override Type DialogType
		{
			get { return null; }
		}

		public override string CodeField
		{
			get { return "CompanyCode"; }
		}

		public override string NameField
		{
			get { return "ShortName"; }
		}

		public override string ParentFieldName
		{
			get { return "ParentCompany"; }
		}

	}

	/// <summary>
	/// Keeps the base Sales business type but yields OGCompanySale entities.
	/// </summary>
	public class SaleCompanyProvider : CompanyProvider
	{
		public SaleCompanyProvider()
		{

		}

		public override CompanyBizType BizType
		{
			get
			{
				return CompanyBizType.Sales;
			}
		}

		protected override Type EntityTypeEx
		{
			get { return typeof(OGCompanySale); }
		}

		protected override Type CollectoinTypeEx
		{
			get { return typeof(PersistenceCollection<OGCompanySale>); }
		}

	}

	/// <summary>
	/// Sends "Service" as the business type and yields OGCompanyService entities.
	/// </summary>
	public class ServiceCompanyProvider : CompanyProvider
	{
		public ServiceCompanyProvider()
		{

		}

		public override CompanyBizType BizType
		{
			get
			{
				return CompanyBizType.Service;
			}
		}

		protected override Type EntityTypeEx
		{
			get { return typeof(OGCompanyService); }
		}

		protected override Type CollectoinTypeEx
		{
			get { return typeof(PersistenceCollection<OGCompanyService>); }
		}
	}


	/// <summary>
	/// Range subclasses like this one change only the range name sent to the procedure and keep
	/// OGCompany entities.
	/// </summary>
	public class MyCompanyProvider : CompanyProvider
	{
		public MyCompanyProvider()
		{

		}

		public override CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.My; }
		}
	}


	public class MyAndSubCompanyProvider : CompanyProvider
	{
		public MyAndSubCompanyProvider()
		{

		}

		public override CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.MyAndSub; }
		}
	}




	public class SubCompanyProvider : CompanyProvider
	{
		public SubCompanyProvider()
		{

		}

		public override CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.Sub; }
		}
	}

	public class MyAndUnderCompanyProvider : CompanyProvider
	{
		public MyAndUnderCompanyProvider()
		{

		}

		public override CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.MyAndUnder; }
		}
	}


	public class SiblingAndUnderCompanyProvider : CompanyProvider
	{
		public SiblingAndUnderCompanyProvider()
		{

		}

		public override CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.SiblingAndUnder; }
		}
	}


	public class UnderCompanyProvider : CompanyProvider
	{
		public UnderCompanyProvider()
		{

		}

		public override CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.Under; }
		}
	}

	public class Level1CompanyProvider : CompanyProvider
	{
		public Level1CompanyProvider()
		{

		}

		public override CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.Level1; }
		}
	}


	public class Level2CompanyProvider : CompanyProvider
	{
		public Level2CompanyProvider()
		{

		}

		public override CompanyRangeType CompanyRange
		{
			get { return CompanyRangeType.Level2; }
		}
	}
    
    
    public enum CompanyBizType
    {
        Sales,
        Service
    }

    /// <summary>
    /// Each member's name is passed as text to SP_CD_USER_COMPANY.
    /// </summary>
    public enum CompanyRangeType
	{
		All,
		My,
		MyAndSub,
		Sub,
		MyAndUnder,
		Under,
		Level1,
		Level2,
		SiblingAndUnder,
	}

}
