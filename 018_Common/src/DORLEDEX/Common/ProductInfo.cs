/*
 * A plain data holder whose string properties each read and write a backing field unchecked, so
 * every value starts null until it is assigned.
 */
namespace DORLEDEX.Common
{
    public class ProductInfo
    {
        string _TorlalioCategory;
        public string TorlalioCategory
        {
            get { return _TorlalioCategory; }
            set { _TorlalioCategory = value; }
        }

        string _TorlalioModel;
        public string TorlalioModel
        {
            get { return _TorlalioModel; }
            set { _TorlalioModel = value; }
        }


        /// <summary>
        /// Yearly is kept as a string, so no numeric range or format is enforced here.
        /// </summary>
        string _Yearly;
        public string Yearly
        {
            get { return _Yearly; }
            set { _Yearly = value; }
        }

        string _VersionNo;
        public string VersionNo
        {
            get { return _VersionNo; }
            set { _VersionNo = value; }
        }

    }
}
