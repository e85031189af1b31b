/*
 * Lookup provider for sales regions that names the entity and collection types, with SalesRegion
 * as the code field and RegionName as the name field.
 */
using System;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;

namespace SOLBENO.Client.Provider
{
	public class SOLBENORegionProvider : AbstractProvider
	{
		public SOLBENORegionProvider()
		{

		}

		protected override Type EntityType
		{
			get { return typeof( SOLBENORegion ); }
		}

		protected override Type CollectoinType
		{
			get { return typeof( PersistenceCollection<SOLBENORegion> ); }
		}

		protected override Type DialogType
		{
			// Reading DialogType always throws, so callers must name a dialog type explicitly.
			get { throw new Exception( "本功能不应使用，请明确指定DialogType" ); }
		}

		public override string CodeField
		{
			get { return "SalesRegion"; }
		}

		public override string NameField
		{
			get { return "RegionName"; }
		}
	}
}
