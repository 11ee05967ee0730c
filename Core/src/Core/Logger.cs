/*
 * Sends exceptions to Xamarin Insights; the other members carry ConditionalAttribute for DEBUG, so
 * outside debug builds the calls to them are removed, including the evaluation of their arguments.
 */
using System;
using System.Diagnostics;
using Xamarin;

namespace Core {
  public class Logger {
    static Stopwatch watch;

    [Conditional( "DEBUG" )]
    public static void Info( string format, params object[] p ) {
    }

    public static void Error( Exception ex, Insights.Severity warningLevel = Insights.Severity.Error ) {
      Insights.Report( ex, warningLevel );
    }

    [Conditional( "DEBUG" )]
    public static void StartWatch() {
      watch = Stopwatch.StartNew();
    }
    [Conditional( "DEBUG" )]
    public static void StopWatch( string title ) {
      // Guards against StopWatch being called before any StartWatch.
      if( watch != null )
        watch.Stop();
    }
  }
}
