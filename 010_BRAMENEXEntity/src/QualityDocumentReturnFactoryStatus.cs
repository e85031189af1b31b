namespace BRAMENEX.Entity
{
    /// <summary>
    /// Whether a quality record's part was returned to the factory (QMSQualityInfo.ReturnFactoryStatus, stored by name).
    /// </summary>
    public enum QualityDocumentReturnFactoryStatus
    {
        New = 0,
        ReturnFactoy = 1
    }
}
