namespace BRAMENEX.Entity
{
    /// <summary>
    /// Status of a QMSQualityInfo, stored by member name in DocumentStatus. MTTorlalioMaster.AddQualityInfo starts a
    /// record at 创建; the three-guarantee return service of 046 moves it on and compares members by their order
    /// (Appraising or later), so members keep this order.
    /// </summary>
    public enum QualityDocumentStatus
    {
        创建 = 0,
        Repaired = 1,
        SentToManufactory = 2,
        SentToIntrust = 3,
        Appraising = 4,
        Finished = 5,
        Reject = 6,
        Cancel = 7
    }
}
