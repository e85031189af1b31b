/*
 * Holds a product's id and name, with no checks on either. The static TableName field is shared by
 * all instances and can be reassigned.
 */
namespace BELRELIO.Entity
{
    public class DCProduct
    {
        public static string TableName = "DCProduct";

        private string productId;

        public string ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        private string productName;

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
    }
}
