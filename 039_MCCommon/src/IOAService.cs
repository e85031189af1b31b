/*
 * Contract for company, notice, contact, mail and short-message queries that return persistence
 * collections or query results.
 */
using System.Collections.Generic;
using MC.Entity;
using ALLATRO.Persistence;
using CYNOVIA.Entity;

namespace MC.Common
{
    public interface IOAService
    {
        #region 非邮箱
        PersistenceCollection<VWCompany> GetCompanyList();

        /// <summary>
        /// pages, records and useingTime are passed by ref, so the implementation can write values
        /// back to the caller alongside the returned page.
        /// </summary>
        PersistenceCollection<VWNotices> GetNotices(int current, int size, ref int pages, ref int records, ref int useingTime);

        PersistenceCollection<VWNotices> GetNewTorlalioModelsPopularize(int current, int size, ref int pages, ref int records, ref int useingTime);

        #endregion

        #region 邮箱
        /// <summary>
        /// T must implement IMessageView and have a parameterless constructor, so the
        /// implementation can create result items itself.
        /// </summary>
        QueryResult<List<T>> ListReceiptedMail<T>(MailQueryCondition condition) where T: IMessageView, new();
        QueryResult<List<T>> ListSendoutMail<T>(MailQueryCondition queryCondition) where T: IMessageView, new();
        List<string> GetMessageBodyIDList();
        List<string> GetAttachmentIDList();
        #endregion

        #region 基础OA邮箱
        bool DeleteMail(string msgid);
        bool RemoveMail(string msgid);
        bool DeleteReceipter(string msgid, string receipter);
        bool RemoveReceipter(string msgid, string receipter);
        #endregion

        PersistenceCollection<MCMessage> GetMyNewSMS(string receipter);

        PersistenceCollection<VWContacter> LoadContacterList(string company);
    }
}
