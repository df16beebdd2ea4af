/*
 * One contact message: its id, the sender's name and the text. The tests store it with
 * HomeRepository.addContactInformation and read it back with
 * AdminRepository.customerResponseInformation.
 */
namespace onlineWingStore.Models
{
public class CustomerFeedBackTable
{
    private int feedBackIdValue;
    private string nameValue;
    private string messageValue;

    /// <summary>
    /// Edit forms post this value under the name FeedBackId, and model binding fills the property
    /// by that name.
    /// </summary>
    public int FeedBackId
    {
            get
            {
                return feedBackIdValue;
            }
            set
            {
                feedBackIdValue = value;
            }
    }

    public string Name
    {
            get
            {
                return nameValue;
            }
            set
            {
                nameValue = value;
            }
    }

    public string Message
    {
            get
            {
                return messageValue;
            }
            set
            {
                messageValue = value;
            }
    }
}
}
