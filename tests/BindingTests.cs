using System;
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
        [Fact]
        public void AJavaObjectComesBackInTheManagedTypeThatTheRegistrationsName()
        {
            var options = Jvm.New("com/elnonix/location/LocationRequestOptions");
            Assert.IsType<LocationRequestOptions>(Java.Lang.Object.GetObject<Java.Lang.Object>(options.Handle, JniHandleOwnership.DoNotTransfer));
            var type = UAPreferencePreferenceType.SoundEnabled;
            Assert.IsType<UAPreferencePreferenceType>(type);
            Assert.Equal("SOUND_ENABLED", type.ToString());
            Assert.Same(type, Java.Lang.Object.GetObject<UAPreferencePreferenceType>(type.Handle, JniHandleOwnership.DoNotTransfer));
        }

        class Factory : InAppMessageFragmentFactory
        {
            public InAppMessage Asked;

            public override InAppMessageFragment CreateFragment(InAppMessage p0)
            {
                Asked = p0;
                return new InAppMessageFragment();
            }
        }

        [Fact]
        public void AJavaCallOnAManagedSubclassReachesItsOverride()
        {
            var manager = new InAppMessageManager(new PreferenceDataStore(Android.App.Application.Context));
            var factory = new Factory();
            manager.FragmentFactory = factory;
            Assert.Same(factory, manager.FragmentFactory);
            Device.ReceivePush("Pool opens at 9");
            Assert.True(manager.ShowPendingMessage(new Android.App.Activity()));
            Assert.Equal("Pool opens at 9", factory.Asked.Alert);
            Assert.Same(factory.Asked, manager.CurrentMessage);
        }
    }
}

namespace Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Android.App;
    using Android.Preferences;

    public class BindingJobTests
    {
        static readonly Android.Content.Context Context = Application.Context;

        [Fact]
        public void LocationUpdatesReachTheHandlerUntilRemovedAndSingleRequestsEndWithThePosition()
        {
            var manager = new UALocationManager(Context, new PreferenceDataStore(Context));
            var options = new LocationRequestOptions(2);
            manager.LocationRequestOptions = options;
            manager.BackgroundLocationAllowed = true;
            Assert.Same(options, manager.LocationRequestOptions);
            Assert.True(manager.BackgroundLocationAllowed);
            var seen = new List<double>();
            EventHandler<LocationEventArgs> handler = (s, e) => seen.Add(e.P0.Latitude);
            manager.Location += handler;
            Device.ReportPosition(1, 1);
            manager.LocationUpdatesEnabled = true;
            var single = manager.RequestSingleLocation(options);
            var cancelled = manager.RequestSingleLocation();
            cancelled.Cancel();
            Device.ReportPosition(2, 2);
            manager.Location -= handler;
            Device.ReportPosition(3, 3);
            Assert.Equal(new[] { 2d }, seen);
            Assert.True(single.IsDone);
            Assert.Equal(2, ((Android.Locations.Location)single.Result).Longitude);
            Assert.False(cancelled.IsDone);
            Assert.Null(cancelled.Result);
        }

        [Fact]
        public void APushedMessageIsPendingUntilShownAndThenCurrent()
        {
            var manager = new InAppMessageManager(new PreferenceDataStore(Context));
            manager.AutoDisplayDelay = 1500;
            manager.AutoDisplayEnabled = false;
            manager.DisplayAsapEnabled = true;
            Assert.Equal(1500, manager.AutoDisplayDelay);
            Assert.False(manager.AutoDisplayEnabled);
            Assert.True(manager.DisplayAsapEnabled);
            var events = new List<string>();
            manager.PendingMessageAvailable += (s, e) => events.Add("pending " + e.P0.Alert);
            manager.Display += (s, e) => events.Add("display " + e.P1.Alert + " " + (e.P0 != null));
            var activity = new Activity();
            Assert.False(manager.ShowPendingMessage(activity));
            Device.ReceivePush("Late checkout");
            Assert.Equal("Late checkout", manager.PendingMessage.Alert);
            Assert.True(manager.ShowPendingMessage(activity, 1, 2, 3));
            Assert.Null(manager.PendingMessage);
            Assert.Equal("Late checkout", manager.CurrentMessage.Alert);
            Assert.Equal(new[] { "pending Late checkout", "display Late checkout True" }, events);
            manager.PendingMessage = manager.CurrentMessage;
            Assert.True(manager.ShowPendingMessage(activity, 1));
            InAppMessageManager.RegisterLifeCycleCallbacks((Application)Context);
            Assert.NotNull(Device.LifeCycleApplication);
            InAppMessageManager.UnregisterLifeCycleCallbacks();
            Assert.Null(Device.LifeCycleApplication);
        }

        [Fact]
        public void PreferencesAppliedThroughTheAdapterAreShownByANewOne()
        {
            var screen = PreferenceManager.CreatePreferenceScreen(Context);
            var sound = new SoundEnablePreference(Context, null);
            var start = new QuietTimeStartPreference(Context, null);
            var channel = new ChannelIdPreference(Context, null);
            Assert.Same(UAPreferencePreferenceType.SoundEnabled, sound.PreferenceType);
            Assert.Same(UAPreferencePreferenceType.QuietTimeStart, start.PreferenceType);
            Assert.Same(UAPreferencePreferenceType.ValueOf("CHANNEL_ID"), channel.PreferenceType);
            sound.SetValue(false);
            start.SetValue(21L * 60);
            channel.SetValue("mine");
            foreach (var preference in new Preference[] { sound, start, channel })
                screen.AddPreference(preference);
            new UAPreferenceAdapter(screen).ApplyElnoNixPreferences();

            var again = PreferenceManager.CreatePreferenceScreen(Context);
            var shownSound = new SoundEnablePreference(Context, null);
            var shownStart = new QuietTimeStartPreference(Context, null);
            var shownChannel = new ChannelIdPreference(Context, null);
            shownSound.SetValue(true);
            foreach (var preference in new Preference[] { shownSound, shownStart, shownChannel })
                again.AddPreference(preference);
            new UAPreferenceAdapter(again);
            Assert.False(shownSound.Checked);
            Assert.Equal("1260", shownStart.Summary);
            Assert.Equal(Device.Settings["CHANNEL_ID"], shownChannel.Summary);
            Assert.NotEqual("mine", shownChannel.Summary);
        }

        [Fact]
        public void EachRegisteredJavaNameResolvesToTheTypeTheBindingHolds()
        {
            var binding = typeof(UALocationManager).Assembly;
            var registrations = binding.GetType("Java.Interop.__TypeRegistrations", true);
            var held = 0;
            foreach (var field in registrations.GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string[])))
            {
                var package = field.Name.Substring("package_".Length, field.Name.Length - "package__mappings".Length).Replace('_', '/');
                Assert.Null(TypeManager.GetJavaToManagedType(package + "/NoSuchClass"));
                foreach (var entry in (string[])field.GetValue(null))
                {
                    var parts = entry.Split(':');
                    var type = binding.GetType(parts[1].Replace('/', '+'));
                    held += type == null ? 0 : 1;
                    Assert.Equal(type, TypeManager.GetJavaToManagedType(parts[0]));
                }
            }
            Assert.True(held >= 20);
        }
    }
}
