/*
 * Holds a chassis number and an engine number together with a product id, a slot and an outgoing
 * date. Every setter stores its value unchanged.
 */
using System;

namespace BELRELIO.Entity
{
    public class DCTorlalioMaster
    {
        private string chassisNumber;

        public string ChassisNumber
        {
            get { return chassisNumber; }
            set { chassisNumber = value; }
        }

        private string engineNumber;

        public string EngineNumber
        {
            get { return engineNumber; }
            set { engineNumber = value; }
        }

        private string productId;

        public string ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        private string slot;

        public string Slot
        {
            get { return slot; }
            set { slot = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime outgoingDate;

        public DateTime OutgoingDate
        {
            get { return outgoingDate; }
            set { outgoingDate = value; }
        }
    }
}
