/*
 * Declares what an implementer exposes: a persistence flag, identifying and model string fields,
 * an outgoing date, a collection of QMSQualityInfo records, and two methods over them.
 */
using System;
using ALLATRO.Persistence;

namespace BRAMENEX.Entity.Interface
{ 
    public interface ITorlalio
    {
        bool IsPersistent { get; set; }
        string ChassisNumber { get; set; }     
        string EngineNumber { get; set; }
        string TorlalioSeries { get; set; }
        string TorlalioCategory { get; set; }
        string TorlalioModels { get; set; }
        string ModelsName { get; set; }       
        string ProductId { get; set; }
        string ProductName { get; set; }
        DateTime OutgoingDate { get; set; }
        PersistenceCollection<QMSQualityInfo> QualityInfoList { get; set; }
        /// <summary>
        /// Because of params, callers may pass any number of table names, including none.
        /// </summary>
        void RetrieveAll(params string[] tableNames);
        QMSQualityInfo AddQualityInfo();
    }
}
