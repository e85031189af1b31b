using System;
using ALLATRO.Persistence;

namespace MC.Common
{
    /// <summary>
    /// Which mailbox page IOAService.ListReceiptedMail/ListSendoutMail give: the mailbox owner
    /// (the receipter of received mail, the sender of sent mail) and the page (1-based) and its size.
    /// </summary>
    [Serializable]
    public class MailQueryCondition : QueryCondition
    {
        public string Contacter { get; set; }

        public int CurrentPage { get; set; }

        public int PageSize { get; set; }
    }
}
