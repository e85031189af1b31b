using System;
using System.Collections.Generic;
using SMS.Common;

namespace SM.Service
{
    // Written by the SMS issue (14); declared here first so that its callers (046) compile.
    public class SMSService : ISMSService
    {
        public bool MuilSend(string bizUser, string bizType, List<string> addresses, string content, DateTime sendTime, bool useSign, string sign, ref string responseInfo)
        {
            throw new NotImplementedException();
        }

        public bool SMSNotice(string addr, ContactTypes addrType, string content, ref string msg)
        {
            throw new NotImplementedException();
        }

        // 046's UrgentPartRegistorService sends a text to one mobile number.
        public bool Send(string mobile, string content)
        {
            throw new NotImplementedException();
        }
    }
}
