using System.Collections.Generic;
using MC.Entity;
using ALLATRO.Persistence;

namespace MC.Common
{
    /// <summary>
    /// Callback deciding whether an attachment file is saved to the given local path.
    /// </summary>
    public delegate bool AttachmentSaveHandle(string fileName, string localFullPath);

    /// <summary>
    /// Server-side message operations plus user synchronization inherited from IMelronoUser.
    /// </summary>
    public interface IMCService:IMelronoUser
    {
        void Send(MCHeader target);

        List<MCHeader> Receive(MCUser user);

        List<SimpleMessage> LoadOfflineMessages(string userCode);

        List<string> GetExcludedUsers();
    }
}
