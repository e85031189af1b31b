/*
 * Gives the abstract provider base its types: the GMCity entity, a PersistenceCollection of GMCity
 * as its list type, and frmGMCityDialog as its dialog.
 */
using System;
using ALLATRO.UI.Provider;
using G2.Factory;
using ALLATRO.Persistence;

using MS.Entity;


namespace MS.Client.Provider
{
    public class GMCityProvider: AbstractProvider
    {
        protected override Type EntityType
        {
            get
            {
                return typeof(GMCity);
            }
        }

        protected override Type CollectoinType
        {
            get
            {
                return typeof(PersistenceCollection<GMCity>);
            }
        }

        protected override Type DialogType
        {
            get
            {
                return typeof(Dialog.frmGMCityDialog);
            }
        }

        /// <summary>
        /// The code and the name both read the City field, so they give the same value.
        /// </summary>
        public override string CodeField
        {
            get { return "City"; }
        }

        public override string NameField
        {
            get { return "City"; }
        }

        /// <summary>
        /// Area is the parent field name passed to the base provider.
        /// </summary>
        public override string ParentFieldName
        {
            get { return "Area"; }
        }
    }
}
