/*
 * Exposes the Java class com/elnonix/preference/LocationUpdatesEnabledPreference to C# as a
 * subclass of UACheckBoxPreference and forwards each member across JNI. C# calls look up and cache
 * a JNI method ID, then invoke the Java method on Handle. The call is virtual for an exact
 * instance and nonvirtual through ThresholdClass for a C# subclass. Java calls arrive through the
 * static n_ callbacks, which the runtime finds through the handler names in the Register
 * attributes. Those callbacks map the Java object back to its managed wrapper and call the virtual
 * C# member, so C# overrides take effect. The class reference, direct-call method IDs and callback
 * delegates live in static fields shared by every instance.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference {
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/preference/LocationUpdatesEnabledPreference", DoNotGenerateAcw=true)]
	public partial class LocationUpdatesEnabledPreference : global::Elnonix.Preference.UACheckBoxPreference {
		/// <summary>
		/// Holds the JNI class reference once it is resolved; new hides the base class field, so
		/// this type keeps its own Java class rather than the parent's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored value
				// afterwards, so the class lookup happens once per process.
				return JNIEnv.FindClass ("com/elnonix/preference/LocationUpdatesEnabledPreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference in javaReference.
		/// </summary>
		protected LocationUpdatesEnabledPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java class that the nonvirtual branch of each forwarding member calls into when the
		/// instance is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each forwarding member compares this with GetType(); equality means a plain instance of
		/// this type, for which a virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocationUpdatesEnabledPreference); }
		}

		/// <summary>
		/// JNI ID of the (Context, AttributeSet) constructor; stays zero until the first
		/// construction of an exact LocationUpdatesEnabledPreference.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		/// <summary>
		/// Delegate given to the runtime for Java calls to getPreferenceType;
		/// GetGetPreferenceTypeHandler creates it once and returns it after that.
		/// </summary>
		static Delegate cb_getPreferenceType;
		static IntPtr id_getPreferenceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='LocationUpdatesEnabledPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		public override unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			// The third argument names the static method that supplies the Java-to-C# callback, so
			// it must match GetGetPreferenceTypeHandler exactly.
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
			get {
				// IntPtr.Zero marks an ID not yet looked up; after the first lookup the same ID
				// serves every later direct call.
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// For a C# subclass, for example class MyPref :
					// LocationUpdatesEnabledPreference, GetType() differs from ThresholdType, so
					// the call goes nonvirtually to this Java class. A virtual call would land in
					// the subclass's Java peer and could loop back into the C# override.
					// TransferLocalRef lets the returned wrapper own and release the local
					// reference.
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
		/// Asked for by the runtime when it binds Java's getPreferenceType to managed code; the
		/// wrapped delegate is built on the first request only.
		/// </summary>
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		/// <summary>
		/// Java-side entry point: jnienv is the JNI environment of the calling thread and
		/// native__this the Java object whose method ran.
		/// </summary>
		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
		    // DoNotTransfer because the reference belongs to the Java caller; the wrapper found or
		    // created here must not release it.
		    LocationUpdatesEnabledPreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.LocationUpdatesEnabledPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a C# override answers, and hands Java a new local
			// reference as the result.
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
		    LocationUpdatesEnabledPreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.LocationUpdatesEnabledPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ViewGroup argument is wrapped the same way, without taking ownership of the
			// caller's reference.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The View returned by the managed OnCreateView is turned into a local reference that
			// becomes the Java method's return value.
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
		    LocationUpdatesEnabledPreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.LocationUpdatesEnabledPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Routes Java's setValue to the virtual managed SetValue, so a C# override also sees
			// values set from the Java side.
			__this.SetValue (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preference']/class[@name='LocationUpdatesEnabledPreference']/constructor[@name='LocationUpdatesEnabledPreference' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe LocationUpdatesEnabledPreference (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two arguments sit on the stack and are read by both the start and finish
				// steps below.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A C# subclass needs an instance of its own Java peer class, which is found from
				// GetType() and matched by constructor signature.
				if (GetType () != typeof (LocationUpdatesEnabledPreference)) {
					// The object is allocated and bound through SetHandle before
					// FinishCreateInstance runs the Java constructor, so the wrapper is already
					// linked if that constructor calls overridden methods.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// The constructor ID is cached on first use; the subclass path above never touches
				// it.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='LocationUpdatesEnabledPreference']/method[@name='onCreateView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetOnCreateView_Landroid_view_ViewGroup_Handler")]
		protected override unsafe global::Android.Views.View OnCreateView (global::Android.Views.ViewGroup p0)
		{
			if (id_onCreateView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onCreateView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Android.Views.View __ret;
				// Same dispatch as PreferenceType. In the nonvirtual branch, the method ID is
				// looked up on every call instead of being cached.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_onCreateView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='LocationUpdatesEnabledPreference']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
		public override unsafe void SetValue (global::Java.Lang.Object p0)
		{
			if (id_setValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_setValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Nothing is returned, so only the call crosses JNI, with p0 passed as the single
				// reference in __args.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValue_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}
	}
}
