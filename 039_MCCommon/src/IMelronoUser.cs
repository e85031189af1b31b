/*
 * Contract for syncing online users by code and loading all users.
 */
using System.Collections.Generic;
using MC.Entity;

namespace MC.Common
{
    public interface IMelronoUser
    {
        UserMelronoResult MelronoOnlineUser(List<string> userCodeList);
        List<MCUser> LoadAllUser();
    }
}
