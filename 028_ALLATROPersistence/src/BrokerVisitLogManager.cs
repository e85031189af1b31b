/*
 * Collects visit records in memory behind a single shared instance and writes them out in batches
 * on a background thread. Record either loads the stored entry for a key or builds a new one,
 * updates its count and times, and appends it to the current batch. Once the batch reaches the
 * limit, SaveLog passes that batch to an asynchronous delegate and starts an empty one, so the
 * caller does not wait for the save.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;

namespace ALLATRO.Persistence
{
    public class BrokerVisitLogManager
    {
        private int MaxLog = 150;

        private BrokerVisitLogManager()
        {
        }

        private delegate void ExceuteUpdateDelegate(PersistenceCollection<BrokerVisitLog> logList);

        /// <summary>
        /// Created when the class is first used; with the constructor private, Instance is the only
        /// way to get a manager.
        /// </summary>
        private static BrokerVisitLogManager instance = new BrokerVisitLogManager();

        public static BrokerVisitLogManager Instance
        {
            get
            {
                return instance;
            }
        }

        private PersistenceCollection < BrokerVisitLog> list = new PersistenceCollection<BrokerVisitLog>();

        public void Record(string key, string fullName, string url)
        {
            BrokerVisitLog ua = new BrokerVisitLog();
            // A key with no stored entry gets a fresh object starting at count 1, while a found
            // entry keeps its loaded count, so a stored count of 4 becomes 5.
            if (ua.LoadFirstByKey(key) == false)
            {
                ua = new BrokerVisitLog();
                ua.AccessKey = key;
                ua.AccessFullName = fullName;
                ua.AccessUrl = url;
                ua.AccessCount = 1;
                ua.AccessTime = DateTime.Now;
                ua.ModifyTime = DateTime.Now;
                list.Add(ua);
            }
            else
            {
                ua.AccessCount = ua.AccessCount + 1;
                ua.AccessTime = DateTime.Now;
                ua.ModifyTime = DateTime.Now;
                list.Add(ua);
            }
            
            // Every recorded visit is added to the list, so with MaxLog at 150 a save starts on the
            // 150th recorded visit.
            if (list.Count >= MaxLog)
                SaveLog();
        }

        public void SaveLog()
        {
            DoSaveLog();
        }

        private void DoSaveLog()
        {
            // The batch reference is taken before the swap below, so the background save works on
            // the old batch while new visits go into the new list.
            PersistenceCollection<BrokerVisitLog> list2 = list;
            ExceuteUpdateDelegate updateDelegate = new ExceuteUpdateDelegate(InvokeSave);
            AsyncCallback callback = new AsyncCallback(EndHandle);
            IAsyncResult result = updateDelegate.BeginInvoke(list2, callback, this);
            list = new PersistenceCollection<BrokerVisitLog>();
        }

        private void InvokeSave(PersistenceCollection<BrokerVisitLog> old)
        {
            try
            {
                old.Save();
            }
            catch (Exception ex)
            {
                string k = ex.Message;
            }
        }

        void EndHandle(IAsyncResult result)
        {
            try
            {
                // EndInvoke has to be called on the original delegate, which is recovered from the
                // AsyncResult handed to the callback.
                ExceuteUpdateDelegate caller = (ExceuteUpdateDelegate)((AsyncResult)result).AsyncDelegate;
                caller.EndInvoke(result);
            }
            catch (Exception ex)
            {
                string k = ex.Message;
            }
        }
    }
}
