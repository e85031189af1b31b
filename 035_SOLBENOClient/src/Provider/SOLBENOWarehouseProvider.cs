/*
 * Lookup provider for warehouses that names the entity and collection types, with WarehouseCode as
 * the code field and WarehouseName as the name field.
 */
using System;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;

namespace SOLBENO.Client.Provider
{
	public class SOLBENOWarehouseProvider : AbstractProvider
	{
		public SOLBENOWarehouseProvider()
		{

		}

		protected override Type EntityType
		{
			get { return typeof( SOLBENOWarehouse ); }
		}

		protected override Type CollectoinType
		{
			get { return typeof( PersistenceCollection<SOLBENOWarehouse> ); }
		}

		protected override Type DialogType
		{
			get { throw new Exception( "本功能不应使用，请明确指定DialogType" ); }
		}

		public override string CodeField
		{
			get { return "WarehouseCode"; }
		}

		public override string NameField
		{
			get { return "WarehouseName"; }
		}

		/// <summary>
		/// Returns CompanyCode as the parent field, which is the same field SOLBENOCompanyProvider
		/// uses as its code field.
		/// </summary>
		public override string ParentFieldName
		{
			get { return "CompanyCode"; }
		}
	}
}
