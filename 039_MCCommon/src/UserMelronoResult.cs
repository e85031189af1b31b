/*
 * Serializable result of an online-user sync from MCServerController.MelronoOnlineUser. It holds a
 * list of active user codes, a list of lost user codes and a list of new MCUser entries. Each
 * getter replaces a null list with a new empty one, so readers never see null. A default instance,
 * as returned when CanProcess fails, therefore reads as three empty lists.
 */
using System;
using MC.Entity;
using System.Collections.Generic;

namespace MC.Common
{
    [Serializable]
    public class UserMelronoResult
    {

        private List<string> activeUserList;
        public List<string> ActiveUserList
        {
            get
            {
                if (activeUserList == null)
                {
                    activeUserList = new List<string>();
                }
                return activeUserList;
            }
            set
            {
                // Assigning null is allowed, because the next read replaces it with an empty list.
                activeUserList = value;
            }
        }

        private List<string> lostUserList;
        public List<string> LostUserList
        {
            get
            {
                if (lostUserList == null)
                {
                    lostUserList = new List<string>();
                }
                return lostUserList;
            }
            set
            {
                lostUserList = value;
            }
        }

        private List<MCUser> newUserList;
        public List<MCUser> NewUserList
        {
            get
            {
                if (newUserList == null)
                {
                    newUserList = new List<MCUser>();
                }
                return newUserList;
            }
            set
            {
                newUserList = value;
            }
        }
    }
}
