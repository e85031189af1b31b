/*
 * Lookup provider for companies that names the entity and collection types, with CompanyCode as
 * the code field and CompanyName as the name field.
 */
using System;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;

namespace SOLBENO.Client.Provider
{
	public class SOLBENOCompanyProvider : AbstractProvider
	{
		public SOLBENOCompanyProvider()
		{

		}

		protected override Type EntityType
		{
			get { return typeof( SOLBENOCompany ); }
		}

		protected override Type CollectoinType
		{
			get { return typeof( PersistenceCollection<SOLBENOCompany> ); }
		}

		protected override Type DialogType
		{
			// Reading DialogType always throws, so callers must name a dialog type explicitly.
			get { throw new Exception( "本功能不应使用，请明确指定DialogType" ); }
		}

		public override string CodeField
		{
			get { return "CompanyCode"; }
		}

		public override string NameField
		{
			get { return "CompanyName"; }
		}
	}
}
