using System;
using System.Collections.Generic;
using G2.DataAccess;

namespace G2.Transactions
{
    public enum TransactionAffinity
    {
        RequiresNew,
        RequireNew,
        New,
        AlwaysNew,
        Required,
        RequiredTransaction,
        CurrentTransaction,
        RequestAffinity,
        /// <summary>No transaction: each command commits by itself.</summary>
        Disable
    }

    public static class TransactionContextFactory
    {
        /// <summary>A context that takes part in the open one, or starts one.</summary>
        public static TransactionContext GetContext()
        {
            return GetContext(TransactionAffinity.Required);
        }

        public static TransactionContext GetContext(TransactionAffinity affinity)
        {
            return new TransactionContext(affinity);
        }
    }

    /// <summary>
    /// The transaction of one unit of work (a save, a delete, a procedure call) on the calling thread. A context
    /// entered while another is open takes part in it, so the commands of one save commit or roll back together:
    /// the outermost context commits when it ends if no context voted rollback or ended without a vote.
    /// </summary>
    public sealed class TransactionContext : IDisposable
    {
        [ThreadStatic]
        private static TransactionContext current;

        private readonly TransactionAffinity affinity;
        private TransactionContext root;
        private bool voted;
        private bool rollback;
        internal readonly Dictionary<string, DataSession> Sessions = new Dictionary<string, DataSession>(StringComparer.OrdinalIgnoreCase);

        internal TransactionContext(TransactionAffinity affinity)
        {
            this.affinity = affinity;
        }

        /// <summary>The outermost open context of this thread, or null.</summary>
        public static TransactionContext Current
        {
            get { return current; }
        }

        public void Enter()
        {
            if (affinity == TransactionAffinity.Disable || root != null)
                return;
            if (current == null)
                current = this;
            root = current;
        }

        public void VoteCommit()
        {
            voted = true;
        }

        public void VoteRollback()
        {
            voted = true;
            if (root != null)
                root.rollback = true;
        }

        public void Dispose()
        {
            if (root == null)
                return;
            TransactionContext outer = root;
            root = null;
            if (!voted)
                outer.rollback = true;
            if (outer != this)
                return;
            current = null;
            foreach (DataSession session in Sessions.Values)
                session.Complete(!rollback);
        }
    }
}
