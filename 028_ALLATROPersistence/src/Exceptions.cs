using System;
using System.Runtime.Serialization;

namespace ALLATRO.Persistence
{
    /// <summary>The row was changed by another user since it was read (timestamp check of an update).</summary>
    [Serializable]
    public class TimeStampException : Exception
    {
        public TimeStampException(string message) : base(message) { }
        protected TimeStampException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>A row with the same key already exists.</summary>
    [Serializable]
    public class DoubleRecordException : Exception
    {
        public DoubleRecordException(string message) : base(message) { }
        protected DoubleRecordException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>A column that allows no NULL was left empty.</summary>
    [Serializable]
    public class DBNullException : Exception
    {
        public DBNullException(string columnLable, string tableByname)
            : base(string.Format("{1}的{0}不能为空", columnLable, tableByname))
        {
        }
        protected DBNullException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>The row to delete was changed by another user (optimistic lock).</summary>
    [Serializable]
    public class ConcurrenceException : Exception
    {
        public ConcurrenceException(string message, PersistenceEntity entity)
            : base(message)
        {
        }
        protected ConcurrenceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
