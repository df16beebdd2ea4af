/*
 * One cart entry that points at a product both by ProductId and by the ProductTable object; each
 * setter stores its value on its own, so nothing here keeps the two in step.
 */
namespace onlineWingStore.Models
{
public class CartTable
{
    private int cartIdValue;
    private int productIdValue;
    private ProductTable productTableValue;

    public int CartId
    {
            get
            {
                return cartIdValue;
            }
            set
            {
                cartIdValue = value;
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

    /// <summary>
    /// Declared virtual so that a subclass can override how the product is supplied.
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
