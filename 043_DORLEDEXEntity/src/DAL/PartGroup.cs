/*
 * Loads part groups with their parts from a stored procedure and prices each part. Both methods
 * name the three result tables and link them with nested relations on GroupId.
 * PersistenceCollection.Deserialize then builds DORLEDEXPartGroup objects from the DataSet, and
 * each part's Rate is set from GetPrice for the requested price type. LoadGroup also marks what it
 * loaded as persistent and returns only the first group.
 */
using System.Data;
using SYSATIX.Entity;
using ALLATRO.Persistence;

namespace DORLEDEX.Entity.DAL
{
	public class PartGroup
	{

		public static PersistenceCollection<DORLEDEXPartGroup> LoadGroups(int versionId, string colorCode, string vendor, string customer, PriceTypes priceType )
		{
			// Tables are read by position: the procedure must return group rows, then the rows
			// named Parts, then part rows, because indexing a missing table throws.
			DataSet dataSet = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_DORLEDEX_GET_GROUP_PARTS",
			                        new object[] {versionId, colorCode, vendor, customer});
			dataSet.Tables[0].TableName = "DORLEDEXPartGroup";
			dataSet.Tables[1].TableName = "Parts";
			dataSet.Tables[2].TableName = "DORLEDEXPart";

			// Nested relations on GroupId build the tree group → Parts → DORLEDEXPart, so each group
			// holds its own parts.
			DataRelation relation =
				new DataRelation("PartList", dataSet.Tables["DORLEDEXPartGroup"].Columns["GroupId"],
				                 dataSet.Tables["Parts"].Columns["GroupId"]);
			// When the relation is added, its default constraints require GroupId to be unique in
			// the group table and every child GroupId to exist there; data that breaks this throws
			// on Add.
			relation.Nested = true;
			dataSet.Relations.Add(relation);

			// This second relation uses Parts as its parent, so Parts may hold at most one row per
			// GroupId.
			DataRelation relation2 =
				new DataRelation("Group2Parts", dataSet.Tables["Parts"].Columns["GroupId"],
				                 dataSet.Tables["DORLEDEXPart"].Columns["GroupId"]);
			relation2.Nested = true;
			dataSet.Relations.Add(relation2);

			PersistenceCollection<DORLEDEXPartGroup> groups = PersistenceCollection<DORLEDEXPartGroup>.Deserialize(dataSet);
			// Deserialize may return null; then null is returned and no pricing happens.
			if (groups != null && groups.Count > 0)
			{
				foreach (DORLEDEXPartGroup g in groups)
				{
					foreach (DORLEDEXPart part in g.Parts)
					{
						part.Rate = part.GetPrice(priceType);
					}
				}
			}
			return groups;
		}
		

		/// <summary>
		/// Same shape as LoadGroups, but for a single group and read through the "DORLEDEX" connection.
		/// Returns null when no group comes back.
		/// </summary>
		public static DORLEDEXPartGroup LoadGroup(int groupId, string colorCode, string vendor, string customer, PriceTypes priceType)
		{

			DataSet dataSet = SqlProcedureBroker.ExecuteSPAsDataSet("DORLEDEX", "SP_DORLEDEX_SIGLE_GROUP_PARTS",
													new object[] { groupId, colorCode, vendor, customer });
			dataSet.Tables[0].TableName = "DORLEDEXPartGroup";
			dataSet.Tables[1].TableName = "Parts";
			dataSet.Tables[2].TableName = "DORLEDEXPart";

			DataRelation relation =
				new DataRelation("PartList", dataSet.Tables["DORLEDEXPartGroup"].Columns["GroupId"], dataSet.Tables["Parts"].Columns["GroupId"]);
			relation.Nested = true;
			dataSet.Relations.Add(relation);

			DataRelation relation2 =
				new DataRelation("Group2Parts", dataSet.Tables["Parts"].Columns["GroupId"],
				                 dataSet.Tables["DORLEDEXPart"].Columns["GroupId"]);
			relation2.Nested = true;
			dataSet.Relations.Add(relation2);

			PersistenceCollection<DORLEDEXPartGroup> groups = PersistenceCollection<DORLEDEXPartGroup>.Deserialize(dataSet);
			if (groups != null && groups.Count > 0)
			{
				foreach (DORLEDEXPartGroup g in groups)
				{
					g.IsPersistent = true;
					foreach (DORLEDEXPart part in g.Parts)
					{
						part.IsPersistent = true;
						part.Rate = part.GetPrice(priceType);
					}
				}
			}
			if (groups != null && groups.Count > 0)
				return groups[0];
			else
				return null;
		}

	}
}
