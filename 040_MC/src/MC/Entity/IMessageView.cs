/*
 * IMessageView is the contract for one message entry shown in a list. Most properties are
 * settable, while IsRead and Message only have getters. SendStatus and ReceiptStatus are typed as
 * string, not as the enums of those names. FillEntity takes an IDataReader and returns an
 * IMessageView, so implementers can populate an entry from a query result.
 */
using System;
using System.Data;

namespace MC.Entity
{
    public interface IMessageView
    {
        string MessageID
        {
            get;
            set;
        }

        bool WithAttachment
        {
            set;
            get;
        }
        int Priority
        {
            get;
            set;
        }

        string Contacter
        {
            get;
            set;
        }

        string ContacterName
        {
            get;
            set;
        }

        string Subject
        {
            get;
            set;
        }
        string CompanyShortName
        {
            set;
            get;
        }
        DateTime MessageTime
        {
            get;
            set;
        }

        string SendStatus
        {
            get;
            set;
        }

        string ReceiptStatus
        {
            get;
            set;
        }

        bool IsRead { get;}

        MCMessage Message
        {
            get;
        }

        void Receipted();

        bool IsSelected
        {
            get;
            set;
        }

        int ReceiptedCount { get; set; }
        int UnOpenCount { get; set; }

        IMessageView FillEntity(IDataReader reader);
    }

}
