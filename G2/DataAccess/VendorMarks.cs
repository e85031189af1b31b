using System;

namespace G2.DataAccess
{
    /// <summary>How a vendor's SQL writes a quoted name ([name]) and a string literal ('text').</summary>
    [Serializable]
    public class VendorMarks
    {
        public VendorMarks(string openMark, string closeMark, string quotationMark)
        {
            OpenMark = openMark;
            CloseMark = closeMark;
            QuotationMark = quotationMark;
        }

        public string OpenMark { get; private set; }
        public string CloseMark { get; private set; }
        public string QuotationMark { get; private set; }
    }
}
