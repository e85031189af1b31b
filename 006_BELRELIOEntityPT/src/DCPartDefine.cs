namespace BELRELIO.Entity.PT
{
    /// <summary>
    /// Row type for the devices' part master table: part number, name, spec, unit, category,
    /// reference slot and remarks.
    /// </summary>
    public class DCPartDefine
    {
        public static string TableName = "DCPartDefine";

        public string PartNo { get; set; }

        public string PartName { get; set; }

        public string TorlalioSpec { get; set; }

        public string Unit { get; set; }

        public string PartCategory { get; set; }

        public string ReferSlot { get; set; }

        public string Remarks { get; set; }
    }
}
