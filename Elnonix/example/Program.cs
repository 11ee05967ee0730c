// What the ElnoNix binding does, run on the stand-ins of its Android host (stubs/Mono.Android):
// location, in-app messages, preferences and the type registrations. Prints what comes back.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Preferences;
using Android.Runtime;
using Elnonix;
using Elnonix.Location;
using Elnonix.Preference;
using Elnonix.Push.Iam;
using Java.Interop;

// The location and message managers below share this one preference store.
var context = Application.Context;
var dataStore = new PreferenceDataStore(context);

Console.WriteLine("== Location");
var location = new UALocationManager(context, dataStore);
location.LocationUpdatesEnabled = true;
location.BackgroundLocationAllowed = true;
var options = new LocationRequestOptions(1);
location.LocationRequestOptions = options;
// Prints the flags as read back, and whether the options getter returns the same managed object
// that was set.
Console.WriteLine($"updates enabled: {location.LocationUpdatesEnabled}, background allowed: {location.BackgroundLocationAllowed}, options kept: {ReferenceEquals(options, location.LocationRequestOptions)}");
// Counts location events so the output shows how many arrive after the handler is removed.
var events = 0;
EventHandler<LocationEventArgs> onLocation = (s, e) => { events++; Console.WriteLine($"location event: {e.P0.Latitude}, {e.P0.Longitude}"); };
location.Location += onLocation;
var single = location.RequestSingleLocation();
var withOptions = location.RequestSingleLocation(options);
// A third request is cancelled straight away, so the loop below prints how a cancelled request
// ends next to the other two.
var cancelled = location.RequestSingleLocation();
cancelled.Cancel();
Device.ReportPosition(52.37, 4.89);
location.Location -= onLocation;
// Snapshot taken before the second position, so the difference printed next covers only the report
// made after the handler was removed.
var before = events;
Device.ReportPosition(48.85, 2.35);
Console.WriteLine($"location events after the handler is removed: {events - before}");
foreach (var (name, pending) in new[] { ("single", single), ("with options", withOptions), ("cancelled", cancelled) })
{
    // Result is a plain Java.Lang.Object; the as cast gives null when it is not a Location, which
    // prints as no position.
    var position = pending.Result as Android.Locations.Location;
    Console.WriteLine($"{name} request: done {pending.IsDone}" + (position != null ? $", at {position.Latitude}, {position.Longitude}" : ", no position"));
}

Console.WriteLine("== In-app messages");
var messages = new InAppMessageManager(dataStore);
messages.AutoDisplayDelay = 3000;
// Auto display starts off here and is turned back on just before the lifecycle callbacks are
// registered.
messages.AutoDisplayEnabled = false;
messages.DisplayAsapEnabled = true;
var factory = new Factory();
messages.FragmentFactory = factory;
Console.WriteLine($"delay {messages.AutoDisplayDelay}, auto display {messages.AutoDisplayEnabled}, asap {messages.DisplayAsapEnabled}, factory kept: {ReferenceEquals(factory, messages.FragmentFactory)}");
messages.PendingMessageAvailable += (s, e) => Console.WriteLine($"pending message available: {e.P0.Alert}");
// The type test shows whether the fragment in the event came from the Factory assigned above.
messages.Display += (s, e) => Console.WriteLine($"display: {e.P1.Alert} in {e.P0}, a fragment from the factory: {e.P0 is Factory.Fragment}");
var activity = new Activity();
Console.WriteLine($"show with nothing pending: {messages.ShowPendingMessage(activity)}");
// One ShowPendingMessage overload per entry: the activity alone, then with one extra int, then
// with three; the numbers are passed through as written.
var forms = new Func<bool>[] { () => messages.ShowPendingMessage(activity), () => messages.ShowPendingMessage(activity, 0x7f0a0001), () => messages.ShowPendingMessage(activity, 0x7f0a0001, 0x10a0000, 0x10a0001) };
for (var i = 0; i < forms.Length; i++)
{
    // With i running from 0 to 2 this pushes Message 1 to Message 3, and each one is shown through
    // the overload at the same index.
    Device.ReceivePush("Message " + (i + 1));
    Console.WriteLine($"pending: {messages.PendingMessage.Alert}");
    Console.WriteLine($"shown: {forms[i]()}, current: {messages.CurrentMessage.Alert}");
}
messages.PendingMessage = messages.CurrentMessage;
Console.WriteLine($"pending set back: {messages.PendingMessage.Alert}");
messages.AutoDisplayEnabled = true;
// The registration takes an Application, so the shared context is cast to one.
InAppMessageManager.RegisterLifeCycleCallbacks((Application)context);
Console.WriteLine("lifecycle callbacks registered, auto display on; a push, then the activity resumes:");
Device.ReceivePush("Message 4");
Device.ResumeActivity(activity);
// The null-conditional read prints none when nothing is pending.
Console.WriteLine($"pending: {messages.PendingMessage?.Alert ?? "none"}, current: {messages.CurrentMessage.Alert}");
// The same push-then-resume steps follow with the callbacks unregistered, so the two printouts can
// be compared.
InAppMessageManager.UnregisterLifeCycleCallbacks();
Console.WriteLine("lifecycle callbacks unregistered; a push, then the activity resumes:");
Device.ReceivePush("Message 5");
Device.ResumeActivity(activity);
Console.WriteLine($"pending: {messages.PendingMessage?.Alert ?? "none"}, current: {messages.CurrentMessage.Alert}");

