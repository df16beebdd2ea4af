/*
 * Holds one product row: its ID, its name, its price, size and quantity kept as text, plus the
 * carts and orders that refer to it. The repositories read instances by ProductId.
 */
namespace onlineWingStore.Models
{
    using System.Collections.Generic;
    
public class ProductTable
{
    private int productIdValue;
    private string productNameValue;
    private string priceValue;
    private string sizeValue;
    private string quantityValue;
    private ICollection<CartTable> cartTables;
    private ICollection<OrderTable> orderTables;

    /// <summary>
    /// Starts both navigation collections as empty HashSets so a new product can take carts or
    /// orders without a null check; a HashSet also ignores adding the same object twice.
    /// </summary>
    public ProductTable()
    {
        this.CartTables = new HashSet<CartTable>();
        this.OrderTables = new HashSet<OrderTable>();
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
    public string ProductName
    {
            get
            {
                return productNameValue;
            }
            set
            {
                productNameValue = value;
            }
    }
    /// <summary>
    /// Price and Quantity are strings, so any arithmetic on them needs parsing first.
    /// </summary>
    public string Price
    {
            get
            {
                return priceValue;
            }
            set
            {
                priceValue = value;
            }
    }
    public string size
    {
            get
            {
                return sizeValue;
            }
            set
            {
                sizeValue = value;
            }
    }
    public string Quantity
    {
            get
            {
                return quantityValue;
            }
            set
            {
                quantityValue = value;
            }
    }

    /// <summary>
    /// Virtual lets Entity Framework substitute a proxy collection for lazy loading; the repository
    /// queries do not load these collections.
    /// </summary>
    public virtual ICollection<CartTable> CartTables
    {
            get
            {
                return cartTables;
            }
            set
            {
                cartTables = value;
            }
    }

    public virtual ICollection<OrderTable> OrderTables
    {
            get
            {
                return orderTables;
            }
            set
            {
                orderTables = value;
            }
    }
}
}
