namespace PT.Entity
{
    /// <summary>
    /// Messages of the parts services.
    /// </summary>
    public static class PTMessages
    {
        public const string PART_DEFINE_NOT_EXIST = "图号({0})不存在";
    }
}
