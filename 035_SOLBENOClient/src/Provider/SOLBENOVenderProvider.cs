/*
 * Lookup provider for vendors that names the entity and collection types, with VenderCode as the
 * code field and VenderName as the name field.
 */
using System;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;

namespace SOLBENO.Client.Provider
{
	public class SOLBENOVenderProvider : AbstractProvider
	{
		public SOLBENOVenderProvider()
		{

		}

		protected override Type EntityType
		{
			get { return typeof( SOLBENOVender ); }
		}

		protected override Type CollectoinType
		{
			get { return typeof( PersistenceCollection<SOLBENOVender> ); }
		}

		protected override Type DialogType
		{
			// Reading DialogType always throws, so callers must name a dialog type explicitly.
			get { throw new Exception( "本功能不应使用，请明确指定DialogType" ); }
		}

		public override string CodeField
		{
			get { return "VenderCode"; }
		}

		public override string NameField
		{
			get { return "VenderName"; }
		}
	}
}
