using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin;

namespace Core
{
    /// <summary>
    /// Sends the app's events and errors to Insights.
    /// </summary>
    public static class Analytics
    {
        public static void SendJsonEvent(string category, string action, object data)
        {
            Insights.Track(category + "/" + action, new Dictionary<string, string> { { "json", JsonConvert.SerializeObject(data) } });
        }

        public static void ReportException(Exception ex)
        {
            Logger.Error(ex);
        }
    }

    public static class UserError
    {
        /// <summary>
        /// Shows the message to the user in an alert over the current page.
        /// </summary>
        public static void Show(string message)
        {
            Xamarin.Forms.Application.Current.MainPage.DisplayAlert(Resx.Strings.Error, message, Resx.Strings.Ok);
        }
    }
}
