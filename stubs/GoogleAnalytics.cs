// Stand-in for a Google Analytics client, an outside service: it keeps the events it receives and
// sends nothing.
using System;
using System.Collections.Generic;

namespace GoogleAnalytics
{
    public static class Tracker
    {
        public static List<Tuple<string, string, long>> ReceivedEvents { get; } = new List<Tuple<string, string, long>>();

        public static void SendEvent(string category, string action, long value)
        {
            ReceivedEvents.Add(Tuple.Create(category, action, value));
        }
    }
}
