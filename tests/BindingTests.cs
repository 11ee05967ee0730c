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
