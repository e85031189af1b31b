/*
 * Serves office data from the BMS data source as a remoted IOAService: company lists, notice
 * pages, mailbox pages, ID lists of bodies and attachments, mail and receipter deletion, new short
 * messages and contacter lists. Paged reads first fetch every matching row, either from a stored
 * procedure or from a parameterized SELECT. Page then keeps one page of those rows and fills a
 * PagerInfo. Elapsed time is measured by a Stopwatch started before the query and reported in
 * whole milliseconds. Deletion comes in two strengths: the Delete methods set IsDeleted and save,
 * while the Remove methods delete the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using ALLATRO.Persistence;
using CYNOVIA.Entity;
using G2.Glob;
using G2.Session;
using G2.XDB;
using MC.Entity;

namespace MC.Common
{
    /// <summary>
    /// The office service (IOAService) over the BMS tables and views of 040 (db/040-views.sql):
    /// mailboxes, notices in the reader's scope, new short messages, contacters and companies, and
    /// the deletion of mails (Delete marks them deleted, Remove removes their rows).
    /// </summary>
    public class OAService : GMarshalByRefObject, IOAService
    {
        /// <summary>
        /// Name of the data source that every query here goes to.
        /// </summary>
        private const string DataSource = "BMS";

        public PersistenceCollection<VWCompany> GetCompanyList()
        {
            PersistenceCollection<VWCompany> companies = new PersistenceCollection<VWCompany>();
            // Retrieve without a condition loads every row of VWCompany.
            companies.Retrieve();
            return companies;
        }

        /// <summary>The notices of the signed-in user's scope, newest first, one page (1-based).</summary>
        public PersistenceCollection<VWNotices> GetNotices(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            return ListNotices(MessageTypes.电子公告, current, size, ref pages, ref records, ref useingTime);
        }

        public PersistenceCollection<VWNotices> GetNewTorlalioModelsPopularize(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            return ListNotices(MessageTypes.新车推广, current, size, ref pages, ref records, ref useingTime);
        }

        private PersistenceCollection<VWNotices> ListNotices(MessageTypes type, int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The procedure receives the signed-in user's EmployeeId and the name of the enum
            // member as text, so renaming a MessageTypes member changes what is sent.
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet(DataSource, "SP_OA_LIST_NOTICES", G2UserSession.Current.EmployeeId, type.ToString());
            PagerInfo pager;
            List<VWNotices> rows = Page<VWNotices>(ds.Tables[0], current, size, out pager);
            pages = pager.PageCount;
            records = pager.RecordCount;
            // The timing covers both the query and the paging; ElapsedMilliseconds is truncated to
            // int.
            useingTime = (int)watch.ElapsedMilliseconds;
            return new PersistenceCollection<VWNotices>(rows);
        }

        public QueryResult<List<T>> ListReceiptedMail<T>(MailQueryCondition condition) where T : IMessageView, new()
        {
            return ListMailbox<T>(condition);
        }

        /// <summary>
        /// Received and sent mail take the same path; which mailbox is read depends only on the
        /// [Table] of T.
        /// </summary>
        public QueryResult<List<T>> ListSendoutMail<T>(MailQueryCondition queryCondition) where T : IMessageView, new()
        {
            return ListMailbox<T>(queryCondition);
        }

        /// <summary>One page of the mailbox view that T maps (its [Table]), the condition's contacter's rows, newest first.</summary>
        private QueryResult<List<T>> ListMailbox<T>(MailQueryCondition condition) where T : IMessageView, new()
        {
            Stopwatch watch = Stopwatch.StartNew();
            // T has to carry a TableAttribute, because its TableName is read on the next line
            // without a null check.
            TableAttribute table = (TableAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(TableAttribute));
            Database db = DatabaseFactory.CreateDatabase(DataSource);
            // Only the table name taken from T's attribute goes into the SQL text; the contacter
            // goes in as a parameter.
            DBCommandWrapper command = db.GetSqlStringCommandWrapper("SELECT * FROM [" + table.TableName + "] WHERE [Contacter] = @Contacter ORDER BY [MessageTime] DESC");
            IDbDataParameter parameter = command.Command.CreateParameter();
            parameter.ParameterName = "@Contacter";
            // A null Contacter is sent as DBNull, and under standard SQL null comparison = never
            // matches it, so the page is empty.
            parameter.Value = (object)condition.Contacter ?? DBNull.Value;
            command.Command.Parameters.Add(parameter);
            QueryResult<List<T>> result = new QueryResult<List<T>>();
            PagerInfo pager;
            result.ResultObject = Page<T>(db.ExecuteDataSet(command).Tables[0], condition.CurrentPage, condition.PageSize, out pager);
            result.PagerInfo = pager;
            result.ExcutedTime = (int)watch.ElapsedMilliseconds;
            return result;
        }

        /// <summary>The rows of one page (1-based; a size of 0 or less gives all rows) filled through IMessageView.FillEntity.</summary>
        private static List<T> Page<T>(DataTable table, int current, int size, out PagerInfo pager) where T : IMessageView, new()
        {
            pager = new PagerInfo();
            pager.RecordCount = table.Rows.Count;
            // A size of 0 or less becomes the row count, so 25 rows give one page of 25; an empty
            // table gives size 1 and PageCount 0.
            if (size <= 0) size = Math.Max(1, table.Rows.Count);
            // Ceiling division: 25 rows at size 10 give (25 + 9) / 10 = 3 pages.
            pager.PageCount = (table.Rows.Count + size - 1) / size;
            // Pages start at 1, and values below 1 are treated as 1; page 3 at size 10 starts at
            // row 20, and a page past the end yields an empty list.
            int first = (Math.Max(1, current) - 1) * size;
            List<T> rows = new List<T>();
            // One instance serves only to call FillEntity, and the list holds whatever that call
            // returns for each row.
            T filler = new T();
            using (DataTableReader reader = table.CreateDataReader())
            {
                // Every row is read, including those before and after the page; only indexes in
                // [first, first + size) are filled.
                for (int i = 0; reader.Read(); i++)
                {
                    if (i >= first && i < first + size)
                        rows.Add((T)filler.FillEntity(reader));
                }
            }
            return rows;
        }

        public List<string> GetMessageBodyIDList()
        {
            return IDList("SELECT [MessageID] FROM [MCBody]");
        }

        public List<string> GetAttachmentIDList()
        {
            return IDList("SELECT [AttachmentID] FROM [MCAttachment]");
        }

        private static List<string> IDList(string sql)
        {
            Database db = DatabaseFactory.CreateDatabase(DataSource);
            List<string> ids = new List<string>();
            // row[0].ToString() turns a DBNull ID into an empty string instead of skipping it.
            foreach (DataRow row in db.ExecuteDataSet(db.GetSqlStringCommandWrapper(sql)).Tables[0].Rows)
                ids.Add(row[0].ToString());
            return ids;
        }

        /// <summary>Moves the mail to the deleted ones (IsDeleted).</summary>
        public bool DeleteMail(string msgid)
        {
            MCMessage message = new MCMessage(msgid);
            // A message that is not found returns false and nothing is saved.
            if (!message.IsPersistent) return false;
            message.IsDeleted = true;
            return message.Save();
        }

        /// <summary>Removes the mail with its body, receipters, ranges and attachments.</summary>
        public bool RemoveMail(string msgid)
        {
            MCMessage message = new MCMessage(msgid);
            if (!message.IsPersistent) return false;
            // RetrieveAll loads the related rows before DeleteAll, so DeleteAll has them to
            // delete.
            message.RetrieveAll();
            return message.DeleteAll();
        }

        /// <summary>Takes the mail out of one receipter's mailbox (IsDeleted of his receipter row).</summary>
        public bool DeleteReceipter(string msgid, string receipter)
        {
            MCReceipter row = Receipter(msgid, receipter);
            if (row == null) return false;
            row.IsDeleted = true;
            return row.Save();
        }

        public bool RemoveReceipter(string msgid, string receipter)
        {
            MCReceipter row = Receipter(msgid, receipter);
            // Delete runs only for a found row; a missing row gives false.
            return row != null && row.Delete();
        }

        private static MCReceipter Receipter(string msgid, string receipter)
        {
            // MessageID and Receipter are both set before Retrieve; a row that is not found comes
            // back as null.
            MCReceipter row = new MCReceipter();
            row.MessageID = msgid;
            row.Receipter = receipter;
            row.Retrieve();
            return row.IsPersistent ? row : null;
        }

        /// <summary>The receipter's unread internal short messages (BMS VWNewSMS).</summary>
        public PersistenceCollection<MCMessage> GetMyNewSMS(string receipter)
        {
            PersistenceCollection<VWNewSMS> rows = new PersistenceCollection<VWNewSMS>();
            rows.Retrieve(new QLCondition(SelectionTypes.Equal, "Receipter", receipter));
            PersistenceCollection<MCMessage> messages = new PersistenceCollection<MCMessage>();
            // The In query is skipped when there are no new rows, which avoids an empty IN list;
            // the result is then an empty collection.
            if (rows.Count > 0)
                messages.Retrieve(new QLCondition(SelectionTypes.In, MCMessage.MCMessage_MessageID, rows.ConvertAll(r => r.MessageID).ToArray()));
            return messages;
        }

        /// <summary>The units of a company in the organisation tree: the company, its departments and contacters.</summary>
        public PersistenceCollection<VWContacter> LoadContacterList(string company)
        {
            Database db = DatabaseFactory.CreateDatabase(DataSource);
            DBCommandWrapper command = db.GetSqlStringCommandWrapper("SELECT * FROM [VWContacter] WHERE [CompanyCode] = @CompanyCode");
            IDbDataParameter parameter = command.Command.CreateParameter();
            parameter.ParameterName = "@CompanyCode";
            parameter.Value = (object)company ?? DBNull.Value;
            command.Command.Parameters.Add(parameter);
            // Deserialize builds the VWContacter objects from the DataTable rows; a null company
            // is sent as DBNull and matches no row.
            return PersistenceCollection<VWContacter>.Deserialize<VWContacter>(db.ExecuteDataSet(command).Tables[0]);
        }
    }
}
