/*
 * Declares a contract pairing a settable QMSQualityInfo property with an Edit method that returns
 * bool.
 */
using BRAMENEX.Entity;

namespace TORVOTEC.Common
{
    public interface IQualityInfo
    {
        QMSQualityInfo QualityInfo { get; set; }

        bool Edit(QMSQualityInfo qualityInfo);
    }
}
