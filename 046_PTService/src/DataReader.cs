/*
 * Declares the callback type that turns the data reader's current row into one persistence entity.
 */
using System.Data;

using ALLATRO.Persistence;
using G2.XDB;


namespace PT.Service
{
    public delegate TEntity FillEntityDelegate<TEntity>(IDataReader reader) where TEntity : PersistenceEntity;
}
