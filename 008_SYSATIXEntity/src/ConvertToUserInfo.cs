namespace SYSATIX.Entity
{
    using System.Collections.Generic;
    using BRAMENEX.Entity;
    using G2.Protection;
    using SA.Entity;

    /// <summary>
    /// What frmConvertToUser asks for when an employee becomes a system user.
    /// </summary>
    public class ConvertToUserInfo
    {
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string OfficeCode { get; set; }
        public string OfficeName { get; set; }
        public string Manager { get; set; }
        public string Region { get; set; }
    }

    /// <summary>
    /// OGEmployees.ConvertToSystemUser: OGEmployees is built in BRAMENEX.Entity (010), below SA.Entity, so the
    /// conversion to an SAUser stands here.
    /// </summary>
    public static class OGEmployeesUser
    {
        /// <summary>
        /// A new system user for the employee from the given information, its initial password the user code in
        /// lower case; the reasons it can't be made are added to errors (the user is then not to be saved).
        /// </summary>
        public static SAUser ConvertToSystemUser(this OGEmployees employee, ConvertToUserInfo info, ref List<string> errors)
        {
            if (string.IsNullOrEmpty(info.UserCode))
                errors.Add("用户代码不能为空");
            else if (new SAUser { UserCode = info.UserCode }.Retrieve())
                errors.Add(string.Format("用户代码【{0}】已经存在", info.UserCode));
            if (string.IsNullOrEmpty(info.CompanyCode))
                errors.Add("所属公司不能为空");
            if (string.IsNullOrEmpty(info.OfficeCode))
                errors.Add("请选择所属仓库");
            if (employee.IsSystemUser)
                errors.Add(string.Format("员工【{0}】已经是系统用户", employee.Name));
            SAUser user = new SAUser();
            user.UserCode = info.UserCode;
            user.Name = info.UserName;
            user.CompanyCode = info.CompanyCode;
            user.OfficeCode = info.OfficeCode;
            user.EmployeeID = employee.EmployeeID;
            user.Mananger = info.Manager;
            user.Region = info.Region;
            if (!string.IsNullOrEmpty(info.UserCode))
                user.UserPassword = DataProtection.EncryptX(info.UserCode.ToLower());
            return user;
        }
    }
}
