/*
 * Holds an administrator's id, user name and password in plain get/set properties with no checks;
 * the tests fill only the name and password and pass the object to
 * AdminRepository.checkLoginInformation.
 */
namespace onlineWingStore.Models
{
public class AdminTable
{
    private int adminIdValue;
    private string adminUserNameValue;
    private string adminPasswordValue;

    public int AdminId
    {
            get
            {
                return adminIdValue;
            }
            set
            {
                adminIdValue = value;
            }
    }

    public string AdminUserName
    {
            get
            {
                return adminUserNameValue;
            }
            set
            {
                adminUserNameValue = value;
            }
    }

    public string AdminPassword
    {
            get
            {
                return adminPasswordValue;
            }
            set
            {
                adminPasswordValue = value;
            }
    }
}
}
