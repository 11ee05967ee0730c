/*
 * Lets the Android runtime resolve JNI class names in the com/elnonix package tree to managed
 * types. RegisterPackages gives the runtime's TypeManager eighteen package paths and eighteen
 * lookup delegates, paired by position. When the runtime calls one of these delegates with a JNI
 * class name, it builds that package's "javaName:managedName" table on first use and caches it in
 * a static field. It then passes the table and the name to Lookup, which gets the managed name
 * from TypeManager and turns it into a Type. Tables for packages that are never queried are never
 * allocated.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {
		/// <summary>
		/// Each static field holds one package's mapping table. Every field stays null until its
		/// matching lookup method first runs, and later calls keep using that same array.
		/// </summary>
		static string[] package_com_elnonix_mappings;
		static string[] package_com_elnonix_actions_mappings;
		static string[] package_com_elnonix_actions_tags_mappings;
		static string[] package_com_elnonix_amazon_mappings;
		static string[] package_com_elnonix_analytics_mappings;
		static string[] package_com_elnonix_google_mappings;
		static string[] package_com_elnonix_http_mappings;
		static string[] package_com_elnonix_js_mappings;
		static string[] package_com_elnonix_json_mappings;
		static string[] package_com_elnonix_location_mappings;
		static string[] package_com_elnonix_preference_mappings;
		static string[] package_com_elnonix_push_mappings;
		static string[] package_com_elnonix_push_iam_mappings;
		static string[] package_com_elnonix_push_iam_view_mappings;
		static string[] package_com_elnonix_push_notifications_mappings;
		static string[] package_com_elnonix_richpush_mappings;
		static string[] package_com_elnonix_util_mappings;
		static string[] package_com_elnonix_widget_mappings;
		/// <summary>
		/// Must run before the runtime can resolve any com/elnonix class through these tables,
		/// because until then TypeManager holds none of the delegates below.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are paired by index: the first path goes to
			// lookup_com_elnonix_package and the twelfth, com/elnonix/push, goes to
			// lookup_com_elnonix_push_package. Adding or reordering a package means editing both
			// arrays in step. Otherwise a package is handed to another package's table, and its
			// lookups return null.
			TypeManager.RegisterPackages (
					new string[]{"com/elnonix", "com/elnonix/actions", "com/elnonix/actions/tags", "com/elnonix/amazon", "com/elnonix/analytics", "com/elnonix/google", "com/elnonix/http", "com/elnonix/js", "com/elnonix/json", "com/elnonix/location", "com/elnonix/preference", "com/elnonix/push", "com/elnonix/push/iam", "com/elnonix/push/iam/view", "com/elnonix/push/notifications", "com/elnonix/richpush", "com/elnonix/util", "com/elnonix/widget"},
					new Converter<string, Type>[]{new Converter<string, Type> (lookup_com_elnonix_package), new Converter<string, Type> (lookup_com_elnonix_actions_package), new Converter<string, Type> (lookup_com_elnonix_actions_tags_package), new Converter<string, Type> (lookup_com_elnonix_amazon_package), new Converter<string, Type> (lookup_com_elnonix_analytics_package), new Converter<string, Type> (lookup_com_elnonix_google_package), new Converter<string, Type> (lookup_com_elnonix_http_package), new Converter<string, Type> (lookup_com_elnonix_js_package), new Converter<string, Type> (lookup_com_elnonix_json_package), new Converter<string, Type> (lookup_com_elnonix_location_package), new Converter<string, Type> (lookup_com_elnonix_preference_package), new Converter<string, Type> (lookup_com_elnonix_push_package), new Converter<string, Type> (lookup_com_elnonix_push_iam_package), new Converter<string, Type> (lookup_com_elnonix_push_iam_view_package), new Converter<string, Type> (lookup_com_elnonix_push_notifications_package), new Converter<string, Type> (lookup_com_elnonix_richpush_package), new Converter<string, Type> (lookup_com_elnonix_util_package), new Converter<string, Type> (lookup_com_elnonix_widget_package)});
			
		}
		
		/// <summary>
		/// Shared by every per-package lookup method. It takes that package's table and a JNI class
		/// name and returns the resolved Type, or null when the name is missing from the table or
		/// the managed type cannot be found.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// t is the managed-name half of the entry whose key equals javaType, or null when the
			// table has no such key.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null managed name is returned as null without calling Type.GetType. The managed
			// names carry no assembly part, so Type.GetType searches only the calling assembly and
			// the core library. It returns null rather than throwing when the type is not in
			// either one.
			return t == null ? null : Type.GetType(t);
		}
		
		/// <summary>
		/// Keys in this table are full JNI names such as com/elnonix/Logger, not short class names.
		/// Only classes directly in com/elnonix are listed here. Classes in subpackages are covered
		/// by their own tables.
		/// </summary>
		static Type lookup_com_elnonix_package (string klass)
		{
			// The table is built on the first call only. Later calls skip this block and reuse the
			// cached array.
			if (package_com_elnonix_mappings == null) {
				// Each entry has the form "javaName:managedName", with the Java side in JNI form
				// using '/' between package parts. A nested Java class appears with '$', and the
				// managed side of that entry marks nesting with '/'. For example,
				// PreferenceDataStore$Preference pairs with
				// Elnonix.PreferenceDataStore/Preference. A class left out of this list makes its
				// lookup return null.
				package_com_elnonix_mappings = new string[]{"com/elnonix/AirshipConfigOptions:Elnonix.AirshipConfigOptions", "com/elnonix/ApplicationMetrics:Elnonix.ApplicationMetrics", "com/elnonix/Autopilot:Elnonix.Autopilot", "com/elnonix/BaseManager:Elnonix.BaseManager", "com/elnonix/BuildConfig:Elnonix.BuildConfig", "com/elnonix/CoreActivity:Elnonix.CoreActivity", "com/elnonix/CoreReceiver:Elnonix.CoreReceiver", "com/elnonix/LifeCycleCallbacks:Elnonix.LifeCycleCallbacks", "com/elnonix/Logger:Elnonix.Logger", "com/elnonix/PreferenceDataStore:Elnonix.PreferenceDataStore", "com/elnonix/PreferenceDataStore$Preference:Elnonix.PreferenceDataStore/Preference", "com/elnonix/RichPushTable:Elnonix.RichPushTable", "com/elnonix/UAirship:Elnonix.UAirship", "com/elnonix/ElnoNixProvider:Elnonix.ElnoNixProvider", "com/elnonix/ElnoNixProvider$DatabaseModel:Elnonix.ElnoNixProvider/DatabaseModel", "com/elnonix/ElnoNixResolver:Elnonix.ElnoNixResolver"};
			}
			// klass is passed through unchanged, so it must be the full slash-separated name. For
			// example, com/elnonix/Logger yields the type named Elnonix.Logger, while the dotted
			// form com.elnonix.Logger matches no key and yields null.
			return Lookup (package_com_elnonix_mappings, klass);
		}
		
		/// <summary>
		/// Resolves classes directly in com/elnonix/actions only. Names under
		/// com/elnonix/actions/tags have no entry in this table and get null here.
		/// </summary>
		static Type lookup_com_elnonix_actions_package (string klass)
		{
			if (package_com_elnonix_actions_mappings == null) {
				// Three entries here are '$' classes: Action$ActivityResult, ActionRegistry$Entry
				// and ActionResult$Status. For example, com/elnonix/actions/ActionResult$Status
				// maps to Elnonix.Actions.ActionResult/Status.
				package_com_elnonix_actions_mappings = new string[]{"com/elnonix/actions/Action:Elnonix.Actions.Action", "com/elnonix/actions/Action$ActivityResult:Elnonix.Actions.Action/ActivityResult", "com/elnonix/actions/ActionActivity:Elnonix.Actions.ActionActivity", "com/elnonix/actions/ActionArguments:Elnonix.Actions.ActionArguments", "com/elnonix/actions/ActionRegistry:Elnonix.Actions.ActionRegistry", "com/elnonix/actions/ActionRegistry$Entry:Elnonix.Actions.ActionRegistry/Entry", "com/elnonix/actions/ActionResult:Elnonix.Actions.ActionResult", "com/elnonix/actions/ActionResult$Status:Elnonix.Actions.ActionResult/Status", "com/elnonix/actions/ActionRunRequest:Elnonix.Actions.ActionRunRequest", "com/elnonix/actions/ActionRunRequestFactory:Elnonix.Actions.ActionRunRequestFactory", "com/elnonix/actions/ActionService:Elnonix.Actions.ActionService", "com/elnonix/actions/ActionValue:Elnonix.Actions.ActionValue", "com/elnonix/actions/ActionValueException:Elnonix.Actions.ActionValueException", "com/elnonix/actions/AddCustomEventAction:Elnonix.Actions.AddCustomEventAction", "com/elnonix/actions/ClipboardAction:Elnonix.Actions.ClipboardAction", "com/elnonix/actions/DeepLinkAction:Elnonix.Actions.DeepLinkAction", "com/elnonix/actions/LandingPageAction:Elnonix.Actions.LandingPageAction", "com/elnonix/actions/LandingPageActivity:Elnonix.Actions.LandingPageActivity", "com/elnonix/actions/OpenExternalUrlAction:Elnonix.Actions.OpenExternalUrlAction", "com/elnonix/actions/OpenRichPushInboxAction:Elnonix.Actions.OpenRichPushInboxAction", "com/elnonix/actions/OverlayRichPushMessageAction:Elnonix.Actions.OverlayRichPushMessageAction", "com/elnonix/actions/ShareAction:Elnonix.Actions.ShareAction", "com/elnonix/actions/Situation:Elnonix.Actions.Situation"};
			}
			// For example, com/elnonix/actions/ShareAction resolves through the entry above to the
			// managed name Elnonix.Actions.ShareAction.
			return Lookup (package_com_elnonix_actions_mappings, klass);
		}
		
		static Type lookup_com_elnonix_actions_tags_package (string klass)
		{
			if (package_com_elnonix_actions_tags_mappings == null) {
				// Keys keep the tags segment, so com/elnonix/actions/tags/AddTagsAction matches.
				// com/elnonix/actions/AddTagsAction matches neither this table nor the actions
				// table.
				package_com_elnonix_actions_tags_mappings = new string[]{"com/elnonix/actions/tags/AddTagsAction:Elnonix.Actions.Tags.AddTagsAction", "com/elnonix/actions/tags/BaseTagsAction:Elnonix.Actions.Tags.BaseTagsAction", "com/elnonix/actions/tags/RemoveTagsAction:Elnonix.Actions.Tags.RemoveTagsAction"};
			}
			return Lookup (package_com_elnonix_actions_tags_mappings, klass);
		}
		
		static Type lookup_com_elnonix_amazon_package (string klass)
		{
			if (package_com_elnonix_amazon_mappings == null) {
				// This package's table holds a single entry. A lookup for any other class name in
				// com/elnonix/amazon returns null.
				package_com_elnonix_amazon_mappings = new string[]{"com/elnonix/amazon/ADMUtils:Elnonix.Amazon.ADMUtils"};
			}
			// For example, com/elnonix/amazon/ADMUtils yields the managed name
			// Elnonix.Amazon.ADMUtils before it is passed to Type.GetType.
			return Lookup (package_com_elnonix_amazon_mappings, klass);
		}
		
		static Type lookup_com_elnonix_analytics_package (string klass)
		{
			if (package_com_elnonix_analytics_mappings == null) {
				// LocationEvent$UpdateType and CustomEvent$Builder are keyed with their outer
				// class name. A bare com/elnonix/analytics/UpdateType therefore finds no entry.
				package_com_elnonix_analytics_mappings = new string[]{"com/elnonix/analytics/Analytics:Elnonix.Analytics.Analytics", "com/elnonix/analytics/CustomEvent:Elnonix.Analytics.CustomEvent", "com/elnonix/analytics/CustomEvent$Builder:Elnonix.Analytics.CustomEvent/Builder", "com/elnonix/analytics/Event:Elnonix.Analytics.Event", "com/elnonix/analytics/InstrumentedActivity:Elnonix.Analytics.InstrumentedActivity", "com/elnonix/analytics/InstrumentedListActivity:Elnonix.Analytics.InstrumentedListActivity", "com/elnonix/analytics/InteractiveNotificationEvent:Elnonix.Analytics.InteractiveNotificationEvent", "com/elnonix/analytics/LocationEvent:Elnonix.Analytics.LocationEvent", "com/elnonix/analytics/LocationEvent$UpdateType:Elnonix.Analytics.LocationEvent/UpdateType", "com/elnonix/analytics/PushArrivedEvent:Elnonix.Analytics.PushArrivedEvent"};
			}
			// For example, com/elnonix/analytics/PushArrivedEvent resolves to the managed name
			// Elnonix.Analytics.PushArrivedEvent.
			return Lookup (package_com_elnonix_analytics_mappings, klass);
		}
		
		static Type lookup_com_elnonix_google_package (string klass)
		{
			if (package_com_elnonix_google_mappings == null) {
				// The ErrorDialogFragment entry is reachable only by its full key,
				// com/elnonix/google/PlayServicesErrorActivity$ErrorDialogFragment.
				package_com_elnonix_google_mappings = new string[]{"com/elnonix/google/GCMUtils:Elnonix.Google.GCMUtils", "com/elnonix/google/PlayServicesErrorActivity:Elnonix.Google.PlayServicesErrorActivity", "com/elnonix/google/PlayServicesErrorActivity$ErrorDialogFragment:Elnonix.Google.PlayServicesErrorActivity/ErrorDialogFragment", "com/elnonix/google/PlayServicesUtils:Elnonix.Google.PlayServicesUtils"};
			}
			return Lookup (package_com_elnonix_google_mappings, klass);
		}
		
		static Type lookup_com_elnonix_http_package (string klass)
		{
			if (package_com_elnonix_http_mappings == null) {
				// Only Response has a $Builder entry here, so com/elnonix/http/Request$Builder has
				// no key and returns null.
				package_com_elnonix_http_mappings = new string[]{"com/elnonix/http/Request:Elnonix.Http.Request", "com/elnonix/http/RequestFactory:Elnonix.Http.RequestFactory", "com/elnonix/http/Response:Elnonix.Http.Response", "com/elnonix/http/Response$Builder:Elnonix.Http.Response/Builder"};
			}
			// For example, com/elnonix/http/Response$Builder yields the managed name
			// Elnonix.Http.Response/Builder.
			return Lookup (package_com_elnonix_http_mappings, klass);
		}
		
		static Type lookup_com_elnonix_js_package (string klass)
		{
			if (package_com_elnonix_js_mappings == null) {
				// Whitelist and Whitelist$UriPattern are separate keys. A lookup of one never
				// returns the other's type.
				package_com_elnonix_js_mappings = new string[]{"com/elnonix/js/NativeBridge:Elnonix.Js.NativeBridge", "com/elnonix/js/Whitelist:Elnonix.Js.Whitelist", "com/elnonix/js/Whitelist$UriPattern:Elnonix.Js.Whitelist/UriPattern"};
			}
			return Lookup (package_com_elnonix_js_mappings, klass);
		}
		
		static Type lookup_com_elnonix_json_package (string klass)
		{
			if (package_com_elnonix_json_mappings == null) {
				// The managed names sit in Elnonix.Json, matching the Java package segment json.
				// Adding a class needs both halves of the entry written out in full.
				package_com_elnonix_json_mappings = new string[]{"com/elnonix/json/JsonException:Elnonix.Json.JsonException", "com/elnonix/json/JsonList:Elnonix.Json.JsonList", "com/elnonix/json/JsonMap:Elnonix.Json.JsonMap", "com/elnonix/json/JsonValue:Elnonix.Json.JsonValue"};
			}
			return Lookup (package_com_elnonix_json_mappings, klass);
		}
		
		static Type lookup_com_elnonix_location_package (string klass)
		{
			if (package_com_elnonix_location_mappings == null) {
				// Two different classes named IncomingHandler appear, under LocationService and
				// under UALocationManager. Their keys differ only in the outer class part, so each
				// resolves to its own managed type.
				package_com_elnonix_location_mappings = new string[]{"com/elnonix/location/CircularRegion:Elnonix.Location.CircularRegion", "com/elnonix/location/LocationRequestOptions:Elnonix.Location.LocationRequestOptions", "com/elnonix/location/LocationRequestOptions$Builder:Elnonix.Location.LocationRequestOptions/Builder", "com/elnonix/location/LocationService:Elnonix.Location.LocationService", "com/elnonix/location/LocationService$IncomingHandler:Elnonix.Location.LocationService/IncomingHandler", "com/elnonix/location/PendingLocationResult:Elnonix.Location.PendingLocationResult", "com/elnonix/location/ProximityRegion:Elnonix.Location.ProximityRegion", "com/elnonix/location/RegionEvent:Elnonix.Location.RegionEvent", "com/elnonix/location/UALocationManager:Elnonix.Location.UALocationManager", "com/elnonix/location/UALocationManager$IncomingHandler:Elnonix.Location.UALocationManager/IncomingHandler", "com/elnonix/location/UALocationManager$SingleLocationRequest:Elnonix.Location.UALocationManager/SingleLocationRequest"};
			}
			return Lookup (package_com_elnonix_location_mappings, klass);
		}
		
		static Type lookup_com_elnonix_preference_package (string klass)
		{
			if (package_com_elnonix_preference_mappings == null) {
				// The UAPreference$PreferenceType entry maps to
				// Elnonix.Preference.UAPreferencePreferenceType with no '/'. That managed name
				// therefore denotes a type directly in Elnonix.Preference. UAPreference itself has
				// no entry, so com/elnonix/preference/UAPreference returns null.
				package_com_elnonix_preference_mappings = new string[]{"com/elnonix/preference/AnalyticsEnablePreference:Elnonix.Preference.AnalyticsEnablePreference", "com/elnonix/preference/ChannelIdPreference:Elnonix.Preference.ChannelIdPreference", "com/elnonix/preference/LocationBackgroundUpdatesAllowedPreference:Elnonix.Preference.LocationBackgroundUpdatesAllowedPreference", "com/elnonix/preference/LocationUpdatesEnabledPreference:Elnonix.Preference.LocationUpdatesEnabledPreference", "com/elnonix/preference/PushEnablePreference:Elnonix.Preference.PushEnablePreference", "com/elnonix/preference/QuietTimeEnablePreference:Elnonix.Preference.QuietTimeEnablePreference", "com/elnonix/preference/QuietTimeEndPreference:Elnonix.Preference.QuietTimeEndPreference", "com/elnonix/preference/QuietTimePickerPreference:Elnonix.Preference.QuietTimePickerPreference", "com/elnonix/preference/QuietTimeStartPreference:Elnonix.Preference.QuietTimeStartPreference", "com/elnonix/preference/SoundEnablePreference:Elnonix.Preference.SoundEnablePreference", "com/elnonix/preference/UACheckBoxPreference:Elnonix.Preference.UACheckBoxPreference", "com/elnonix/preference/UAPreference$PreferenceType:Elnonix.Preference.UAPreferencePreferenceType", "com/elnonix/preference/UAPreferenceAdapter:Elnonix.Preference.UAPreferenceAdapter", "com/elnonix/preference/UserIdPreference:Elnonix.Preference.UserIdPreference", "com/elnonix/preference/VibrateEnablePreference:Elnonix.Preference.VibrateEnablePreference"};
			}
			// For example, com/elnonix/preference/QuietTimeStartPreference resolves to the managed
			// name Elnonix.Preference.QuietTimeStartPreference.
			return Lookup (package_com_elnonix_preference_mappings, klass);
		}
		
		static Type lookup_com_elnonix_push_package (string klass)
		{
			if (package_com_elnonix_push_mappings == null) {
				// Holds only classes directly in com/elnonix/push. Classes under push/iam,
				// push/iam/view and push/notifications have entries only in their own tables
				// below.
				package_com_elnonix_push_mappings = new string[]{"com/elnonix/push/ADMPushReceiver:Elnonix.Push.ADMPushReceiver", "com/elnonix/push/BaseIntentReceiver:Elnonix.Push.BaseIntentReceiver", "com/elnonix/push/GCMPushReceiver:Elnonix.Push.GCMPushReceiver", "com/elnonix/push/NamedUser:Elnonix.Push.NamedUser", "com/elnonix/push/PushManager:Elnonix.Push.PushManager", "com/elnonix/push/PushMessage:Elnonix.Push.PushMessage", "com/elnonix/push/TagGroupsEditor:Elnonix.Push.TagGroupsEditor", "com/elnonix/push/UAInstanceIDListenerService:Elnonix.Push.UAInstanceIDListenerService"};
			}
			return Lookup (package_com_elnonix_push_mappings, klass);
		}
		
		static Type lookup_com_elnonix_push_iam_package (string klass)
		{
			if (package_com_elnonix_push_iam_mappings == null) {
				// InAppMessage$Builder maps to Elnonix.Push.Iam.InAppMessage/Builder. The other
				// six entries are plain classes in Elnonix.Push.Iam.
				package_com_elnonix_push_iam_mappings = new string[]{"com/elnonix/push/iam/DisplayEvent:Elnonix.Push.Iam.DisplayEvent", "com/elnonix/push/iam/InAppMessage:Elnonix.Push.Iam.InAppMessage", "com/elnonix/push/iam/InAppMessage$Builder:Elnonix.Push.Iam.InAppMessage/Builder", "com/elnonix/push/iam/InAppMessageFragment:Elnonix.Push.Iam.InAppMessageFragment", "com/elnonix/push/iam/InAppMessageFragmentFactory:Elnonix.Push.Iam.InAppMessageFragmentFactory", "com/elnonix/push/iam/InAppMessageManager:Elnonix.Push.Iam.InAppMessageManager", "com/elnonix/push/iam/ResolutionEvent:Elnonix.Push.Iam.ResolutionEvent"};
			}
			return Lookup (package_com_elnonix_push_iam_mappings, klass);
		}
		
		static Type lookup_com_elnonix_push_iam_view_package (string klass)
		{
			if (package_com_elnonix_push_iam_view_mappings == null) {
				// SwipeDismissViewLayout$ViewDragCallback is the only '$' key here. It maps to
				// Elnonix.Push.Iam.View.SwipeDismissViewLayout/ViewDragCallback.
				package_com_elnonix_push_iam_view_mappings = new string[]{"com/elnonix/push/iam/view/BannerCardView:Elnonix.Push.Iam.View.BannerCardView", "com/elnonix/push/iam/view/BannerView:Elnonix.Push.Iam.View.BannerView", "com/elnonix/push/iam/view/SwipeDismissViewLayout:Elnonix.Push.Iam.View.SwipeDismissViewLayout", "com/elnonix/push/iam/view/SwipeDismissViewLayout$ViewDragCallback:Elnonix.Push.Iam.View.SwipeDismissViewLayout/ViewDragCallback"};
			}
			return Lookup (package_com_elnonix_push_iam_view_mappings, klass);
		}
		
		static Type lookup_com_elnonix_push_notifications_package (string klass)
		{
			if (package_com_elnonix_push_notifications_mappings == null) {
				// Three Builder classes appear, each under a different outer class:
				// LocalizableRemoteInput, NotificationActionButton and
				// NotificationActionButtonGroup. Their full keys differ, so each resolves to the
				// Builder of its own outer type.
				package_com_elnonix_push_notifications_mappings = new string[]{"com/elnonix/push/notifications/CustomLayoutNotificationFactory:Elnonix.Push.Notifications.CustomLayoutNotificationFactory", "com/elnonix/push/notifications/DefaultNotificationFactory:Elnonix.Push.Notifications.DefaultNotificationFactory", "com/elnonix/push/notifications/LocalizableRemoteInput:Elnonix.Push.Notifications.LocalizableRemoteInput", "com/elnonix/push/notifications/LocalizableRemoteInput$Builder:Elnonix.Push.Notifications.LocalizableRemoteInput/Builder", "com/elnonix/push/notifications/NotificationActionButton:Elnonix.Push.Notifications.NotificationActionButton", "com/elnonix/push/notifications/NotificationActionButton$Builder:Elnonix.Push.Notifications.NotificationActionButton/Builder", "com/elnonix/push/notifications/NotificationActionButtonGroup:Elnonix.Push.Notifications.NotificationActionButtonGroup", "com/elnonix/push/notifications/NotificationActionButtonGroup$Builder:Elnonix.Push.Notifications.NotificationActionButtonGroup/Builder", "com/elnonix/push/notifications/NotificationFactory:Elnonix.Push.Notifications.NotificationFactory", "com/elnonix/push/notifications/SystemNotificationFactory:Elnonix.Push.Notifications.SystemNotificationFactory"};
			}
			return Lookup (package_com_elnonix_push_notifications_mappings, klass);
		}
		
		static Type lookup_com_elnonix_richpush_package (string klass)
		{
			if (package_com_elnonix_richpush_mappings == null) {
				// The managed namespace is spelled Elnonix.Richpush. Type.GetType matches names
				// case-sensitively here, so the managed half must keep exactly the casing of the
				// managed types.
				package_com_elnonix_richpush_mappings = new string[]{"com/elnonix/richpush/RichPushInbox:Elnonix.Richpush.RichPushInbox", "com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator:Elnonix.Richpush.RichPushInbox/SentAtRichPushMessageComparator", "com/elnonix/richpush/RichPushManager:Elnonix.Richpush.RichPushManager", "com/elnonix/richpush/RichPushManager$UpdateResultReceiver:Elnonix.Richpush.RichPushManager/UpdateResultReceiver", "com/elnonix/richpush/RichPushMessage:Elnonix.Richpush.RichPushMessage", "com/elnonix/richpush/RichPushUser:Elnonix.Richpush.RichPushUser"};
			}
			// For example, com/elnonix/richpush/RichPushManager$UpdateResultReceiver yields the
			// managed name Elnonix.Richpush.RichPushManager/UpdateResultReceiver.
			return Lookup (package_com_elnonix_richpush_mappings, klass);
		}
		
		static Type lookup_com_elnonix_util_package (string klass)
		{
			if (package_com_elnonix_util_mappings == null) {
				// All eleven entries are plain classes with no '$' part. Each maps to the same
				// class name in Elnonix.Util.
				package_com_elnonix_util_mappings = new string[]{"com/elnonix/util/BitmapUtils:Elnonix.Util.BitmapUtils", "com/elnonix/util/DataManager:Elnonix.Util.DataManager", "com/elnonix/util/DateUtils:Elnonix.Util.DateUtils", "com/elnonix/util/JSONUtils:Elnonix.Util.JSONUtils", "com/elnonix/util/ManifestUtils:Elnonix.Util.ManifestUtils", "com/elnonix/util/Network:Elnonix.Util.Network", "com/elnonix/util/NotificationIDGenerator:Elnonix.Util.NotificationIDGenerator", "com/elnonix/util/UAHttpStatusUtil:Elnonix.Util.UAHttpStatusUtil", "com/elnonix/util/UAMathUtil:Elnonix.Util.UAMathUtil", "com/elnonix/util/UAStringUtil:Elnonix.Util.UAStringUtil", "com/elnonix/util/UriUtils:Elnonix.Util.UriUtils"};
			}
			return Lookup (package_com_elnonix_util_mappings, klass);
		}
		
		static Type lookup_com_elnonix_widget_package (string klass)
		{
			if (package_com_elnonix_widget_mappings == null) {
				// UAWebViewClient$Credentials maps to Elnonix.Widget.UAWebViewClient/Credentials.
				// The other four entries map to classes directly in Elnonix.Widget.
				package_com_elnonix_widget_mappings = new string[]{"com/elnonix/widget/LandingPageWebView:Elnonix.Widget.LandingPageWebView", "com/elnonix/widget/RichPushMessageWebView:Elnonix.Widget.RichPushMessageWebView", "com/elnonix/widget/UAWebView:Elnonix.Widget.UAWebView", "com/elnonix/widget/UAWebViewClient:Elnonix.Widget.UAWebViewClient", "com/elnonix/widget/UAWebViewClient$Credentials:Elnonix.Widget.UAWebViewClient/Credentials"};
			}
			// For example, com/elnonix/widget/UAWebView resolves to the managed name
			// Elnonix.Widget.UAWebView, and any name missing from this table returns null.
			return Lookup (package_com_elnonix_widget_mappings, klass);
		}
	}
}
