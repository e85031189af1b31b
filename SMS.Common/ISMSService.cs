using System;
using System.Collections.Generic;

namespace SMS.Common
{
    /// <summary>
    /// The SMS server (created by G2.Factory.ClassFactroy in 052 SMSClient): sends a text to the
    /// given numbers for a business user, or a system notice to one address.
    /// </summary>
    public interface ISMSService
    {
        bool MuilSend(string bizUser, string bizType, List<string> addresses, string content, DateTime sendTime, bool useSign, string sign, ref string responseInfo);

        bool SMSNotice(string addr, ContactTypes addrType, string content, ref string msg);
    }
}
