/*
 * Keeps an in-memory copy of the code dictionary and answers lookups by code type from it. The
 * static constructor runs on first use of the class: it resolves the service and starts loading
 * the whole dictionary in the background. Lookups wait until that load has finished and then
 * filter the shared collection.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using SYSATIX.Entity.DAL;
using System;
using System.Collections.Generic;
using System.Linq;

using G2.Factory;
using CD.Common;
using System.Threading;

namespace SYSATIX.Client.Controller
{
    public static class DictionaryController
    {
        static ICDService CDService;

        static PersistenceCollection<CDDictionary> _Dic = new PersistenceCollection<CDDictionary>();
        /// <summary>
        /// Set before the background retrieval starts. The completion callback clears it in a
        /// finally block, so waiting lookups are released whether or not the retrieval threw.
        /// </summary>
        static bool _Loading = false;
        static DictionaryController()
        {
            CDService = (ICDService)ClassFactroy.Create(typeof(ICDService));
            DicLoading();
        }

        static void DicLoading()
        {
            Action<PersistenceCollection<CDDictionary>> ac = (list) => list.Retrieve();
            _Loading = true;
            // BeginInvoke runs Retrieve on a pool thread. The callback gets the delegate back from
            // the async result so it can call EndInvoke on it.
            ac.BeginInvoke(_Dic, delegate(IAsyncResult r)
            {
                Action<PersistenceCollection<CDDictionary>> ax = ((Action<PersistenceCollection<CDDictionary>>)((System.Runtime.Remoting.Messaging.AsyncResult)r).AsyncDelegate);
                try
                {
                    ax.EndInvoke(r);
                }
                finally
                {
                    _Loading = false;
                }
            }, null);
        }

        public static PersistenceCollection<CDModelType> GetDictionar()
        {
            return CDService.GetDictionar();
        }

        public static List<string> GetCDDictionary(string codetype)
        {
            // Polls every 100 ms while the load runs. A codetype with no entries gives an empty
            // list.
            while (_Loading)
                System.Threading.Thread.Sleep(100);
            return _Dic.Where(t => t.CodeType == codetype).Select(t => t.Code).ToList();
        }

        public static List<string> GetGBClass()
        {
            // The three wrappers below differ only in the fixed code type text they pass in.
            return GetCDDictionary("排放标准");
        }

        public static List<string> GetPartCategory()
        {
            return GetCDDictionary("配件类型");
        }

        public static List<string> GetGradeTypes()
        {
            return GetCDDictionary("档次定义");
        }
    }
}
