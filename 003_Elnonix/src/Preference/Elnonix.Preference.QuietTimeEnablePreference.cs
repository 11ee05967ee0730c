using System;
using Android.Runtime;

namespace Elnonix.Preference {
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/preference/QuietTimeEnablePreference", DoNotGenerateAcw=true)]
	public partial class QuietTimeEnablePreference : global::Elnonix.Preference.UACheckBoxPreference {
		/// <summary>
		/// Global class reference cached after the first FindClass.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Hides the inherited class_ref so this type resolves its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/preference/QuietTimeEnablePreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value sets
		/// ownership of the handle.
		/// </summary>
		protected QuietTimeEnablePreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Compared against the runtime type in PreferenceType to decide between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QuietTimeEnablePreference); }
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		static Delegate cb_getPreferenceType;
		static IntPtr id_getPreferenceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimeEnablePreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		public override unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
			get {
				// Lazily resolved once, then reused.
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// Subclasses go through CallNonvirtualObjectMethod because a virtual call
					// would reach their own override again through the registered callback. In
					// both paths the wrapper owns the returned local reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallObjectMethod  (Handle, id_getPreferenceType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onCreateView_Landroid_view_ViewGroup_;
		static IntPtr id_onCreateView_Landroid_view_ViewGroup_;

		static Delegate cb_setValue_Ljava_lang_Object_;
		static IntPtr id_setValue_Ljava_lang_Object_;

		/// <summary>
		/// Handler named by the Register attribute. The delegate is stored so it is made once and
		/// not collected while Java may call it.
		/// </summary>
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
		    // The incoming this reference stays owned by the JNI caller.
		    QuietTimeEnablePreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.QuietTimeEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference, with null becoming a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.PreferenceType);
		}

		static Delegate GetOnCreateView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onCreateView_Landroid_view_ViewGroup_ == null)
				cb_onCreateView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateView_Landroid_view_ViewGroup_);
			return cb_onCreateView_Landroid_view_ViewGroup_;
		}

		static IntPtr n_OnCreateView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
		    QuietTimeEnablePreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.QuietTimeEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parent comes from the caller and is wrapped without ownership.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0));
			return __ret;
		}

		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
		    QuietTimeEnablePreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.QuietTimeEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed and not released by the wrapper.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}
	}
}
