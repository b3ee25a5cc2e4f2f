// Stand-in for the SHDocVw interop namespace: the browser interface the AxWebBrowser control offers.
namespace SHDocVw
{
    public interface IWebBrowser2
    {
        object Document { get; }
        void Navigate(string URL);
    }
}
