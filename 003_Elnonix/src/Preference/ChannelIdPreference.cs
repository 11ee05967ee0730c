using System;
using Android.Runtime;
using Android.Views;

namespace Elnonix.Preference
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preference']/class[@name='ChannelIdPreference']"
	[global::Android.Runtime.Register ("com/elnonix/preference/ChannelIdPreference", DoNotGenerateAcw=true)]
	public partial class ChannelIdPreference : global::Android.Preferences.Preference, global::Elnonix.Preference.IUAPreference {
		/// <summary>
		/// Zero until class_ref first looks up the Java class. It is then reused, so the lookup
		/// runs only once per process.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value
		/// decides whether this wrapper takes over the JNI reference it is handed.
		/// </summary>
		protected ChannelIdPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// FindClass fills java_class_handle on first access and returns the cached handle
		/// afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/preference/ChannelIdPreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// PreferenceType compares against this class, and against ThresholdType, to pick virtual
		/// or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChannelIdPreference); }
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static Delegate cb_getPreferenceType;
		/// <summary>
		/// The delegate is built once and cached. It stays referenced by the static field, so the
		/// garbage collector cannot reclaim a callback that Java still calls.
		/// </summary>
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference stays owned by the Java caller.
			global::Elnonix.Preference.ChannelIdPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.ChannelIdPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference is returned, which Java releases when the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.PreferenceType);
		}
		static IntPtr id_getPreferenceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='ChannelIdPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
		public virtual unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			get {
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// If the object is exactly this class, a normal virtual call goes to the Java
					// method. A managed subclass gets a nonvirtual call against ThresholdClass
					// instead, so a base call from its override reaches Java rather than looping
					// back through n_GetPreferenceType.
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
		/// Java calls this to build the row view. The parent ViewGroup is only borrowed, and the
		/// view returned to Java is a new local reference.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.ChannelIdPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.ChannelIdPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// The value passed from Java is borrowed, not owned, and may be any Java object.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.ChannelIdPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.ChannelIdPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}
		static IntPtr id_setValue_Ljava_lang_Object_;

	}
}