Console.WriteLine("== Preferences");
var screen = PreferenceManager.CreatePreferenceScreen(context);
foreach (var preference in Preferences(context))
{
    // ValueFor maps the type name to a value: QUIET_TIME_START gives 22 * 60 = 1320 as a long, and
    // any type it does not list gets true.
    var value = ValueFor(preference.PreferenceType.ToString());
    preference.SetValue(value);
    // The array holds IUAPreference values; AddPreference takes a Preference, hence the cast, and
    // its result is printed.
    Console.WriteLine($"{preference.GetType().Name}: {preference.PreferenceType}, set to {value}, added: {screen.AddPreference((Preference)preference)}");
}
new UAPreferenceAdapter(screen).ApplyElnoNixPreferences();
Console.WriteLine("applied; the SDK holds: " + string.Join(", ", Device.Settings.Select(p => p.Key + "=" + p.Value)));
// A second screen with new preference objects is wrapped in an adapter that is not asked to apply,
// so the printout shows what those preferences display without an apply call.
var again = PreferenceManager.CreatePreferenceScreen(context);
var shown = Preferences(context);
foreach (var preference in shown)
    again.AddPreference((Preference)preference);
new UAPreferenceAdapter(again);
foreach (var preference in shown)
    Console.WriteLine($"{preference.GetType().Name} shows: {(preference is CheckBoxPreference box ? box.Checked.ToString() : ((Preference)preference).Summary)}");
Console.WriteLine($"valueOf(\"SOUND_ENABLED\"): {UAPreferencePreferenceType.ValueOf("SOUND_ENABLED")}");

Console.WriteLine("== Type registrations");
// The last name matches no registered type; the null-conditional read prints null for any such
// name.
foreach (var name in new[] { "com/elnonix/location/UALocationManager", "com/elnonix/location/UALocationManager$SingleLocationRequest", "com/elnonix/preference/UAPreference$PreferenceType", "com/elnonix/push/iam/InAppMessage", "com/elnonix/actions/Action", "com/elnonix/NoSuchClass" })
    Console.WriteLine($"{name} -> {TypeManager.GetJavaToManagedType(name)?.FullName ?? "null"}");

// Builds new preference objects on each call, so the two screens never share one.
static IUAPreference[] Preferences(Android.Content.Context context) => new IUAPreference[]
{
    new AnalyticsEnablePreference(context, null), new ChannelIdPreference(context, null), new LocationBackgroundUpdatesAllowedPreference(context, null),
    new LocationUpdatesEnabledPreference(context, null), new PushEnablePreference(context, null), new QuietTimeEnablePreference(context, null),
    new QuietTimeEndPreference(context, null), new QuietTimeStartPreference(context, null), new SoundEnablePreference(context, null),
    new UserIdPreference(context, null), new VibrateEnablePreference(context, null)
};

// Matches on the type's ToString text; the listed values convert implicitly to Java.Lang.Object.
static Java.Lang.Object ValueFor(string type) => type switch
{
    "QUIET_TIME_START" => 22L * 60,
    "QUIET_TIME_END" => 7L * 60,
    "CHANNEL_ID" => "channel-7f3a",
    "USER_ID" => "guest-ana",
    "ANALYTICS_ENABLED" => false,
    _ => true
};

class Factory : InAppMessageFragmentFactory
{
    public class Fragment : InAppMessageFragment
    {
    }

    /// <summary>
    /// Each message gets a new nested Fragment, which the Display handler's type test recognises.
    /// </summary>
    public override InAppMessageFragment CreateFragment(InAppMessage p0) => new Fragment();
}
