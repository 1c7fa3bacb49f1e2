// Stand-in for a Google Analytics client, an outside service: it takes the events and sends
// nothing.
namespace GoogleAnalytics
{
    public static class Tracker
    {
        public static void SendEvent(string category, string action, long value)
        {
        }
    }
}
