/*
 * Bundles a view choice, product and user details and a version into one profile. Model defaults
 * to Product, and PInfo and UInfo default to empty instances. VersionId changes only through the
 * Version setter.
 */
namespace DORLEDEX.Common
{
    using System;
    using DORLEDEX.Entity;

    public enum ViewModel
    {
        Product,
        User
    }
    public class Profiles
    {
        ViewModel _Model = ViewModel.Product;

        public ViewModel Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        private ProductInfo _PInfo = new ProductInfo();

        public ProductInfo PInfo
        {
            get { return _PInfo; }
            set { _PInfo = value; }
        }

        UserInfo _UInfo = new UserInfo();
        public UserInfo UInfo
        {
            get { return _UInfo; }
            set { _UInfo = value; }
        }

        int _VersionId;
        public int VersionId
        {
            get
            {
                return _VersionId;
            }
        }

        DORLEDEXVersion _Version;
        public DORLEDEXVersion Version
        {
            get
            {
                return _Version;
            }

            // Assigning null or a version whose IsPersistent is false still stores it, but
            // VersionId keeps its previous value, which is 0 if no persistent version was ever
            // assigned.
            set
            {
                _Version = value;
                if (value != null && value.IsPersistent)
                {
                    _VersionId = value.VersionId;
                }
            }
        }

    }
}
