// Part of the Mono.Android stand-in: the Android platform types that the ElnoNix binding names,
// each a wrapper of its Java class on the in-memory Java side, with the members that are called.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context() { }
        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Content.Context
    {
        public Activity() { }
        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Content.Context
    {
        protected Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// The application's context, which the device made at start.
        /// </summary>
        public static Content.Context Context => Java.Lang.Object.GetObject<Application>(Jvm.HandleOf(JavaLibrary.Application), JniHandleOwnership.DoNotTransfer);
    }
}

namespace Android.Locations
{
    [Register("android/location/Location", DoNotGenerateAcw = true)]
    public class Location : Java.Lang.Object
    {
        protected Location(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Read-only in this stub; in Mono.Android, Latitude and Longitude also have setters.
        /// </summary>
        public double Latitude => (double)Jvm.Get(Handle)["latitude"];

        public double Longitude => (double)Jvm.Get(Handle)["longitude"];
    }
}

namespace Android.OS
{
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        protected Handler(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public interface IAttributeSet : IJavaObject
    {
    }

    [Register("android/util/AttributeSet", DoNotGenerateAcw = true)]
    internal class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
    {
        public IAttributeSetInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        protected View(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View
    {
        protected ViewGroup(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    internal class ViewGroupInvoker : ViewGroup
    {
        public ViewGroupInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Preferences
{
    [Register("android/preference/Preference", DoNotGenerateAcw = true)]
    public class Preference : Java.Lang.Object
    {
        protected Preference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// The text under the preference's title, which shows its value.
        /// </summary>
        public string Summary => JNIEnv.GetString(Jvm.HandleOf((JavaObject)Jvm.Call(Jvm.Get(Handle), "getSummary", "()Ljava/lang/CharSequence;")), JniHandleOwnership.TransferLocalRef);

        public virtual int CompareTo(Preference another)
        {
            return (int)Jvm.Call(Jvm.Get(Handle), "compareTo", "(Landroid/preference/Preference;)I", Jvm.Get(another.Handle));
        }

        /// <summary>
        /// The view that shows this preference in a list.
        /// </summary>
        protected virtual Views.View OnCreateView(Views.ViewGroup parent)
        {
            return GetObject<Views.View>(Jvm.HandleOf((JavaObject)Jvm.Invoke(Jvm.Get(Handle), Jvm.Class("android/preference/Preference"), "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;", new object[] { Jvm.Get(JNIEnv.ToLocalJniHandle(parent)) })), JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("android/preference/CheckBoxPreference", DoNotGenerateAcw = true)]
    public class CheckBoxPreference : Preference
    {
        protected CheckBoxPreference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Read-only in this stub; in Mono.Android, Checked can also be set.
        /// </summary>
        public bool Checked => (bool)Jvm.Call(Jvm.Get(Handle), "isChecked", "()Z");
    }

    [Register("android/preference/DialogPreference", DoNotGenerateAcw = true)]
    public abstract class DialogPreference : Preference
    {
        protected DialogPreference(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Called when the preference's dialog closes, with whether it was accepted.
        /// </summary>
        protected virtual void OnDialogClosed(bool positiveResult)
        {
            Jvm.Invoke(Jvm.Get(Handle), Jvm.Class("android/preference/DialogPreference"), "onDialogClosed", "(Z)V", new object[] { positiveResult });
        }
    }

    /// <summary>
    /// Makes the screens that hold preferences (on a device, an activity's preference manager
    /// does).
    /// </summary>
    public static class PreferenceManager
    {
        /// <summary>
        /// Static in this stub and takes the context directly; in Mono.Android,
        /// CreatePreferenceScreen is an instance method of a PreferenceManager object.
        /// </summary>
        public static PreferenceScreen CreatePreferenceScreen(Content.Context context)
        {
            var screen = Jvm.New("android/preference/PreferenceScreen");
            screen["context"] = Jvm.Get(context.Handle);
            return Java.Lang.Object.GetObject<PreferenceScreen>(screen.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Derives from Preference directly in this stub; in Mono.Android, PreferenceScreen derives
    /// from PreferenceGroup, which declares AddPreference.
    /// </summary>
    [Register("android/preference/PreferenceScreen", DoNotGenerateAcw = true)]
    public sealed class PreferenceScreen : Preference
    {
        internal PreferenceScreen(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public bool AddPreference(Preference preference)
        {
            return (bool)Jvm.Call(Jvm.Get(Handle), "addPreference", "(Landroid/preference/Preference;)Z", Jvm.Get(preference.Handle));
        }
    }
}
