/*
 * INavBarItem is the contract for a navigation bar entry. Code, ForeColor and GroupCaption are
 * read-only to callers, while Caption and ImageIndex can be reassigned; GetHint is a method rather
 * than a property.
 */
using System.Drawing;

namespace MC.Entity
{
    public interface INavBarItem
    {
        string Code
        {
            get;
        }

        string Caption
        {
            set;
            get;
        }

        string GetHint();

        int ImageIndex
        {
            set;
            get;
        }

        Color ForeColor
        {
            get;
        }

        string GroupCaption
        {
            get;
        }
    }
}
