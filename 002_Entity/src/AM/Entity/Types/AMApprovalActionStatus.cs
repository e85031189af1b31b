/*
 * Five named status codes for an approval action, numbered zero to four.
 */
namespace AM.Entity.Types
{
    public enum AMApprovalActionStatus
    {
        新增 = 0,

        待批 = 1,

        通过 = 2,

        拒绝 = 3,

        取消 = 4,
    }
}
