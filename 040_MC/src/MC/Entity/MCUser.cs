/*
 * Extends SA.Entity.SAUser with a user type, status and active time, and implements INavBarItem so
 * a user can be shown as a navigation item. IsIndividual separates ordinary user codes from the
 * broadcast code, Equal matches users by Equals or UserCode, and two static comparers order user
 * lists. The navigation members derive their values from the user's fields: Caption from Name,
 * GroupCaption from office or region, and ForeColor from IsOnline.
 */
using System;

using ALLATRO.Persistence;
using System.Drawing;
using G2.Glob;

namespace MC.Entity
{
    [Serializable]
    [Table("TORLALIO", "SAUser", "SAUser", DatabaseType.MsSqlServer, "系统用户", false)]
    public class MCUser : SA.Entity.SAUser, INavBarItem
    {
        private EUserType userType;
        public EUserType UserType
        {
            get { return userType; }
            set { userType = value; }
        }

        private EUserStatus status;
        public EUserStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        private DateTime activeTime;
        public DateTime ActiveTime
        {
            get { return activeTime;}
            set { activeTime = value;}
        }

        public bool IsIndividual()
        {
            return IsIndividual(UserCode);
        }

        /// <summary>
        /// Any code other than BroadCastUserCode counts as individual, including null or empty
        /// codes.
        /// </summary>
        public static bool IsIndividual(string userCode)
        {
            return userCode != MCUser.BroadCastUserCode;
        }

        public static readonly string BroadCastUserCode = "系统广播";

        /// <summary>
        /// Returns false when either side is null, even when both are; otherwise two distinct
        /// instances still match when their UserCode values are equal.
        /// </summary>
        public static bool Equal(MCUser one, MCUser another)
        {
            if (one == null || another == null) return false;
            else if (one.Equals(another)) return true;
            else if (one.UserCode == another.UserCode) return true;
            else return false;
        }

        /// <summary>
        /// Sorts by CompanyCode, then OfficeCode, then UserCode, all ascending through
        /// culture-aware string.Compare, where null sorts first. It returns -1 whenever either user
        /// is null. Example: two users in company "A" with offices "B2" and "B1" compare as
        /// positive, so the "B1" user comes first.
        /// </summary>
        public static int CompanyOfficeComparer(MCUser x, MCUser y)
        {
            if (x == null || y == null)
                return -1;
            else
            {
                int yy = string.Compare(x.CompanyCode, y.CompanyCode);
                if (yy == 0)
                {
                    yy = string.Compare(x.OfficeCode, y.OfficeCode);
                    if (yy == 0)
                    {
                        yy = string.Compare(x.UserCode, y.UserCode);
                    }
                }
                return yy;
            }
        }

        /// <summary>
        /// Puts users of GlobParamers.CompanyCode before all others. Within that company it sorts
        /// by office descending, then by user code ascending, while other users sort by Region,
        /// CompanyCode, then UserCode ascending.
        /// </summary>
        public static int AgentVendorSepecialComparer(MCUser x, MCUser y)
        {
            if (x == null || y == null)
                return -1;
            else
            {
                int yy = 0;

                if (x.CompanyCode == GlobParamers.CompanyCode)
                {
                    if (y.CompanyCode == GlobParamers.CompanyCode)
                    {
                        // Negation reverses the office order: offices "01" and "02" give Compare =
                        // -1, which is negated to 1, so the "02" user comes first.
                        yy = - string.Compare(x.OfficeCode, y.OfficeCode);

                        if (yy == 0)
                        {
                            yy = string.Compare(x.UserCode, y.UserCode);
                        }
                    }
                    else
                    {
                        yy = -1;
                    }
                }
                else
                    if (y.CompanyCode == GlobParamers.CompanyCode)
                    {
                        yy = 1;
                    }
                    else
                    {
                        yy = string.Compare(x.Region, y.Region);
                        if (yy == 0)
                        {
                            yy = string.Compare(x.CompanyCode, y.CompanyCode);
                            if (yy == 0)
                            {
                                yy = string.Compare(x.UserCode, y.UserCode);
                            }
                        }
                    }
                return yy;
            }
        }

        #region INavBarItem 成员

        private bool excluded = false;
        public bool Excluded
        {
            get { return excluded; }
            set { excluded = value; }
        }

        public string Code
        {
            get { return UserCode; }
        }

        string caption;
        public string Caption
        {
            get
            {
                // Caption falls back to Name on first read and caches it, so a later Name change
                // does not reach a caption that has already been read.
                if (caption == null)
                {
                    caption = Name;
                }
                return caption;
            }
            set
            {
                caption = value;
            }
        }

        string groupCaption;
        public string GroupCaption
        {
            get
            {
                // Users of the own company group by office and all others by region; the result is
                // cached the same way as Caption.
                if (groupCaption == null)
                {
                    if (CompanyCode == GlobParamers.CompanyCode)
                    {
                        groupCaption = OfficeCode;
                    }
                    else
                    {
                        groupCaption = Region;
                    }
                }
                return groupCaption;
            }
            set
            {
                groupCaption = value;
            }
        }

        public string GetHint()
        {
            // {0} is the newline and follows each field, so the hint has four lines: company name,
            // IP, office and region.
            return String.Format("公司: {1}{0}IP:{2}{0}部门:{3}{0}地区:{4}{0}", 
                Environment.NewLine, CompanyName, Ip, OfficeCode, Region);
        }

        /// <summary>
        /// Defaults to 6; only after it is set to -1 does the getter copy base.ImageIndex into it.
        /// </summary>
        private int imageIndex = 6;
        public int ImageIndex
        {
            get { if (imageIndex == -1)imageIndex = base.ImageIndex; return imageIndex; }
            set { imageIndex = value; }
        }

        private bool isOnline = false;
        public bool IsOnline
        {
            get { return isOnline; }
            set { isOnline = value; }
        }

        private Color color;
        public Color ForeColor
        {
            get
            {
                // The colour depends only on IsOnline: blue when online, black otherwise.
                return IsOnline ? Color.Blue : Color.Black; 
            }
            set { color = value; }
        }
        #endregion
    }
}
