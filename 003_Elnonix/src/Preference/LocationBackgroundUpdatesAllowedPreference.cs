using System;
using Android.Views;
using Android.Runtime;

namespace Elnonix.Preference
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preference']/class[@name='LocationBackgroundUpdatesAllowedPreference']"
	[global::Android.Runtime.Register ("com/elnonix/preference/LocationBackgroundUpdatesAllowedPreference", DoNotGenerateAcw=true)]
	public partial class LocationBackgroundUpdatesAllowedPreference : global::Elnonix.Preference.UACheckBoxPreference {
		/// <summary>
		/// Handle for this Java class. It is separate from the base class's handle and filled
		/// lazily by class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java instance. Ownership of the reference follows the transfer value.
		/// </summary>
		protected LocationBackgroundUpdatesAllowedPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached after the first FindClass, so later reads do not search again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/preference/LocationBackgroundUpdatesAllowedPreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// The override points dispatch at this class, so nonvirtual calls reach this class's Java
		/// methods rather than the parent's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationBackgroundUpdatesAllowedPreference); }
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static Delegate cb_getPreferenceType;
		/// <summary>
		/// Built once and kept in a static field so Java can keep calling it for the life of the
		/// process.
		/// </summary>
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver reference is only borrowed from Java.
			global::Elnonix.Preference.LocationBackgroundUpdatesAllowedPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.LocationBackgroundUpdatesAllowedPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreferenceType);
		}
		static IntPtr id_getPreferenceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='LocationBackgroundUpdatesAllowedPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
		public override unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			get {
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// An exact-type instance calls virtually. A managed subclass calls
					// nonvirtually on ThresholdClass, so calling base from its override does not
					// recurse back into managed code.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPreferenceType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onCreateView_Landroid_view_ViewGroup_;
		static Delegate GetOnCreateView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onCreateView_Landroid_view_ViewGroup_ == null)
				cb_onCreateView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateView_Landroid_view_ViewGroup_);
			return cb_onCreateView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// The parent ViewGroup is borrowed. The created view goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.LocationBackgroundUpdatesAllowedPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.LocationBackgroundUpdatesAllowedPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0));
			return __ret;
		}
		static IntPtr id_onCreateView_Landroid_view_ViewGroup_;

		static Delegate cb_setValue_Ljava_lang_Object_;
		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Receiver and value are both borrowed from Java and wrapped without taking ownership.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.LocationBackgroundUpdatesAllowedPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.LocationBackgroundUpdatesAllowedPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}
		static IntPtr id_setValue_Ljava_lang_Object_;

	}
}
