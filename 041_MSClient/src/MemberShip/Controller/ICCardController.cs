/*
 * Drives the IC card reader for membership cards. Each method first reconnects through
 * ICDrive.Instanse and then asks for the id of the card on the reader. Failures come back as an
 * empty or null result, with a message written into the ref msg parameter. ReadIC looks the id up
 * as an existing membership, while IssueCard binds it to a saved membership that has no card yet.
 */
using MS.Entity;
using EC.SimpleDrive;

namespace MS.Client.MemberShip.Controller
{
    public class ICCardController
    {
        public static string AutoDetectCard()
        {
            if (ICDrive.Instanse.ReConnect())
            {
                return ICDrive.Instanse.CardRequesting();

            }
            return string.Empty;
        }

        /// <summary>
        /// Returns null on every failure, with msg naming the step that failed; msg is left
        /// untouched on success. The reader beeps only when a registered membership is found.
        /// </summary>
        public static MSMemberShip ReadIC(ref string msg)
        {
            MSMemberShip ret = null;
            if (ICDrive.Instanse.ReConnect())
            {
                string cardid = ICDrive.Instanse.CardRequesting();
                if (!string.IsNullOrEmpty(cardid))
                {
                    ret = MemberShipController.LoadMemberShipByCardId(cardid);
                    if (ret != null)
                    {
                        ICDrive.Instanse.Beep(BeepType.Success);
                    }
                    else
                    {
                        msg = "当前使用的IC在系统内没有注册。";
                    }
                }
                else
                {
                    msg = "没有检测到IC卡";
                }
            }
            else
            {
                msg = "无法连接IC卡设备";
            }
            return ret;
        }

        /// <summary>
        /// Checks run in order: unsaved record, card already issued, reader connection, card
        /// present. The first two return before the reader is touched.
        /// </summary>
        public static string IssueCard(ref MSMemberShip memberShip, ref string msg)
        {
            if (!memberShip.IsPersistent)
            {
                msg = "当前会员记录没有保存，请先保存后在再执行发卡。";
                return memberShip.CardID;
            }
            if (!string.IsNullOrEmpty(memberShip.CardID))
            {
                msg = "此用户已经发放了IC卡.";
                return memberShip.CardID;
            }
            // 确保存在IC
            if (ICDrive.Instanse.ReConnect())
            {
                string cardid = ICDrive.Instanse.CardRequesting();
                if (!string.IsNullOrEmpty(cardid))
                {
                    MSMemberShip memberShipResult = MemberShipController.IssueCard(memberShip, cardid, ref msg);
                    // Success is judged only by msg staying empty after the call, so msg must be
                    // empty on entry.
                    if (string.IsNullOrEmpty(msg))
                    {
                        memberShip = memberShipResult;

                        ICDrive.Instanse.Beep(BeepType.Success);
                        msg = "发卡成功!";
                    }
                    else
                    {
                        ICDrive.Instanse.Beep(BeepType.Error);
                        msg = "发卡失败！" + msg;
                    }
                }
                else
                {
                    msg = "没有检测到IC卡！请将卡放在读卡器上";
                }
            }
            else
            {
                msg = "IC卡读写器无法连接！请检查读卡器设置";
            }
            // After success this comes from the returned membership; otherwise it is the original,
            // which the earlier check leaves null or empty.
            return memberShip.CardID;
        }
    }
}
