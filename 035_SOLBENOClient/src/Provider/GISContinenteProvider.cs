/*
 * Tells the shared provider base how to handle the continent entity: which entity and collection
 * types to use, and which fields hold its code and its name.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using SOLBENO.Entity;

namespace SOLBENO.Client.Provider
{
    /// <summary>
    /// <para>代码段描述：大洲</para>
    /// </summary>
	public class GISContinenteProvider : ALLATRO.UI.Provider.AbstractProvider
	{
		/// <summary>
		/// 构造方法
		/// </summary>
		public GISContinenteProvider()
		{
		}

		/// <summary></summary>
		protected override System.Type EntityType
		{
            get { return typeof(GISContinente); }
		}

		/// <summary></summary>
		protected override System.Type CollectoinType
		{
            get { return typeof(PersistenceCollection<GISContinente>); }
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
            get { return "ContinenteCode"; }
		}

		/// <summary></summary>
        public override string NameField
		{
            get { return "ContinenteName"; }
		}
	}
}
