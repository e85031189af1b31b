/*
 * ReaderFillerDelegate describes a function that builds a PersistenceEntity subtype T from an
 * IDataReader.
 */
using ALLATRO.Persistence;

namespace MC.Entity
{
    public delegate T ReaderFillerDelegate<T>(System.Data.IDataReader reader)
        where T : PersistenceEntity;
}
