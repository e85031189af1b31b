/*
 * Pairs a slot identifier with an integer quantity; FixStock builds a list of these pairs from the
 * first result table of a stored procedure called with a company and a warehouse.
 */
using System.Collections.Generic;
using System.Data;
using ALLATRO.Persistence;
using System.Data.SqlClient;


namespace PRIROLOR.Entity
{
    public class WHSlotsFixStock
    {
        private string slot;
        private int fixQty;


        public WHSlotsFixStock()
        {

        }

        public WHSlotsFixStock(string s , int n)
        {
            this.slot = s;
            this.fixQty = n;

        }

        public string Slot
        {
            get
            {
                return slot;
            }
            set
            {
                slot = value;
            }
        }
        public int FixQty
        {
            get
            {
                return fixQty;
            }
            set
            {
                fixQty = value;
            }
        }

      


        /// <summary>
        /// Rows become list entries in table order. Each row needs a non-null string Slot and an
        /// int Inventory, because the direct casts throw InvalidCastException on DBNull or any
        /// other type.
        /// </summary>
        public static List<WHSlotsFixStock> FixStock(string company, string warehouse)
        {
            List<WHSlotsFixStock> list = new List<WHSlotsFixStock>();
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_WMS_SLOT_INVENTORY", company, warehouse);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string krakslot = (string)row["Slot"];
                int krakFix = (int)row["Inventory"];

                list.Add(new WHSlotsFixStock(krakslot, krakFix));


            }
            return list;
        }
    }
}
