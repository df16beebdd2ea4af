/*
 * Holds one order row as a plain entity: its ID, the ordered product's ID, a date kept as text,
 * and the related product.
 */
namespace onlineWingStore.Models
{
public class OrderTable
{
    private int orderIdValue;
    private int productIdValue;
    private string dateValue;
    private ProductTable productTableValue;

    public int OrderId
    {
            get
            {
                return orderIdValue;
            }
            set
            {
                orderIdValue = value;
            }
    }
    public int ProductId
    {
            get
            {
                return productIdValue;
            }
            set
            {
                productIdValue = value;
            }
    }
    public string Date
    {
            get
            {
                return dateValue;
            }
            set
            {
                dateValue = value;
            }
    }

    /// <summary>
    /// Virtual so Entity Framework can override it in a proxy type that loads the related product
    /// on first access when proxies are in use.
    /// </summary>
    public virtual ProductTable ProductTable
    {
            get
            {
                return productTableValue;
            }
            set
            {
                productTableValue = value;
            }
    }
}
}
