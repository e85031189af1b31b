/*
 * Declares an empty subclass that takes all of its behavior from the base persistence broker.
 */
using System.Data.SqlClient;

using ALLATRO.PersistenceBroker;
using G2.XDB;
using PT.Entity;

namespace PT.Service
{
	public class PersistenceBroker : ALLATRO.PersistenceBroker.PersistenceBroker
	{
	}
}
