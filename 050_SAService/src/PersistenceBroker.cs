/*
 * Exposes the base persistence broker under SA.Service without changing it.
 */
namespace SA.Service {
    public class PersistenceBroker : ALLATRO.PersistenceBroker.PersistenceBroker {
        public PersistenceBroker() : base() {
        }
    }
}
