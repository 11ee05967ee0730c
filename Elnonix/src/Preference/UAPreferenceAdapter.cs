/*
 * Wraps the Java class com/elnonix/preference/UAPreferenceAdapter. Managed code builds it from an
 * Android PreferenceScreen and triggers its applyElnoNixPreferences through JNI. Java can call
 * back into a managed override of that method through n_ApplyElnoNixPreferences, which the runtime
 * reaches via the cached handler delegate. The class reference, constructor ID and method ID are
 * all cached in static fields shared by every instance.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreferenceAdapter']"
	[global::Android.Runtime.Register ("com/elnonix/preference/UAPreferenceAdapter", DoNotGenerateAcw=true)]
	public partial class UAPreferenceAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/preference/UAPreferenceAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UAPreferenceAdapter); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java adapter; transfer decides ownership of the
		/// reference.
		/// </summary>
		protected UAPreferenceAdapter (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the PreferenceScreen constructor, resolved once.
		/// </summary>
		static IntPtr id_ctor_Landroid_preference_PreferenceScreen_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreferenceAdapter']/constructor[@name='UAPreferenceAdapter' and count(parameter)=1 and parameter[1][@type='android.preference.PreferenceScreen']]"
		[Register (".ctor", "(Landroid/preference/PreferenceScreen;)V", "")]
		public unsafe UAPreferenceAdapter (global::Android.Preferences.PreferenceScreen p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is being attached to a Java object that already
			// exists, so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Here creation always goes through class_ref and the cached PreferenceScreen
			// constructor ID, whatever the runtime type.
			if (id_ctor_Landroid_preference_PreferenceScreen_ == IntPtr.Zero)
				id_ctor_Landroid_preference_PreferenceScreen_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/preference/PreferenceScreen;)V");
			// SetHandle takes over the local reference from StartCreateInstance.
			// FinishCreateInstance then runs the Java constructor with the screen.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_preference_PreferenceScreen_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_preference_PreferenceScreen_, __args);
		}

		/// <summary>
		/// Stays null until GetApplyElnoNixPreferencesHandler first runs.
		/// </summary>
		static Delegate cb_applyElnoNixPreferences;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ApplyElnoNixPreferences. It is built once and
		/// cached.
		/// </summary>
		static Delegate GetApplyElnoNixPreferencesHandler ()
		{
			if (cb_applyElnoNixPreferences == null)
				cb_applyElnoNixPreferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ApplyElnoNixPreferences);
			return cb_applyElnoNixPreferences;
		}

		/// <summary>
		/// Java enters here for a managed override. The peer is found without owning the reference,
		/// and the managed method runs.
		/// </summary>
		static void n_ApplyElnoNixPreferences (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Preference.UAPreferenceAdapter __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferenceAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApplyElnoNixPreferences ();
		}
#pragma warning restore 0169

		static IntPtr id_applyElnoNixPreferences;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UAPreferenceAdapter']/method[@name='applyElnoNixPreferences' and count(parameter)=0]"
		[Register ("applyElnoNixPreferences", "()V", "GetApplyElnoNixPreferencesHandler")]
		public virtual unsafe void ApplyElnoNixPreferences ()
		{
			// Resolved on first call and reused afterwards.
			if (id_applyElnoNixPreferences == IntPtr.Zero)
				id_applyElnoNixPreferences = JNIEnv.GetMethodID (class_ref, "applyElnoNixPreferences", "()V");
			try {

				// For the exact type, the call is virtual. For a managed subclass, it is
				// non-virtual on ThresholdClass, so a base call from an override runs the Java
				// method instead of re-entering the override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_applyElnoNixPreferences);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "applyElnoNixPreferences", "()V"));
			} finally {
			}
		}

	}
}
