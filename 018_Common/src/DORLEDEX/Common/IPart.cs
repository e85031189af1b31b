/*
 * Requires implementers to expose settable PartNo and PartName string properties.
 */
namespace DORLEDEX.Common
{
    public interface IPart
    {
        string PartNo
        {
            get;
            set;
        }

        string PartName
        {
            get;
            set;
        }
    }
}
