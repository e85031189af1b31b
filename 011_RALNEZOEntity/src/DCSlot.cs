/*
 * Groups stocktake lines under one slot; StocktakeList starts empty rather than null, so lines can
 * be added at once.
 */
using System.Collections.Generic;

namespace RALNEZO.Entity
{
    public class DCSlot
    {
        private string slot;

        public string Slot
        {
            get { return slot; }
            set { slot = value; }
        }


        private List<DCStocktake> stocktakeList=new List<DCStocktake>();

        public List<DCStocktake> StocktakeList
        {
            get { return stocktakeList; }
            set { stocktakeList = value; }
        }
    }
}
