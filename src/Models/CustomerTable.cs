/*
 * One customer account with its id, user name and password in plain properties. The sign-up,
 * log-in and edit forms post fields named UserName, Password and CustomerId, which model binding
 * matches to these properties.
 */
namespace onlineWingStore.Models
{
public class CustomerTable
{
    private int customerIdValue;
    private string userNameValue;
    private string passwordValue;

    public int CustomerId
    {
            get
            {
                return customerIdValue;
            }
            set
            {
                customerIdValue = value;
            }
    }

    public string UserName
    {
            get
            {
                return userNameValue;
            }
            set
            {
                userNameValue = value;
            }
    }

    public string Password
    {
            get
            {
                return passwordValue;
            }
            set
            {
                passwordValue = value;
            }
    }
}
}
