/*
 * Tells the shared provider base how to handle the country entity: its entity and collection
 * types, its code and name fields, and that it has no parent field.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using SOLBENO.Entity;

namespace SOLBENO.Client.Provider
{
	/// <summary>
	/// <para>代码段描述：国家</para>
	/// </summary>
	public class GISCountryProvider : ALLATRO.UI.Provider.AbstractProvider
	{
		/// <summary>
		/// 构造方法
		/// </summary>
		public GISCountryProvider()
		{
		}

		/// <summary></summary>
		protected override System.Type EntityType
		{
			get{ return typeof(GISCountry); }
		}

		/// <summary></summary>
		protected override System.Type CollectoinType
		{
			get{ return typeof(PersistenceCollection<GISCountry>); }
		}

		/// <summary></summary>		
        protected override System.Type DialogType
		{
			// Any read throws with a message saying to name the dialog type explicitly, so callers
			// must supply their own dialog type.
			get{ throw new Exception("本功能不应使用，请明确指定DialogType"); }
		}

		/// <summary></summary>
        public override string CodeField
		{
            get { return "CountryCode"; }
		}

		/// <summary></summary>
        public override string NameField
		{
            get { return "CountryName"; }
		}

		/// <summary></summary>
        public override string ParentFieldName
		{
            // Returns null, so no parent field name is offered for countries.
            get { return null; }
		}
	}
}
