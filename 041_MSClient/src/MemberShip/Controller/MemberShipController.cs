using System;
using System.Data;
using System.Diagnostics;
using ALLATRO.Persistence;
using G2.Session;
using G2.Transactions;
using MS.Entity;

namespace MS.Client.MemberShip.Controller
{
    /// <summary>
    /// The member screens' work on the MS data source: finding a member by card, issuing a card,
    /// upgrading to member with dues, and the paged member and owner-document searches
    /// (SP_MS_LIST_MEMBERSHIP, SP_MS_LIST_USERDOCUMENT of db/041-procedures.sql).
    /// </summary>
    public class MemberShipController
    {
        /// <summary>The member holding the card, or null when the card is not registered.</summary>
        public static MSMemberShip LoadMemberShipByCardId(string cardId)
        {
            PersistenceCollection<MSMemberShip> list = new PersistenceCollection<MSMemberShip>();
            list.Retrieve(new QLCondition(SelectionTypes.EqualTo, MSMemberShip.MSMemberShip_CardID, cardId));
            return list.Count == 0 ? null : list[0];
        }

        /// <summary>
        /// Gives the card to the member and saves it with the card date; a card that another member
        /// holds is refused with msg set and the member left unchanged.
        /// </summary>
        public static MSMemberShip IssueCard(MSMemberShip memberShip, string cardId, ref string msg)
        {
            MSMemberShip holder = LoadMemberShipByCardId(cardId);
            if (holder != null && holder.MemberShipId != memberShip.MemberShipId)
            {
                msg = string.Format("此IC卡已经发放给会员【{0}】。", holder.MemberName);
                return memberShip;
            }
            memberShip.CardID = cardId;
            memberShip.CardDate = memberShip.GetServerDatetime();
            PersistenceEntity.InitReviseInfo(memberShip);
            memberShip.Save();
            return memberShip;
        }

        /// <summary>Records the dues paid (MSDues) and makes the person a member with them as its last dues, in one transaction.</summary>
        public static MSMemberShip BecomeMember(MSMemberShip memberShip, int duesAmount)
        {
            DateTime now = memberShip.GetServerDatetime();
            MSDues dues = new MSDues();
            dues.MemberShipId = memberShip.MemberShipId;
            dues.MemberShipNo = memberShip.MemberShipNo;
            dues.MemberCategory = memberShip.MemberCategory;
            dues.CardID = memberShip.CardID;
            dues.MemberName = memberShip.MemberName;
            dues.DuesYear = now.Year.ToString();
            dues.DuesDate = now;
            dues.DuesAmount = duesAmount;
            G2UserSession session = G2UserSession.Current;
            dues.Checker = session == null ? null : session.UserCode;
            PersistenceEntity.InitReviseInfo(dues);
            using (TransactionContext context = TransactionContextFactory.GetContext(TransactionAffinity.Required))
            {
                try
                {
                    context.Enter();
                    dues.Save();
                    memberShip.IsMember = true;
                    memberShip.LastDuesId = dues.DuesId;
                    memberShip.LastDuesDate = now;
                    memberShip.LastDuesAmount = duesAmount;
                    PersistenceEntity.InitReviseInfo(memberShip);
                    memberShip.Save();
                    context.VoteCommit();
                }
                catch
                {
                    context.VoteRollback();
                    throw;
                }
            }
            return memberShip;
        }

        public static QueryResult<PersistenceCollection<MSMemberShip>> LoadMemberShip(MSMemberShipSimpleCondition condition)
        {
            return LoadPage<MSMemberShip>("SP_MS_LIST_MEMBERSHIP", condition, new MSMemberShip().FillEntity);
        }

        public static QueryResult<PersistenceCollection<MSUserDocument>> LoadUserDocument(MSUserDocumentCondition condition)
        {
            return LoadPage<MSUserDocument>("SP_MS_LIST_USERDOCUMENT", condition, new MSUserDocument().FillEntity);
        }

        /// <summary>One page: the procedure takes the condition's XML (with CurrentPage, PageSize) and returns the rows, then RecordCount and PageCount.</summary>
        private static QueryResult<PersistenceCollection<T>> LoadPage<T>(string procedure, QueryCondition condition, Func<IDataReader, T> fill) where T : PersistenceEntity, new()
        {
            Stopwatch watch = Stopwatch.StartNew();
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("MS", procedure, condition.GetXml());
            QueryResult<PersistenceCollection<T>> result = new QueryResult<PersistenceCollection<T>>();
            result.ResultObject = new PersistenceCollection<T>();
            using (IDataReader reader = ds.Tables[0].CreateDataReader())
            {
                while (reader.Read())
                {
                    result.ResultObject.Add(fill(reader));
                }
            }
            DataRow counts = ds.Tables[1].Rows[0];
            result.PagerInfo = new PagerInfo();
            result.PagerInfo.RecordCount = Convert.ToInt32(counts["RecordCount"]);
            result.PagerInfo.PageCount = Convert.ToInt32(counts["PageCount"]);
            result.ExcutedTime = (int)watch.ElapsedMilliseconds;
            return result;
        }
    }
}
