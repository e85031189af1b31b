/*
 * Holds the process-wide view of the signed-in user and of who else is online, as one lazily built
 * singleton. CurrentUser logs into the business system if needed, then builds the user from the
 * session or, without one, from the "LanDefault" setting, raising SetupMissing when that is
 * absent; CurrentUserSetting is filled as a side effect. OnlineUser and AllUsers are loaded on
 * first read under the same lock, and MelronoOnlineUser merges the server's lost and new user
 * lists into OnlineUser and copies online status onto AllUsers. Register announces the current
 * user with a register message, and BroadCastRegister repeats that every 30 seconds without end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MC.Entity;
using G2.Session;
using SA.Entity;
using ALLATRO.Persistence;
using G2.SessionManagement;
using System.Xml.XPath;
using System.Threading;

namespace MC.Common
{
    public class UserProfile
    {
        public delegate void SetupMissingEventHandler(object sender, EventArgs args); 
        public event SetupMissingEventHandler SetupMissing;

        /// <summary>
        /// Checked against DataSecurity in InitSpecialUser; only when present is the broadcast
        /// pseudo-user added to the online list.
        /// </summary>
        public const string BroadCastFunction = "281417DB-3B26-4282-BA92-5EB40F1FF43C";
        /// <summary>
        /// Shared by all three lazy properties; Monitor locks are reentrant, so the nested reads
        /// (OnlineUser syncing, which reads AllUsers and CurrentUser) on the same thread don't
        /// deadlock.
        /// </summary>
        private object lockObj = new object();

        /// <summary>
        /// Private so Instance, created eagerly by the static initializer, is the only object.
        /// </summary>
        private UserProfile()
        {
        }
        
        private static UserProfile instance = new UserProfile();
        public static UserProfile Instance
        {
            get { return UserProfile.instance; }
        }
        
        private MCUser currentUser;
        public MCUser CurrentUser
        {
            get
            {
                // Double-checked: the outer test skips the lock once built, the inner one stops a
                // second thread that waited on the lock from logging in and building again.
                if (currentUser == null)
                {
                    lock (lockObj)
                    {
                        if (currentUser == null)
                        {
                            // The login result is ignored; CreateUser looks the session up again
                            // and falls back to a LAN user when it is still missing.
                            LoginBizSystem();
                            currentUser = CreateUser();
                        }
                    }
                }
                return currentUser;
            }
        }

        private UserSetting userSetting;
        /// <summary>
        /// Null until CurrentUser is first built, and stays null on the LAN path when no
        /// "LanDefault" setting exists and no SetupMissing handler sets one.
        /// </summary>
        public UserSetting CurrentUserSetting
        {
            get { return userSetting; }
            set { userSetting = value; }
        }

        /// <summary>
        /// Built as an empty list before the first sync, so MelronoOnlineUser sends an empty code list
        /// and receives everyone as new.
        /// </summary>
        private List<MCUser> onlineUser;
        public List<MCUser> OnlineUser
        {
            get
            {
                if (onlineUser == null)
                {
                    lock (lockObj)
                    {
                        if (onlineUser == null)
                        {
                            // Assigned before MelronoOnlineUser because that method reads the field
                            // directly and would hit null otherwise.
                            onlineUser = new List<MCUser>();
                            MelronoOnlineUser();
                        }
                    }
                }
                return onlineUser;
            }
        }

        private List<MCUser> allUsers;
        /// <summary>
        /// Loaded once from MessageCenter and not reloaded here; MelronoOnlineUser updates the
        /// IsOnline flag of its entries in place.
        /// </summary>
        public List<MCUser> AllUsers
        {
            get
            {
                if (allUsers == null)
                {

                    lock (lockObj)
                    {
                        if (allUsers == null)
                        {
                            allUsers = MessageCenter.Instance.LoadAllUser();
                        }
                    }
                }
                return allUsers;
            }
        }

        private MCUser CreateUser()
        {
            MCUser user = LoadSystemUser();
            if (user == null)
            {
               user = CreateLanUser();
            }
            return user;
        }

        /// <summary>
        /// Returns null with no session so CreateUser can fall back; otherwise loads the user's
        /// saved setting by UserCode and creates and saves one pointing at this user when none
        /// exists.
        /// </summary>
        private MCUser LoadSystemUser()
        {
            G2UserSession session = G2UserSession.GetUserSession();
            if (session == null) return null;
            MCUser u = CreateUser(session);
            CurrentUserSetting = UserSetting.Load(u.UserCode);
            if (CurrentUserSetting == null)
            {
                CurrentUserSetting = new UserSetting();
                CurrentUserSetting.CurrentUser = u;
                CurrentUserSetting.Save();
            }
            return u;
        }

        /// <summary>
        /// Copies the stored account fields, then overrides the login data from the session:
        /// LoggingOn becomes the session's login time (replacing the stored value copied above),
        /// LoggingOff is reset to DateTime.MinValue and Ip comes from the session's network
        /// address.
        /// </summary>
        public static MCUser CreateUser(G2UserSession session)
        {
            SAUser user = new SAUser();
            user.UserCode = session.UserCode;
            user.Retrieve();
            MCUser muser = new MCUser();
            muser.UserCode = user.UserCode;
            muser.CompanyCode = user.CompanyCode;
            muser.CompanyName = user.CompanyName;
            muser.OfficeCode = user.OfficeCode;
            muser.OfficeName = user.OfficeName;
            muser.EmployeeID = user.EmployeeID;
            muser.UserPassword = user.UserPassword;
            muser.Name = user.Name;
            muser.ShortName = user.ShortName;
            muser.EmailAddress = user.EmailAddress;
            muser.LoggingOn = user.LoggingOn;
            muser.LoggingOff = user.LoggingOff;
            muser.Activie = user.Activie;
            muser.CreateUser = user.CreateUser;

            muser.UserType = EUserType.NetUser;
            muser.LoggingOn = session.LoginTime;
            muser.LoggingOff = DateTime.MinValue;
            muser.Ip = session.NetworkAddress;

            return muser;
        }
        
        /// <summary>
        /// Falls back to the shared "LanDefault" setting; a SetupMissing handler may assign
        /// CurrentUserSetting through the public setter, which is why it is tested again after the
        /// event. Without any setting the result is an empty MCUser marked LanUser.
        /// </summary>
        private MCUser CreateLanUser()
        {
            CurrentUserSetting = UserSetting.Load("LanDefault");
            if (CurrentUserSetting == null)
            {
                if (SetupMissing != null)
                {
                    SetupMissing(this, new EventArgs());
                }
            }

            MCUser user = null;
            if (CurrentUserSetting != null)
            {
                user = CurrentUserSetting.CurrentUser;
            }
            else
            {
                user = new MCUser();
                user.UserType = EUserType.LanUser;
            }
            return user;
        }

        /// <summary>
        /// Tries an authorization with null arguments only when no session exists, then reads the
        /// session again; true means a session is now available.
        /// </summary>
        private bool LoginBizSystem()
        {
            G2UserSession session = G2UserSession.GetUserSession();
            if (session == null)
            {
                string token = string.Empty;
                SessionManagner.AuthorizeUserSession(null, null, ref token);
                session = G2UserSession.GetUserSession();
            }
            if (session != null)
            {
                return true;
            }
            return false;
        }

        #region 注册自己，让其他用户知道
        public void Register()
        {
            // Reading CurrentUser here may trigger the lazy login on first use.
            Register(Instance.CurrentUser);
        }
        
        
        /// <summary>
        /// Builds a register header from the given user with one target whose type and status alone
        /// are set, and hands it to MessageCenter to send.
        /// </summary>
        public void Register(MCUser user)
        {
            MCHeader mch = new MCHeader();
            mch.FromUserRef = user;
            mch.MessageType = MCHeader.MessageType_Register;
            mch.SendTime = DateTime.Now;
            MCTarget target = new MCTarget();
            target.ReceiveType = MCTarget.ReceiveType_To;
            target.ReceiveStatus = MCTarget.ReceiveStatus_Created;
            mch.TargetList.Add(target);
            MessageCenter.Instance.SendMessage(mch);
        }

        /// <summary>
        /// Never returns: it re-registers every 30000 ms (30 s) forever, so it blocks whichever
        /// thread calls it.
        /// </summary>
        public void BroadCastRegister()
        {
            while (true)
            {
                Register();
                Thread.Sleep(30000);
            }
        }
        #endregion

        #region 与服务器同步在线用户列表
        /// <summary>
        /// Sends the codes of the users it already knows and applies the server's difference: e.g.
        /// with A and B online and a result of lost {B}, new {C}, the list becomes A, C. All
        /// remaining entries are then flagged online.
        /// </summary>
        public void MelronoOnlineUser()
        {
            List<string> userList = new List<string>();
            foreach (MCUser user in onlineUser)
            {
                userList.Add(user.UserCode);
            }
            UserMelronoResult result = MessageCenter.Instance.MelronoOnlineUser(userList);
            // The list is changed under its own lock rather than lockObj; the code list sent to
            // the server was built before it.
            lock (onlineUser)
            {
                onlineUser.RemoveAll(item =>
                {
                    return result.LostUserList.Contains(item.UserCode); 
                });
                onlineUser.AddRange(result.NewUserList);
            }
            
            foreach (MCUser u in onlineUser)
            {
                u.IsOnline = true;
            }

            // Matches by UserCode, not reference, so an AllUsers entry is flagged online whenever
            // an online entry shares its code, and cleared otherwise.
            foreach (MCUser user in AllUsers)
            {
                if (onlineUser.Exists(item => item.UserCode == user.UserCode ))
                {
                    user.IsOnline = true;
                }
                else
                {
                    user.IsOnline = false;
                }
            }

            // The special user is added only when MCServerController.CanProcess returns true.
            if (MCServerController.CanProcess())
            {
                InitSpecialUser();
            }

        }


        /// <summary>
        /// Adds the broadcast pseudo-user at most once, as the Exists check stops repeated syncs
        /// from duplicating it; its Ip is taken from CurrentUser, which may trigger the lazy login.
        /// </summary>
        private void InitSpecialUser()
        {
            if (DataSecurity.Contains(BroadCastFunction))
            {
                if (!onlineUser.Exists(item => item.UserCode == MCUser.BroadCastUserCode))
                {
                    MCUser user = new MCUser();
                    user.UserCode = MCUser.BroadCastUserCode;
                    user.Name = "系统广播";
                    user.CompanyName = "系统广播";
                    user.OfficeName = "系统维护";
                    user.Ip = CurrentUser.Ip;
                    user.Activie = true;
                    onlineUser.Add(user);
                }
            }
        }
        #endregion

        /// <summary>
        /// Treats a different object with the same UserCode as the current user too.
        /// </summary>
        public static bool IsCurrentUser(MCUser user)
        {
            if (Instance.CurrentUser.Equals(user))
            {
                return true;
            }
            else if (Instance.CurrentUser.UserCode == user.UserCode)
            {
                return true;
            }
            return false;
        }

        public MCUser LoadUser(string userCode)
        {
            // List.Find returns null when no user has that code; the first call loads AllUsers.
            return AllUsers.Find(item => item.UserCode == userCode); ;
        }
    }
}
