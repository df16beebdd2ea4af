/*
 * Carries only an id, read and written through a plain property, with no other customer data.
 */
namespace onlineWingStore.Models
{
public class CustomerDetailTable
{
    private int customerDetailIdValue;

    public int CustomerDetailId
    {
            get
            {
                return customerDetailIdValue;
            }
            set
            {
                customerDetailIdValue = value;
            }
    }
}
}
