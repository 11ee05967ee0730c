// Part of the Mono.Android stand-in: the Java classes on the in-memory Java side. The Android
// platform classes that the binding reaches, and a plain stand-in of the push SDK's Java library
// (package com.elnonix), written from the binding's calls. The device's side (positions, pushes,
// the SDK's settings) is reached through Device.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop
{
    public static class JavaLibrary
    {
        const string Preference = "android/preference/Preference";
        const string PreferenceType = "com/elnonix/preference/UAPreference$PreferenceType";

        // Reading the application first starts the Java side.
        static JavaLibrary()
        {
            Jvm.Class("java/lang/Object");
        }

        /// <summary>
        /// The application object that the device made at start.
        /// </summary>
        public static JavaObject Application { get; private set; }

        internal static void Load()
        {
            Platform();
            Location();
            InAppMessages();
            Preferences();
            Application = Jvm.New("android/app/Application");
        }

        static object Field(JavaObject self, string name, object value)
        {
            self[name] = value;
            return null;
        }

        static void Property(JavaClass c, string getter, string setter, string type, string field, object initial = null)
        {
            c.Method(getter, "()" + type, (self, args) => self.Fields.ContainsKey(field) ? self[field] : initial);
            c.Method(setter, "(" + type + ")V", (self, args) => Field(self, field, args[0]));
        }

        static List<JavaObject> List(JavaObject self, string name)
        {
            var list = self[name] as List<JavaObject>;
            if (list == null)
                self[name] = list = new List<JavaObject>();
            return list;
        }

        static void Platform()
        {
            Jvm.Define("java/lang/Enum", "java/lang/Object");
            Jvm.Define("java/lang/Boolean", "java/lang/Object");
            Jvm.Define("java/lang/Long", "java/lang/Object");
            Jvm.Define("java/lang/String", "java/lang/Object");
            Jvm.Define("android/content/Context", "java/lang/Object");
            Jvm.Define("android/app/Application", "android/content/Context");
            Jvm.Define("android/app/Activity", "android/content/Context");
            Jvm.Define("android/os/Handler", "java/lang/Object");
            Jvm.Define("android/location/Location", "java/lang/Object");
            Jvm.Define("android/util/AttributeSet", null);
            Jvm.Define("android/view/View", "java/lang/Object");
            Jvm.Define("android/view/ViewGroup", "android/view/View");
            // Unlike Android's Preference, this stub differs in three ways. Its constructor only
            // keeps the context and reads nothing from the attribute set. compareTo looks at the
            // order alone, with no title comparison to break ties. onCreateView returns a bare
            // View that only records the preference and its parent, where Android inflates the
            // preference's layout resource.
            Jvm.Define(Preference, "java/lang/Object")
                .Method("<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", (self, args) => Field(self, "context", args[0]))
                // Preferences sort by their order, which a screen gives them as they are added.
                .Method("compareTo", "(Landroid/preference/Preference;)I", (self, args) => Order(self) - Order((JavaObject)args[0]))
                .Method("getSummary", "()Ljava/lang/CharSequence;", (self, args) => self["summary"])
                .Method("onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;", (self, args) =>
                {
                    var view = Jvm.New("android/view/View");
                    view["preference"] = self;
                    view["parent"] = args[0];
                    return view;
                });
            Jvm.Define("android/preference/CheckBoxPreference", Preference)
                .Method("isChecked", "()Z", (self, args) => Equals(self["checked"], true));
            Jvm.Define("android/preference/DialogPreference", Preference)
                .Method("onDialogClosed", "(Z)V", (self, args) => null);
            // A preference is added once; adding it again returns false.
            Jvm.Define("android/preference/PreferenceScreen", Preference)
                .Method("addPreference", "(Landroid/preference/Preference;)Z", (self, args) =>
                {
                    var preferences = List(self, "preferences");
                    var preference = (JavaObject)args[0];
                    // Android's PreferenceGroup.addPreference returns true for a preference that
                    // is already in the group; this stub returns false.
                    if (preferences.Contains(preference))
                        return false;
                    // Android numbers preferences that have the default order from the group's own
                    // running counter, and only when the group orders them as added. It then
                    // inserts each one at its sorted place. This stub takes the list's count and
                    // always appends.
                    preference["order"] = preference["order"] ?? preferences.Count;
                    preferences.Add(preference);
                    return true;
                });
        }

        static int Order(JavaObject preference) => (int?)preference["order"] ?? int.MaxValue;

        /// <summary>
        /// A Java boxed value, as Java code receives a bool, long or string.
        /// </summary>
        public static JavaObject Box(object value)
        {
            var box = Jvm.New(value is bool ? "java/lang/Boolean" : value is long ? "java/lang/Long" : "java/lang/String");
            box["value"] = value;
            return box;
        }

        static void Location()
        {
            Jvm.Define("com/elnonix/BaseManager", "java/lang/Object");
            Jvm.Define("com/elnonix/PreferenceDataStore", "java/lang/Object")
                .Method("<init>", "(Landroid/content/Context;)V", (self, args) => Field(self, "context", args[0]));
            Jvm.Define("com/elnonix/PendingResult", null);
            Jvm.Define("com/elnonix/location/LocationListener", null);
            Jvm.Define("com/elnonix/location/LocationRequestOptions", "java/lang/Object")
                .Method("<init>", "(I)V", (self, args) => null);
            // A pending result ends with its result, or is cancelled before that.
            Jvm.Define("com/elnonix/location/PendingLocationResult", "java/lang/Object", "com/elnonix/PendingResult")
                .Method("cancel", "()V", (self, args) =>
                {
                    if (self["done"] == null && self["cancelled"] == null)
                    {
                        self["cancelled"] = true;
                        Jvm.Call(self, "onCancel", "()V");
                    }
                    return null;
                })
                .Method("isDone", "()Z", (self, args) => self["done"] != null)
                .Method("getResult", "()Ljava/lang/Object;", (self, args) => self["result"])
                .Method("setResult", "(Ljava/lang/Object;)V", (self, args) =>
                {
                    if (self["cancelled"] == null)
                    {
                        self["result"] = args[0];
                        self["done"] = true;
                    }
                    return null;
                });
            Jvm.Define("com/elnonix/location/UALocationManager$SingleLocationRequest", "com/elnonix/location/PendingLocationResult")
                .Method("onCancel", "()V", (self, args) => { Device.SingleRequests.Remove(self); return null; });
            var manager = Jvm.Define("com/elnonix/location/UALocationManager", "com/elnonix/BaseManager")
                .Method("<init>", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;)V", (self, args) =>
                {
                    self["context"] = args[0];
                    self["dataStore"] = args[1];
                    Device.LocationManagers.Add(self);
                    return null;
                })
                .Method("addLocationListener", "(Lcom/elnonix/location/LocationListener;)V", (self, args) => { List(self, "listeners").Add((JavaObject)args[0]); return null; })
                .Method("removeLocationListener", "(Lcom/elnonix/location/LocationListener;)V", (self, args) => { List(self, "listeners").Remove((JavaObject)args[0]); return null; })
                .Method("requestSingleLocation", "()Lcom/elnonix/PendingResult;", (self, args) => Jvm.Call(self, "requestSingleLocation", "(Lcom/elnonix/location/LocationRequestOptions;)Lcom/elnonix/PendingResult;", Jvm.Call(self, "getLocationRequestOptions", "()Lcom/elnonix/location/LocationRequestOptions;")))
                .Method("requestSingleLocation", "(Lcom/elnonix/location/LocationRequestOptions;)Lcom/elnonix/PendingResult;", (self, args) =>
                {
                    var request = Jvm.New("com/elnonix/location/UALocationManager$SingleLocationRequest");
                    Device.SingleRequests.Add(request);
                    return request;
                });
            Property(manager, "isBackgroundLocationAllowed", "setBackgroundLocationAllowed", "Z", "backgroundAllowed", false);
            Property(manager, "isLocationUpdatesEnabled", "setLocationUpdatesEnabled", "Z", "updatesEnabled", false);
            Property(manager, "getLocationRequestOptions", "setLocationRequestOptions", "Lcom/elnonix/location/LocationRequestOptions;", "options");
        }

        static void InAppMessages()
        {
            Jvm.Define("com/elnonix/push/iam/InAppMessage", "java/lang/Object")
                .Method("getAlert", "()Ljava/lang/String;", (self, args) => self["alert"]);
            // A fragment tells the container it was put in and its animations, as toString.
            Jvm.Define("com/elnonix/push/iam/InAppMessageFragment", "java/lang/Object")
                .Method("toString", "()Ljava/lang/String;", (self, args) => Box(self.Class.Name.Substring(self.Class.Name.LastIndexOfAny(new[] { '/', '$', '_' }) + 1) + "{id=0x" + ((int)self["container"]).ToString("x") + ", animations " + self["enter"] + "/" + self["exit"] + "}"));
            Jvm.Define("com/elnonix/push/iam/InAppMessageFragmentFactory", "java/lang/Object");
            Jvm.Define("com/elnonix/push/iam/InAppMessageManager$Listener", null);
            var manager = Jvm.Define("com/elnonix/push/iam/InAppMessageManager", "com/elnonix/BaseManager")
                .Method("<init>", "(Lcom/elnonix/PreferenceDataStore;)V", (self, args) =>
                {
                    self["dataStore"] = args[0];
                    Device.MessageManagers.Add(self);
                    return null;
                })
                .Method("getCurrentMessage", "()Lcom/elnonix/push/iam/InAppMessage;", (self, args) => self["current"])
                .Method("setPendingMessage", "(Lcom/elnonix/push/iam/InAppMessage;)V", (self, args) =>
                {
                    self["pending"] = args[0];
                    if (args[0] != null)
                        foreach (var listener in List(self, "listeners").ToList())
                            Jvm.Call(listener, "onPendingMessageAvailable", "(Lcom/elnonix/push/iam/InAppMessage;)V", args[0]);
                    return null;
                })
                .Method("addListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V", (self, args) => { List(self, "listeners").Add((JavaObject)args[0]); return null; })
                .Method("removeListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V", (self, args) => { List(self, "listeners").Remove((JavaObject)args[0]); return null; })
                .Method("showPendingMessage", "(Landroid/app/Activity;)Z", (self, args) => Show(self, (JavaObject)args[0], ContentId, 0, 0))
                .Method("showPendingMessage", "(Landroid/app/Activity;I)Z", (self, args) => Show(self, (JavaObject)args[0], (int)args[1], 0, 0))
                .Method("showPendingMessage", "(Landroid/app/Activity;III)Z", (self, args) => Show(self, (JavaObject)args[0], (int)args[1], (int)args[2], (int)args[3]))
                .Method("registerLifeCycleCallbacks", "(Landroid/app/Application;)V", (self, args) => { Device.LifeCycleApplication = (JavaObject)args[0]; return null; })
                .Method("unregisterLifeCycleCallbacks", "()V", (self, args) => { Device.LifeCycleApplication = null; return null; });
            manager.Method("getPendingMessage", "()Lcom/elnonix/push/iam/InAppMessage;", (self, args) => self["pending"]);
            Property(manager, "getAutoDisplayDelay", "setAutoDisplayDelay", "J", "autoDisplayDelay", 0L);
            Property(manager, "isAutoDisplayEnabled", "setAutoDisplayEnabled", "Z", "autoDisplayEnabled", true);
            Property(manager, "isDisplayAsapEnabled", "setDisplayAsapEnabled", "Z", "displayAsapEnabled", false);
            Property(manager, "getFragmentFactory", "setFragmentFactory", "Lcom/elnonix/push/iam/InAppMessageFragmentFactory;", "fragmentFactory");
        }

        // android.R.id.content: an activity's content view, where a message goes unless a container is given.
        const int ContentId = 0x01020002;

        /// <summary>
        /// Shows the pending message in the activity's container with the given animations: its
        /// fragment, from the factory when one is set, becomes the current message's, and the
        /// listeners hear of it.
        /// </summary>
        static object Show(JavaObject self, JavaObject activity, int container, int enter, int exit)
        {
            var message = (JavaObject)self["pending"];
            if (message == null)
                return false;
            var factory = (JavaObject)self["fragmentFactory"];
            var fragment = factory != null
                ? (JavaObject)Jvm.Call(factory, "createFragment", "(Lcom/elnonix/push/iam/InAppMessage;)Lcom/elnonix/push/iam/InAppMessageFragment;", message)
                : Jvm.New("com/elnonix/push/iam/InAppMessageFragment");
            fragment["container"] = container;
            fragment["enter"] = enter;
            fragment["exit"] = exit;
            self["pending"] = null;
            self["current"] = message;
            foreach (var listener in List(self, "listeners").ToList())
                Jvm.Call(listener, "onDisplay", "(Lcom/elnonix/push/iam/InAppMessageFragment;Lcom/elnonix/push/iam/InAppMessage;)V", fragment, message);
            return true;
        }

        static readonly string[] types = { "ANALYTICS_ENABLED", "CHANNEL_ID", "LOCATION_BACKGROUND_UPDATES_ALLOWED", "LOCATION_UPDATES_ENABLED", "QUIET_TIME_ENABLED", "QUIET_TIME_END", "QUIET_TIME_START", "SOUND_ENABLED", "USER_ID", "USER_NOTIFICATIONS_ENABLED", "VIBRATE_ENABLED" };

        static void Preferences()
        {
            Jvm.Define("com/elnonix/preference/UAPreference", null);
            var type = Jvm.Define(PreferenceType, "java/lang/Enum");
            var constants = types.Select(name => { var c = Jvm.New(PreferenceType); c["name"] = name; type[name] = c; return c; }).ToArray();
            var array = Jvm.New("java/lang/Object");
            array["elements"] = constants;
            // Unlike a Java enum, values hands back the same array object on every call, where
            // Java returns a fresh copy each time. An unknown name makes valueOf throw
            // ArgumentException, not Java's IllegalArgumentException.
            type.Method("values", "()[Lcom/elnonix/preference/UAPreference$PreferenceType;", (self, args) => array)
                .Method("valueOf", "(Ljava/lang/String;)Lcom/elnonix/preference/UAPreference$PreferenceType;", (self, args) =>
                    constants.FirstOrDefault(c => (string)c["name"] == (string)((JavaObject)args[0])["value"]) ?? throw new ArgumentException("No enum constant " + ((JavaObject)args[0])["value"]));

            // A preference shows its value: a check box is checked by it, others show it as their
            // summary.
            JavaMethod setValue = (self, args) =>
            {
                var value = (JavaObject)args[0];
                self["value"] = value;
                if (self.Class.IsAssignableTo(Jvm.Class("android/preference/CheckBoxPreference")))
                    self["checked"] = Equals(value?["value"], true);
                else
                    self["summary"] = value == null ? null : Box(value["value"].ToString());
                return null;
            };
            Jvm.Define("com/elnonix/preference/UACheckBoxPreference", "android/preference/CheckBoxPreference", "com/elnonix/preference/UAPreference")
                .Method("setValue", "(Ljava/lang/Object;)V", setValue);
            Jvm.Define("com/elnonix/preference/QuietTimePickerPreference", "android/preference/DialogPreference", "com/elnonix/preference/UAPreference")
                .Method("setValue", "(Ljava/lang/Object;)V", setValue);
            foreach (var (name, super, constant) in new[] {
                ("AnalyticsEnablePreference", "UACheckBoxPreference", "ANALYTICS_ENABLED"),
                ("LocationBackgroundUpdatesAllowedPreference", "UACheckBoxPreference", "LOCATION_BACKGROUND_UPDATES_ALLOWED"),
                ("LocationUpdatesEnabledPreference", "UACheckBoxPreference", "LOCATION_UPDATES_ENABLED"),
                ("PushEnablePreference", "UACheckBoxPreference", "USER_NOTIFICATIONS_ENABLED"),
                ("QuietTimeEnablePreference", "UACheckBoxPreference", "QUIET_TIME_ENABLED"),
                ("SoundEnablePreference", "UACheckBoxPreference", "SOUND_ENABLED"),
                ("VibrateEnablePreference", "UACheckBoxPreference", "VIBRATE_ENABLED"),
                ("QuietTimeStartPreference", "QuietTimePickerPreference", "QUIET_TIME_START"),
                ("QuietTimeEndPreference", "QuietTimePickerPreference", "QUIET_TIME_END"),
                ("ChannelIdPreference", null, "CHANNEL_ID"),
                ("UserIdPreference", null, "USER_ID") })
            {
                var c = super == null
                    ? Jvm.Define("com/elnonix/preference/" + name, Preference, "com/elnonix/preference/UAPreference").Method("setValue", "(Ljava/lang/Object;)V", setValue)
                    : Jvm.Define("com/elnonix/preference/" + name, "com/elnonix/preference/" + super);
                var value = (JavaObject)type[constant];
                c.Method("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", (self, args) => value);
            }

            // The adapter gives each preference of the screen the SDK's value, and applies their
            // values to the SDK.
            Jvm.Define("com/elnonix/preference/UAPreferenceAdapter", "java/lang/Object")
                .Method("<init>", "(Landroid/preference/PreferenceScreen;)V", (self, args) =>
                {
                    var preferences = List(self, "preferences");
                    foreach (var preference in List((JavaObject)args[0], "preferences").Where(p => p.Class.IsAssignableTo(Jvm.Class("com/elnonix/preference/UAPreference"))))
                    {
                        preferences.Add(preference);
                        object current;
                        if (Device.Settings.TryGetValue(Name(preference), out current))
                            Jvm.Call(preference, "setValue", "(Ljava/lang/Object;)V", Box(current));
                    }
                    return null;
                })
                .Method("applyElnoNixPreferences", "()V", (self, args) =>
                {
                    foreach (var preference in List(self, "preferences"))
                    {
                        var name = Name(preference);
                        var value = (JavaObject)preference["value"];
                        if (value != null)
                            Device.Settings[name] = value["value"];
                    }
                    return null;
                });
        }

        static string Name(JavaObject preference) => (string)((JavaObject)Jvm.Call(preference, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;"))["name"];
    }

    /// <summary>
    /// The device's side of the SDK: the positions it reports, the pushes it receives, and the
    /// settings the SDK holds.
    /// </summary>
    public static class Device
    {
        internal static readonly List<JavaObject> LocationManagers = new List<JavaObject>();
        internal static readonly List<JavaObject> SingleRequests = new List<JavaObject>();
        internal static readonly List<JavaObject> MessageManagers = new List<JavaObject>();

        public static readonly Dictionary<string, object> Settings = new Dictionary<string, object>();

        internal static JavaObject LifeCycleApplication;

        /// <summary>
        /// A position of the device: the listeners of every manager with updates enabled hear it,
        /// and every single-location request ends with it.
        /// </summary>
        public static void ReportPosition(double latitude, double longitude)
        {
            var location = Jvm.New("android/location/Location");
            location["latitude"] = latitude;
            location["longitude"] = longitude;
            foreach (var manager in LocationManagers.Where(m => Equals(m["updatesEnabled"], true)).ToList())
                foreach (var listener in (manager["listeners"] as List<JavaObject> ?? new List<JavaObject>()).ToList())
                    Jvm.Call(listener, "onLocationChanged", "(Landroid/location/Location;)V", location);
            foreach (var request in SingleRequests.ToList())
            {
                Jvm.Call(request, "setResult", "(Ljava/lang/Object;)V", location);
                SingleRequests.Remove(request);
            }
        }

        /// <summary>
        /// The user brings an activity to the front: while the lifecycle callbacks are registered,
        /// each manager with auto display enabled shows its pending message in it.
        /// </summary>
        public static void ResumeActivity(Android.App.Activity activity)
        {
            if (LifeCycleApplication == null)
                return;
            foreach (var manager in MessageManagers.Where(m => (bool)Jvm.Call(m, "isAutoDisplayEnabled", "()Z")).ToList())
                Jvm.Call(manager, "showPendingMessage", "(Landroid/app/Activity;)Z", Jvm.Get(activity.Handle));
        }

        /// <summary>
        /// A push with an in-app message: it becomes each manager's pending message.
        /// </summary>
        public static void ReceivePush(string alert)
        {
            var message = Jvm.New("com/elnonix/push/iam/InAppMessage");
            message["alert"] = JavaLibrary.Box(alert);
            foreach (var manager in MessageManagers.ToList())
                Jvm.Call(manager, "setPendingMessage", "(Lcom/elnonix/push/iam/InAppMessage;)V", message);
        }
    }
}
