using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// The product classes (SOLBENOClass), read once per program from the database; the class pickers
    /// of 035's product, view and opening-stock screens list them.
    /// </summary>
    public class SOLBENOProdClassList
    {
        private static SOLBENOProdClassList _Instance;

        public static SOLBENOProdClassList Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new SOLBENOProdClassList();
                return _Instance;
            }
        }

        private SOLBENOProdClassList()
        {
            ClassList = new PersistenceCollection<SOLBENOClass>();
            ClassList.Retrieve();
        }

        public PersistenceCollection<SOLBENOClass> ClassList { get; private set; }
    }
}
