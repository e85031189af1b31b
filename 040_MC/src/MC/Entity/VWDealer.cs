/*
 * Maps a contact view table and joins the unit names of its company-level entries into one
 * semicolon-separated string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ALLATRO.Persistence;
using CYNOVIA.Entity;
namespace MC.Entity
{
    [Serializable]
    [Table("BMS", "VWDealer", "VWDealer", "MsSqlServer", "企业联系人视图", false)]
    public class VWDealer : VWContacter
    {
        public static string GetEmployeesNameList(List<VWDealer> list)
        {
            StringBuilder employeesNamesBuilder = new StringBuilder();

            list.ForEach(item =>
            {
                if (item.OrgType == OrganizationLevel.Company)
                {
                    employeesNamesBuilder.Append(";").Append(item.UnitName);
                }
            });

            if (employeesNamesBuilder.Length > 0)
            {
                // Drops the leading separator that each append adds; e.g. units A and B give
                // ";A;B", which is returned as "A;B", and a list with no company entry gives an
                // empty string.
                employeesNamesBuilder.Remove(0, 1);
            }

            return employeesNamesBuilder.ToString();

        }
    }
}
