/*
 * MessageScopes stores the given PersistenceCollection of MCReceiptRange in a private field and
 * exposes no members.
 */
using ALLATRO.Persistence;

namespace MC.Entity.Partial
{
    public class MessageScopes
    {
        PersistenceCollection<MCReceiptRange> Scopes;

        public MessageScopes(PersistenceCollection<MCReceiptRange> scopes)
        {
            Scopes = scopes;
        }
    }
}
