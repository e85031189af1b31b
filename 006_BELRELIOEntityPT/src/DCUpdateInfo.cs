/*
 * Plain record of which table was last updated, by which user and at what time.
 */
using System;


namespace BELRELIO.Entity.PT
{
    public class DCUpdateInfo
    {
        /// <summary>
        /// A public static field, not read-only, so any code can reassign the name for all users of
        /// the class.
        /// </summary>
        public static string TableName = "DCUpdateInfo";
        
        private string updateTableName;
        public string UpdateTableName
        {
            get { return updateTableName; }
            set { updateTableName = value; }
        }

        private string lastUpdateUser;
        public string LastUpdateUser
        {
            get { return lastUpdateUser; }
            set { lastUpdateUser = value; }
        }

        private DateTime lastUpdateDatetime;
        public DateTime LastUpdateDatetime
        {
            get { return lastUpdateDatetime; }
            set { lastUpdateDatetime = value; }
        }

        
    }
}
