using System.Collections.Generic;
using ALLATRO.Persistence;
using G2.Glob;
using MC.Entity;

namespace MC.Common
{
    /// <summary>
    /// The message server (IMCService), run in the process over the server pieces: headers wait in
    /// MessagePool until their receipts come back, timed-out ones go to ServerOfflineLogger. A
    /// user is online while his last Register header (UserProfile.Register, repeated every 30 s)
    /// has not timed out.
    /// </summary>
    public class MCService : GMarshalByRefObject, IMCService
    {
        private static readonly Dictionary<string, MCHeader> registers = new Dictionary<string, MCHeader>();

        public void Send(MCHeader header)
        {
            if (header.MessageType == MCHeader.MessageType_Receipt)
            {
                // "Offline" receipts (MCHeaderFactory.CreateOfflineMessageReceipt) carry the user
                // whose offline messages were fetched; the others the ID of the received header.
                if (header.MessageTitle == "Offline")
                    ServerOfflineLogger.Instance.RemoveMessage(header.MessageBody);
                else
                    MessagePool.Instance.ProcessReceipt(header);
            }
            else if (header.MessageType == MCHeader.MessageType_Register)
            {
                lock (registers)
                    registers[header.FromUserCode] = header;
            }
            else
            {
                MessagePool.Instance.Add(header);
            }
        }

        public List<MCHeader> Receive(MCUser user)
        {
            return MessagePool.Instance.Retrieve(user);
        }

        public List<SimpleMessage> LoadOfflineMessages(string userCode)
        {
            return ServerOfflineLogger.Instance.LoadMessage(userCode);
        }

        /// <summary>The user codes of the exception contacters (BMS MCExceptionContacter), in upper case.</summary>
        public List<string> GetExcludedUsers()
        {
            PersistenceCollection<MCExceptionContacter> contacters = new PersistenceCollection<MCExceptionContacter>();
            contacters.Retrieve();
            return contacters.ConvertAll(c => (c.UserCode ?? "").ToUpper());
        }

        public UserMelronoResult MelronoOnlineUser(List<string> userCodeList)
        {
            UserMelronoResult result = new UserMelronoResult();
            List<string> online = new List<string>();
            lock (registers)
            {
                foreach (MCHeader register in registers.Values)
                {
                    if (register.TimeOut) continue;
                    online.Add(register.FromUserCode);
                    if (!userCodeList.Contains(register.FromUserCode))
                        result.NewUserList.Add(register.FromUserRef ?? new MCUser { UserCode = register.FromUserCode });
                }
            }
            foreach (string code in userCodeList)
            {
                if (online.Contains(code))
                    result.ActiveUserList.Add(code);
                else
                    result.LostUserList.Add(code);
            }
            return result;
        }

        /// <summary>Every user of the system (TORLALIO SAUser).</summary>
        public List<MCUser> LoadAllUser()
        {
            PersistenceCollection<MCUser> users = new PersistenceCollection<MCUser>();
            users.Retrieve();
            return new List<MCUser>(users);
        }
    }
}
