/*
 * Gives the AbstractProvider base the GMProvince entity type, its collection type and the
 * frmGMProvinceDialog dialog.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using MS.Entity;
using MS.Client.Dialog;

namespace MS.Client.Provider
{
	public class GMProvinceProvider : AbstractProvider
	{
		public GMProvinceProvider()
			: base()
		{
		}

		protected override Type EntityType
		{
			get { return typeof(GMProvince); }
		}

		protected override Type CollectoinType
		{
			get { return typeof(PersistenceCollection<GMProvince>); }
		}

		protected override Type DialogType
		{
			get { return typeof(frmGMProvinceDialog); }
		}

		/// <summary>
		/// Code and name both read Province, so the shown name equals the code.
		/// </summary>
		public override string CodeField
		{
			get { return "Province"; }
		}

		public override string NameField
		{
			get { return "Province"; }
		}

		/// <summary>
		/// Region is the field that names each province's parent.
		/// </summary>
		public override string ParentFieldName
		{
			get { return "Region"; }
		}
	}
}
