/*
 * Subclasses the library broker under QC.Service, adding no behavior of its own.
 */
using ALLATRO.PersistenceBroker;

namespace QC.Service
{
    /// <summary>
    /// The base is fully qualified because the bare name would resolve to this class itself.
    /// </summary>
    public class PersistenceBroker : ALLATRO.PersistenceBroker.PersistenceBroker
    {
        public PersistenceBroker()
            : base()
        {
        }
    }
}
