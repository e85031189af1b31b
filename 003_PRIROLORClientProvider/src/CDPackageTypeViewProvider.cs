/*
 * Configures an AbstractProvider for CDPackageTypeView records. The overrides supply the entity
 * and collection types and name PackageType as the code field and Description as the name field.
 * They return null for the dialog type and the parent field.
 */
using System;

using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using SYSATIX.Entity;

namespace PRIROLOR.Client.Provider
{
	public class CDPackageTypeViewProvider : AbstractProvider
	{
		public CDPackageTypeViewProvider()
		{

		}

		protected override System.Type EntityType
		{
			get { return typeof(SYSATIX.Entity.CDPackageTypeView); }
		}

		protected override System.Type CollectoinType
		{
			get { return typeof(PersistenceCollection<SYSATIX.Entity.CDPackageTypeView>); }
		}

		protected override System.Type DialogType
		{
			get { return null; }
		}

		public override string CodeField
		{
			get { return "PackageType"; }
		}

		public override string NameField
		{
			get { return "Description"; }
		}

		public override string ParentFieldName
		{
			get { return null; }
		}

	}
}
