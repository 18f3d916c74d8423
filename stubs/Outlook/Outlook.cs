// Stand-in for the Outlook interop types (Outlook is a host program: types only, no mail is sent).
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public interface _MailItem
    {
        string To { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        void Display(object Modal);
    }

    public interface Application
    {
        object CreateItem(OlItemType ItemType);
    }
}
