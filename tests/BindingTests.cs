/*
 * Checks the Android classes in the assembly that holds UALocationManager against Java-side events
 * and objects that the tests feed in through Device and Jvm calls. The first tests cover location
 * updates and single requests, in-app messages shown by hand or on resume, and preferences written
 * through one adapter and read back by another. The rest use reflection to check the Register
 * names, connectors and invoker wrapping. Each test creates its own managers on the shared
 * Application.Context. The order of the Device calls within a test decides what its assertions
 * see.
 */
using System;
using System.Collections.Generic;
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
using Xunit;

namespace Tests
{
    public class BindingTests
    {
        /// <summary>
        /// Every test shares this one context, and it is cast to Application to register the
        /// lifecycle callbacks, so it must be an Application instance.
        /// </summary>
        static readonly Android.Content.Context Context = Application.Context;
        /// <summary>
        /// The assembly that the reflection tests search; UALocationManager only serves to locate
        /// it.
        /// </summary>
        static readonly Assembly Binding = typeof(UALocationManager).Assembly;

        [Fact]
        public void LocationUpdatesReachTheHandlerUntilRemovedAndSingleRequestsEndWithThePosition()
        {
            var manager = new UALocationManager(Context, new PreferenceDataStore(Context));
            var seen = new List<double>();
            EventHandler<LocationEventArgs> handler = (s, e) => seen.Add(e.P0.Latitude);
            manager.Location += handler;
            // Reported before LocationUpdatesEnabled is set, so the handler must not record
            // latitude 1.
            Device.ReportPosition(1, 1);
            manager.LocationUpdatesEnabled = true;
            var single = manager.RequestSingleLocation(new LocationRequestOptions(2));
            var cancelled = manager.RequestSingleLocation();
            cancelled.Cancel();
            // The only position that reaches the handler. It also ends the open single request
            // with longitude 2, while the cancelled request stays not done with a null result.
            Device.ReportPosition(2, 2);
            manager.Location -= handler;
            // Reported after the handler is removed, so seen must stay {2}.
            Device.ReportPosition(3, 3);
            Assert.Equal(new[] { 2d }, seen);
            Assert.True(single.IsDone);
            Assert.Equal(2, ((Android.Locations.Location)single.Result).Longitude);
            Assert.False(cancelled.IsDone);
            Assert.Null(cancelled.Result);
        }

        /// <summary>
        /// Returns its own Fragment subclass, so the Display event can tell by type that the
        /// fragment came from FragmentFactory.
        /// </summary>
        class Factory : InAppMessageFragmentFactory
        {
            public class Fragment : InAppMessageFragment
            {
            }

            public override InAppMessageFragment CreateFragment(InAppMessage p0) => new Fragment();
        }

        [Fact]
        public void APushedMessageIsPendingUntilShownAndIsShownOnResumeOnlyWhileTheLifecycleCallbacksAreRegistered()
        {
            var manager = new InAppMessageManager(new PreferenceDataStore(Context));
            // Turned off so that a pushed message stays pending until ShowPendingMessage is
            // called.
            manager.AutoDisplayEnabled = false;
            manager.FragmentFactory = new Factory();
            var events = new List<string>();
            manager.PendingMessageAvailable += (s, e) => events.Add("pending " + e.P0.Alert);
            manager.Display += (s, e) => events.Add("display " + e.P1.Alert + " in " + e.P0 + (e.P0 is Factory.Fragment ? " from the factory" : ""));
            var activity = new Activity();
            // With nothing pending, showing returns false and adds no event.
            Assert.False(manager.ShowPendingMessage(activity));
            Device.ReceivePush("Late checkout");
            Assert.Equal("Late checkout", manager.PendingMessage.Alert);
            // The three numbers come back in the fragment's text as id 0x7 and animations 1/2, as
            // the expected events show.
            Assert.True(manager.ShowPendingMessage(activity, 7, 1, 2));
            Assert.Null(manager.PendingMessage);
            Assert.Equal("Late checkout", manager.CurrentMessage.Alert);
            Assert.Equal(new[] { "pending Late checkout", "display Late checkout in Fragment{id=0x7, animations 1/2} from the factory" }, events);

            // With auto display on and the callbacks registered, resuming the activity shows the
            // pool message, so it becomes CurrentMessage.
            manager.AutoDisplayEnabled = true;
            InAppMessageManager.RegisterLifeCycleCallbacks((Application)Context);
            Device.ReceivePush("Pool opens at 9");
            Device.ResumeActivity(activity);
            // After unregistering, the next push survives a resume: CurrentMessage stays the pool
            // message and Spa closed remains pending.
            InAppMessageManager.UnregisterLifeCycleCallbacks();
            Device.ReceivePush("Spa closed");
            Device.ResumeActivity(activity);
            Assert.Equal("Pool opens at 9", manager.CurrentMessage.Alert);
            Assert.Equal("Spa closed", manager.PendingMessage.Alert);
        }

