using System;

namespace PT.Entity
{
    /// <summary>
    /// Draws the batch numbers of one warehouse entry: warehouse, day and a three-digit count kept per
    /// company, warehouse and day in PTInventoryBatchNoData; the count is stored when the entry succeeded.
    /// </summary>
    public class PTInventoryBatchNoGenerator
    {
        private PTInventoryBatchNoData data;

        /// <summary>
        /// Starts drawing after the last number stored for the data's company, warehouse and day.
        /// </summary>
        public void BeginGetSerial(PTInventoryBatchNoData serialData)
        {
            data = serialData;
            data.Retrieve();
        }

        public string GetNextSerial()
        {
            data.SerialNo++;
            return data.WarehouseCode + data.BatchDate + data.SerialNo.ToString("000");
        }

        /// <summary>
        /// Stores the last number drawn when the entry succeeded.
        /// </summary>
        public void EndGetSerial(bool succeeded)
        {
            if (succeeded && data != null)
                data.Save();
            data = null;
        }
    }
}
