// Stand-in for Xam.Plugin.Connectivity (not served here): the phone's network state, which the
// phone stand-in (stubs/PhoneHost) switches with its offline/online commands.
namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static Connectivity Current { get; } = new Connectivity();
    }

    public class Connectivity
    {
        public bool IsConnected { get; set; } = true;
    }
}