        [Fact]
        public void PreferencesAppliedThroughTheAdapterAreShownByANewOne()
        {
            var screen = PreferenceManager.CreatePreferenceScreen(Context);
            // Values set on these preferences are applied through an adapter. A second screen with
            // fresh preferences must then show them.
            var sound = new SoundEnablePreference(Context, null);
            var channel = new ChannelIdPreference(Context, null);
            Assert.Same(UAPreferencePreferenceType.SoundEnabled, sound.PreferenceType);
            Assert.Same(UAPreferencePreferenceType.ValueOf("CHANNEL_ID"), channel.PreferenceType);
            sound.SetValue(false);
            channel.SetValue("mine");
            Assert.True(screen.AddPreference(sound));
            // Adding the same preference a second time returns false.
            Assert.False(screen.AddPreference(sound));
            screen.AddPreference(channel);
            new UAPreferenceAdapter(screen).ApplyElnoNixPreferences();

            var again = PreferenceManager.CreatePreferenceScreen(Context);
            var shownSound = new SoundEnablePreference(Context, null);
            var shownChannel = new ChannelIdPreference(Context, null);
            // Set to true first, so the unchecked state checked below can only come from the
            // adapter.
            shownSound.SetValue(true);
            again.AddPreference(shownSound);
            again.AddPreference(shownChannel);
            // Constructing the adapter alone fills the new preferences: sound turns unchecked and
            // the channel shows mine as its summary.
            new UAPreferenceAdapter(again);
            Assert.False(shownSound.Checked);
            Assert.Equal("mine", shownChannel.Summary);
        }

        [Fact]
        public void EachClassTheBindingHoldsIsFoundThroughTheRegistrationsAndAnUnlistedNameIsNot()
        {
            // Keeps concrete types whose Register name lies under com/elnonix/. Interfaces and
            // Invoker classes are left out of the lookup.
            var held = Binding.GetTypes().Where(t => !t.IsInterface && !t.Name.EndsWith("Invoker"))
                .Select(t => (Type: t, Register: t.GetCustomAttribute<RegisterAttribute>(false)))
                .Where(t => t.Register != null && t.Register.Name.StartsWith("com/elnonix/")).ToList();
            // Stops an empty selection from letting the loop pass with nothing checked.
            Assert.NotEmpty(held);
            foreach (var (type, register) in held)
                Assert.Same(type, TypeManager.GetJavaToManagedType(register.Name));
            // A name of the same form that no type registers must map to null.
            Assert.Null(TypeManager.GetJavaToManagedType("com/elnonix/actions/Action"));
        }

        [Fact]
        public void EveryConnectorThatARegisterNamesExists()
        {
            var all = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            var missing = new List<string>();
            foreach (var type in Binding.GetTypes())
            {
                var register = type.GetCustomAttribute<RegisterAttribute>(false);
                // An interface's connector names a type in this assembly, written with '/' where
                // GetType expects the '+' nested-type separator.
                if (type.IsInterface && Binding.GetType(register.Connector.Replace('/', '+')) == null)
                    missing.Add(type + ": " + register.Connector);
                foreach (var member in type.GetMembers(all).Where(m => m.MemberType != MemberTypes.NestedType))
                {
                    register = member.GetCustomAttribute<RegisterAttribute>(false);
                    if (string.IsNullOrEmpty(register?.Connector))
                        continue;
                    // A member connector reads either Name or Name:Type. With the colon, Type is
                    // where the static method is first sought; for example 'H:A.B/C' searches
                    // A.B+C, then its bases. Without it, the member's own type is searched.
                    var parts = register.Connector.Split(new[] { ':' }, 2);
                    var declarer = parts.Length > 1 ? Type.GetType(parts[1].Trim().Replace('/', '+')) : type;
                    // An invoker's override names the handler of the abstract class it derives from.
                    while (declarer != null && declarer.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic) == null)
                        declarer = declarer.BaseType;
                    // Null means no class in the chain declares a static method of that name.
                    if (declarer == null)
                        missing.Add(type + "." + member.Name + ": " + register.Connector);
                }
            }
            // The failure message lists every missing connector at once, one per line.
            Assert.True(missing.Count == 0, string.Join("\n", missing));
        }

        [Fact]
        public void AJavaObjectOfARegisteredAbstractClassIsWrappedInItsInvoker()
        {
            // PendingLocationResult is asserted among these, so an empty list cannot pass.
            var abstracts = Binding.GetTypes().Where(t => t.IsAbstract && !t.IsInterface && t.GetCustomAttribute<RegisterAttribute>(false) != null).ToList();
            Assert.Contains(typeof(PendingLocationResult), abstracts);
            foreach (var type in abstracts)
            {
                // Creates a plain Java object under the abstract class's Java name. Wrapping it
                // must give an instance assignable to the abstract type, which C# cannot
                // instantiate itself.
                var plain = Jvm.New(type.GetCustomAttribute<RegisterAttribute>(false).Name);
                Assert.IsAssignableFrom(type, Java.Lang.Object.GetObject<Java.Lang.Object>(plain.Handle, JniHandleOwnership.DoNotTransfer));
            }
        }

        /// <summary>
        /// Records each listener passed to AddListener before handing it on, so the test can see
        /// whether a Java call reached this override.
        /// </summary>
        class Manager : InAppMessageManager
        {
            public readonly List<IListener> Added = new List<IListener>();

            public Manager() : base(new PreferenceDataStore(Context)) { }

            public override void AddListener(IListener p0)
            {
                Added.Add(p0);
                base.AddListener(p0);
            }
        }

        [Fact]
        public void AJavaCallOnAnOverriddenListenerMethodReachesTheOverride()
        {
            var manager = new Manager();
            // Defines a Java class that extends Object and implements the listener interface, then
            // creates one instance of it.
            var listener = Jvm.New(Jvm.Define("test/Listener", "java/lang/Object", "com/elnonix/push/iam/InAppMessageManager$Listener").Name);
            // Calls addListener on the Java object by its JNI signature rather than through C#.
            // The override receiving that exact handle shows the Java call was routed to the
            // managed override.
            Jvm.Call(Jvm.Get(manager.Handle), "addListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V", listener);
            Assert.Equal(listener.Handle, Assert.Single(manager.Added).Handle);
            // Undoes the registration made through Java.
            manager.RemoveListener(manager.Added[0]);
        }
    }
}
