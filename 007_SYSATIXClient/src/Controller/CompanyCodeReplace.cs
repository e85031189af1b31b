namespace SYSATIX.Client
{
    /// <summary>
    /// A change of a company's code (or an office's OUID): the old code, and the new code, parent and DAP codes
    /// that frmChangeCompanyCode asks for; OrganizationController.ReplaceCompanyCode carries it out.
    /// </summary>
    public class CompanyCodeReplace
    {
        public CompanyCodeReplace(string oldCode, string newCode, string parentCode, string dapCode)
        {
            OldCode = oldCode;
            NewCode = newCode;
            ParentCode = parentCode;
            DAPCode = dapCode;
        }

        public string OldCode { get; set; }
        public string NewCode { get; set; }
        public string ParentCode { get; set; }
        public string DAPCode { get; set; }
    }
}
