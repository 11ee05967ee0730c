/*
 * Exposes the constants of a Java enum as static managed properties, plus the enum's static values
 * and valueOf methods. Each constant getter resolves its static field ID once into its own static
 * field. On every read it fetches the Java field again and wraps the returned reference with
 * GetObject. Values and ValueOf call the Java static methods of the same name through cached
 * method IDs. All lookups go through class_ref, which is itself cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']"
	[global::Android.Runtime.Register ("com/elnonix/preference/UAPreference$PreferenceType", DoNotGenerateAcw=true)]
	public sealed partial class UAPreferencePreferenceType : global::Java.Lang.Enum {
		/// <summary>
		/// Cache for the enum's Java class handle, filled by FindClass and hidden from the base
		/// wrapper's field with `new`.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Internal because instances are only ever wrapped from existing Java constants by
		/// GetObject. Managed code never constructs a new enum value.
		/// </summary>
		internal UAPreferencePreferenceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every field and method lookup in this class goes through this handle, which is resolved
		/// once and reused.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/preference/UAPreference$PreferenceType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used when the runtime needs the Java class that backs this sealed wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UAPreferencePreferenceType); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='ANALYTICS_ENABLED']"
		[Register ("ANALYTICS_ENABLED")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType AnalyticsEnabled {
			// The field ID is resolved once. After that, each read goes back to Java for the
			// current object and wraps a fresh local reference, taking ownership of it.
			get {
				if (ANALYTICS_ENABLED_jfieldId == IntPtr.Zero)
					ANALYTICS_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANALYTICS_ENABLED", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				// GetStaticObjectField returns a local reference, which is why GetObject receives
				// TransferLocalRef on the next line.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANALYTICS_ENABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ANALYTICS_ENABLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='CHANNEL_ID']"
		[Register ("CHANNEL_ID")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType ChannelId {
			get {
				// This field follows the same lazy-lookup pattern, with its own static ID in
				// CHANNEL_ID_jfieldId. The JNI type signature must name the nested enum class with
				// `$`, not a dot.
				if (CHANNEL_ID_jfieldId == IntPtr.Zero)
					CHANNEL_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHANNEL_ID", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHANNEL_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CHANNEL_ID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='LOCATION_BACKGROUND_UPDATES_ALLOWED']"
		[Register ("LOCATION_BACKGROUND_UPDATES_ALLOWED")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType LocationBackgroundUpdatesAllowed {
			get {
				// The getter looks up this constant's static field on first access. It then
				// fetches it on every access and hands the reference to GetObject to release.
				if (LOCATION_BACKGROUND_UPDATES_ALLOWED_jfieldId == IntPtr.Zero)
					LOCATION_BACKGROUND_UPDATES_ALLOWED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATION_BACKGROUND_UPDATES_ALLOWED", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATION_BACKGROUND_UPDATES_ALLOWED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LOCATION_BACKGROUND_UPDATES_ALLOWED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='LOCATION_UPDATES_ENABLED']"
		[Register ("LOCATION_UPDATES_ENABLED")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType LocationUpdatesEnabled {
			get {
				// The field ID is cached in LOCATION_UPDATES_ENABLED_jfieldId. A misspelled field
				// name would make GetStaticFieldID fail on first read, not when the program
				// starts.
				if (LOCATION_UPDATES_ENABLED_jfieldId == IntPtr.Zero)
					LOCATION_UPDATES_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATION_UPDATES_ENABLED", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATION_UPDATES_ENABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LOCATION_UPDATES_ENABLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='QUIET_TIME_ENABLED']"
		[Register ("QUIET_TIME_ENABLED")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType QuietTimeEnabled {
			get {
				// The pattern is the same: the ID is resolved once, and the field is read and
				// wrapped on each access.
				if (QUIET_TIME_ENABLED_jfieldId == IntPtr.Zero)
					QUIET_TIME_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUIET_TIME_ENABLED", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUIET_TIME_ENABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUIET_TIME_ENABLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='QUIET_TIME_END']"
		[Register ("QUIET_TIME_END")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType QuietTimeEnd {
			get {
				// Each constant needs its own static ID field, because a field ID identifies
				// exactly one field of class_ref.
				if (QUIET_TIME_END_jfieldId == IntPtr.Zero)
					QUIET_TIME_END_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUIET_TIME_END", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUIET_TIME_END_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUIET_TIME_END_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='QUIET_TIME_START']"
		[Register ("QUIET_TIME_START")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType QuietTimeStart {
			get {
				// Lazy field lookup, then a fresh read of the Java static and a wrap that takes
				// over its local reference.
				if (QUIET_TIME_START_jfieldId == IntPtr.Zero)
					QUIET_TIME_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QUIET_TIME_START", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QUIET_TIME_START_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QUIET_TIME_START_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='SOUND_ENABLED']"
		[Register ("SOUND_ENABLED")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType SoundEnabled {
			get {
				// The field name here must match the Java constant exactly, for example
				// "SOUND_ENABLED". The managed name SoundEnabled would not be found.
				if (SOUND_ENABLED_jfieldId == IntPtr.Zero)
					SOUND_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUND_ENABLED", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOUND_ENABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SOUND_ENABLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='USER_ID']"
		[Register ("USER_ID")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType UserId {
			get {
				// The ID is cached in USER_ID_jfieldId after the first lookup. The field itself is
				// still read on every access.
				if (USER_ID_jfieldId == IntPtr.Zero)
					USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_ID", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr USER_ID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='USER_NOTIFICATIONS_ENABLED']"
		[Register ("USER_NOTIFICATIONS_ENABLED")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType UserNotificationsEnabled {
			get {
				// The ID is resolved on first use. Each access reads the Java static and wraps the
				// returned local reference.
				if (USER_NOTIFICATIONS_ENABLED_jfieldId == IntPtr.Zero)
					USER_NOTIFICATIONS_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_NOTIFICATIONS_ENABLED", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_NOTIFICATIONS_ENABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr USER_NOTIFICATIONS_ENABLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/field[@name='VIBRATE_ENABLED']"
		[Register ("VIBRATE_ENABLED")]
		public static global::Elnonix.Preference.UAPreferencePreferenceType VibrateEnabled {
			get {
				// This is the last constant property and follows the same pattern as the others.
				if (VIBRATE_ENABLED_jfieldId == IntPtr.Zero)
					VIBRATE_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIBRATE_ENABLED", "Lcom/elnonix/preference/UAPreference$PreferenceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIBRATE_ENABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr VIBRATE_ENABLED_jfieldId;
		/// <summary>
		/// Method IDs for the enum's two static helpers, each resolved on first call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference$PreferenceType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elnonix/preference/UAPreference$PreferenceType;", "")]
		public static unsafe global::Elnonix.Preference.UAPreferencePreferenceType[] Values ()
		{
			// The lookup uses GetStaticMethodID because values is a static method of the enum
			// class.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/elnonix/preference/UAPreference$PreferenceType;");
			try {
				// Java's values returns a new array on each call, with the constants in
				// declaration order. GetArray converts it to a managed array of wrappers and takes
				// over the array's local reference.
				return (global::Elnonix.Preference.UAPreferencePreferenceType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Elnonix.Preference.UAPreferencePreferenceType));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreference.PreferenceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/preference/UAPreference$PreferenceType;", "")]
		public static unsafe global::Elnonix.Preference.UAPreferencePreferenceType ValueOf (string p0)
		{
			// The name passed in must match a Java constant exactly, with the same case.
			// "QUIET_TIME_END" resolves, but "QuietTimeEnd" does not, and Java's valueOf throws
			// for a name that matches no constant.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/elnonix/preference/UAPreference$PreferenceType;");
			// NewString creates a local reference for the Java string. That reference is owned
			// here, not by the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned constant reference is taken over with TransferLocalRef.
				global::Elnonix.Preference.UAPreferencePreferenceType __ret = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when valueOf throws, so the string's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
