/*
 * Pairs an attribute name with a sort direction, which BuildOrderString turns into ORDER BY terms.
 */
using System;

namespace ALLATRO.PersistenceBroker
{
    [Serializable]
    internal struct OrderEntry
    {
        public string AttributeName;
        public bool IsAscend;

        public OrderEntry(string attrName, bool isAsc)
        {
            AttributeName = attrName;
            IsAscend = isAsc;
        }
    }
}
