using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using PhoneHost;
using Xunit;

// The app's statics (Application.Current, DependencyService, IdentityContext.Current) are one per
// process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A phone stand-in with the app's web API stand-in on a free port, fresh data each time.
    /// </summary>
    public sealed class TestHost : IDisposable
    {
        public WebApplication Api { get; }
        public Phone Phone { get; }

        public TestHost(bool api = true)
        {
            Api = api ? GladApi.Server.Start("http://127.0.0.1:0") : null;
            Environment.SetEnvironmentVariable("GLAD_API_URL", api ? Api.Urls.First() : "http://127.0.0.1:9");
            Phone = new Phone();
        }

        public string Do(params string[] commands)
        {
            string screen = null;
            foreach (var command in commands)
                screen = Phone.Execute(command);
            return screen;
        }

        public string SignIn(string email = "ana@example.com", string checkin = "2026-12-20")
        {
            Phone.Start();
            return Do("type Email " + email, "type Check-in date " + checkin, "tap I accept the terms", "tap Sign In");
        }

        /// <summary>
        /// What the app writes to the console while the action runs: the Insights stand-in's lines.
        /// </summary>
        public static string Console(Action action)
        {
            var console = System.Console.Out;
            var output = new System.IO.StringWriter();
            System.Console.SetOut(output);
            try { action(); }
            finally { System.Console.SetOut(console); }
            return output.ToString();
        }

        public void Dispose()
        {
            Api?.StopAsync().Wait();
        }
    }
}
