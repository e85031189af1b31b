/*
 * Describes GISCity records to the AbstractProvider base: the entity and collection types it works
 * with, CityCode and CityName as code and name fields, and ProvinceCode as the parent link.
 */
using System;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;

namespace SOLBENO.Client.Provider
{
	public class GISCityProvider : AbstractProvider
	{
		public GISCityProvider()
		{

		}

		protected override Type EntityType
		{
			get { return typeof( GISCity ); }
		}

		protected override Type CollectoinType
		{
			get { return typeof( PersistenceCollection<GISCity> ); }
		}

		protected override Type DialogType
		{
			// Any read of this property throws, so a caller that relies on the default dialog
			// fails and the dialog type has to be given explicitly.
			get { throw new Exception( "本功能不应使用，请明确指定DialogType" ); }
		}

		public override string CodeField
		{
			get
			{
				return "CityCode";
			}
		}

		public override string NameField
		{
			get
			{
				return "CityName";
			}
		}

		/// <summary>
		/// Cities are grouped under their province through ProvinceCode.
		/// </summary>
		public override string ParentFieldName
		{
			get { return "ProvinceCode"; }
		}
	}
}
