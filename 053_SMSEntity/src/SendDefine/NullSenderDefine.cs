/*
 * Implements ISMSBuilder with a BuildSMS that does nothing with the SendRuleCopy it receives.
 */
using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;

using SMS.Common;

namespace SMS.Entity.SendDefine
{
    public class NullSenderDefine : ISMSBuilder
    {
        #region ISMSBuilder 成员

        public void BuildSMS(SendRuleCopy copy)
        {

        }
        #endregion
    }
}
