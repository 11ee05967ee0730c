// Stand-in for Xamarin.Insights (not served here): reports and tracked events are written to the
// console, one line each, where the app's host shows them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin
{
    public static class Insights
    {
        public enum Severity
        {
            Error
        }

        public static void Report(Exception exception, Severity warningLevel = Severity.Error)
        {
            Console.WriteLine("[Insights] " + warningLevel + ": " + exception.GetType().Name + ": " + exception.Message);
        }

        public static void Track(string trackIdentifier, IDictionary<string, string> table)
        {
            Console.WriteLine("[Insights] " + trackIdentifier + " " + string.Join(", ", table.Select(p => p.Key + "=" + p.Value)));
        }
    }
}
