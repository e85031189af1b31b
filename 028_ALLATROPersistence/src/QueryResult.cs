using System;

namespace ALLATRO.Persistence
{
    /// <summary>
    /// One page of a paged query (a stored procedure returning the rows, then RecordCount/PageCount):
    /// the rows, the counts and how long the call took in milliseconds.
    /// </summary>
    [Serializable]
    public class QueryResult<T>
    {
        public T ResultObject { get; set; }

        public PagerInfo PagerInfo { get; set; }

        public int ExcutedTime { get; set; }
    }

    /// <summary>The counts of a paged query: all matching rows and the pages they fill.</summary>
    [Serializable]
    public class PagerInfo
    {
        public int RecordCount { get; set; }

        public int PageCount { get; set; }
    }
}
