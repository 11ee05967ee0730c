/*
 * Exposes the Java class com/elnonix/preference/QuietTimeEndPreference to C# as a subclass of
 * QuietTimePickerPreference and forwards its members through JNI, including the dialog-closed
 * hook. A C# call looks up a method ID once. It then calls Java virtually for an exact instance,
 * or nonvirtually through ThresholdClass when a C# subclass is involved. Java calls come back
 * through the static n_ callbacks, which the runtime reaches by the handler names in the Register
 * attributes. Each callback resolves the Java object to its managed wrapper and calls the virtual
 * member, so C# overrides run. The class reference, the direct-call IDs and the callback delegates
 * sit in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference {
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/preference/QuietTimeEndPreference", DoNotGenerateAcw=true)]
	public partial class QuietTimeEndPreference : global::Elnonix.Preference.QuietTimePickerPreference {
		/// <summary>
		/// Stores this class's resolved JNI reference; new hides the QuietTimePickerPreference
		/// field so the two types do not share a class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass writes java_class_handle once and returns the stored value on every
				// later call.
				return JNIEnv.FindClass ("com/elnonix/preference/QuietTimeEndPreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java object for the runtime; transfer tells whether this wrapper
		/// becomes the owner of javaReference.
		/// </summary>
		protected QuietTimeEndPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java class used by the nonvirtual branches when the object is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// If GetType() equals this, the object is an exact QuietTimeEndPreference and a virtual
		/// JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (QuietTimeEndPreference); }
		}

		/// <summary>
		/// JNI ID of the (Context, AttributeSet) constructor; set on the first exact construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		/// <summary>
		/// Callback delegate for Java's getPreferenceType; built once on request.
		/// </summary>
		static Delegate cb_getPreferenceType;
		static IntPtr id_getPreferenceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimeEndPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		public override unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			// Connector name that must match GetGetPreferenceTypeHandler; the runtime calls that
			// method to obtain the callback.
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
			get {
				// Looked up on the first call only; zero means not yet resolved.
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// For a C# subclass, for example class MyEnd : QuietTimeEndPreference,
					// GetType() differs, so the call is made nonvirtually on this Java class. A
					// virtual call would go to the subclass's Java peer and could re-enter the C#
					// override. TransferLocalRef gives the wrapper ownership of the returned local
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

		/// <summary>
		/// Delegate and method ID for onDialogClosed(boolean); as with the other members, both
		/// start empty and are filled on first use.
		/// </summary>
		static Delegate cb_onDialogClosed_Z;
		static IntPtr id_onDialogClosed_Z;

		static Delegate cb_setValue_Ljava_lang_Object_;
		static IntPtr id_setValue_Ljava_lang_Object_;

		/// <summary>
		/// Creates the getPreferenceType callback on the first request and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		/// <summary>
		/// Invoked by Java with its environment pointer and the Java object whose getPreferenceType
		/// ran.
		/// </summary>
		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
		    // DoNotTransfer: the Java caller keeps the reference, so the wrapper lookup must not
		    // release it.
		    QuietTimeEndPreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.QuietTimeEndPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property lets a C# override answer; the result goes to Java as a new
			// local reference.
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
		    QuietTimeEndPreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.QuietTimeEndPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ViewGroup argument is wrapped without taking over the caller's reference.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed OnCreateView result becomes a new local reference returned to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0));
			return __ret;
		}

		/// <summary>
		/// Supplies the callback that the runtime binds to Java's onDialogClosed; the delegate is
		/// typed to take the JNI boolean as a bool.
		/// </summary>
		static Delegate GetOnDialogClosed_ZHandler ()
		{
			if (cb_onDialogClosed_Z == null)
				cb_onDialogClosed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDialogClosed_Z);
			return cb_onDialogClosed_Z;
		}

		/// <summary>
		/// Runs when the Java side closes the dialog; p0 is the boolean Java passed, with no
		/// reference to convert.
		/// </summary>
		static void n_OnDialogClosed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
		    QuietTimeEndPreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.QuietTimeEndPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed OnDialogClosed, so a C# override receives the close
			// notification.
			__this.OnDialogClosed (p0);
		}

		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
		    QuietTimeEndPreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.QuietTimeEndPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Routes Java's setValue to the virtual managed SetValue, so C# overrides see values
			// set from Java.
			__this.SetValue (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimeEndPreference']/constructor[@name='QuietTimeEndPreference' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe QuietTimeEndPreference (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so construction stops and no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack storage for the Context and AttributeSet references, read by both creation
				// steps.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A C# subclass is created as its own Java peer class, taken from GetType(), using
				// the same constructor signature.
				if (GetType () != typeof (QuietTimeEndPreference)) {
					// Binding the handle before FinishCreateInstance runs the Java constructor
					// means overridden methods called by that constructor already find this
					// wrapper.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// Resolved on the first exact construction and then reused; the subclass path does
				// not use it.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimeEndPreference']/method[@name='onCreateView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetOnCreateView_Landroid_view_ViewGroup_Handler")]
		protected override unsafe global::Android.Views.View OnCreateView (global::Android.Views.ViewGroup p0)
		{
			if (id_onCreateView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onCreateView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Android.Views.View __ret;
				// Dispatch follows PreferenceType. The nonvirtual branch resolves its method ID
				// again on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_onCreateView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimeEndPreference']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
		public override unsafe void SetValue (global::Java.Lang.Object p0)
		{
			if (id_setValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_setValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// No return value, so only the call with its single argument crosses JNI.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValue_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimeEndPreference']/method[@name='onDialogClosed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onDialogClosed", "(Z)V", "GetOnDialogClosed_ZHandler")]
		protected override unsafe void OnDialogClosed (bool p0)
		{
			// The (Z)V signature is a single Java boolean parameter with no result; its ID is
			// cached after the first lookup.
			if (id_onDialogClosed_Z == IntPtr.Zero)
				id_onDialogClosed_Z = JNIEnv.GetMethodID (class_ref, "onDialogClosed", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is packed into a JValue as a JNI boolean.
				__args [0] = new JValue (p0);

				// An exact instance uses the virtual call. A C# subclass calls this Java class's
				// onDialogClosed nonvirtually, so the call does not loop back into its own
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDialogClosed_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDialogClosed", "(Z)V"), __args);
			} finally {
			}
		}
	}
}
