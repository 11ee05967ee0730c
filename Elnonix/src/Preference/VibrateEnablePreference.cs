/*
 * Wraps the Java class com/elnonix/preference/VibrateEnablePreference, a UACheckBoxPreference, so
 * managed code can call its getPreferenceType, onCreateView and setValue through JNI. Each managed
 * member resolves a method ID once, then calls Java virtually for the exact type or non-virtually
 * on this class for a managed subclass. Java reaches managed overrides through the static n_
 * methods, whose delegates are cached by the Get...Handler methods named in the Register
 * attributes. Class, method and delegate caches are static and shared by all instances.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preference']/class[@name='VibrateEnablePreference']"
	[global::Android.Runtime.Register ("com/elnonix/preference/VibrateEnablePreference", DoNotGenerateAcw=true)]
	public partial class VibrateEnablePreference : global::Elnonix.Preference.UACheckBoxPreference
	{
		/// <summary>
		/// Cached global reference to this Java class, declared new so it stays separate from
		/// UACheckBoxPreference's own cached class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up while the field is zero and returns the stored
				// reference afterwards.
				return JNIEnv.FindClass ("com/elnonix/preference/VibrateEnablePreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// Dispatch rule used below: a runtime type matching ThresholdType calls Java virtually,
		/// and any managed subclass calls non-virtually on ThresholdClass. That keeps a base call
		/// in a managed override from re-entering the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VibrateEnablePreference); }
		}

		/// <summary>
		/// Wraps an existing Java object for the runtime; transfer sets ownership of the passed
		/// reference.
		/// </summary>
		protected VibrateEnablePreference (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The (Context, AttributeSet) constructor ID, resolved on first exact-type construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		/// <summary>
		/// Built on first request, then handed out again for every registration.
		/// </summary>
		static Delegate cb_getPreferenceType;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on PreferenceType as its connector.
		/// </summary>
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		/// <summary>
		/// Java calls this for a managed override of PreferenceType. The peer is looked up without
		/// taking its reference, and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Preference.VibrateEnablePreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.VibrateEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreferenceType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until PreferenceType is first read.
		/// </summary>
		static IntPtr id_getPreferenceType;
		public override unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='VibrateEnablePreference']/method[@name='getPreferenceType' and count(parameter)=0]"
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
			get {
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// Only the virtual path uses the cached ID, while the subclass path resolves
					// getPreferenceType on ThresholdClass each time. TransferLocalRef gives the
					// returned wrapper ownership of the local reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallObjectMethod (Handle, id_getPreferenceType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java onCreateView calls on managed subclasses.
		/// </summary>
		static Delegate cb_onCreateView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetOnCreateView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onCreateView_Landroid_view_ViewGroup_ == null)
				cb_onCreateView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateView_Landroid_view_ViewGroup_);
			return cb_onCreateView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Converts this and the parent group without owning their references. It runs the managed
		/// OnCreateView and returns the view as a new local reference.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.VibrateEnablePreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.VibrateEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onCreateView_Landroid_view_ViewGroup_;

		/// <summary>
		/// Cached delegate for Java setValue calls on managed subclasses.
		/// </summary>
		static Delegate cb_setValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// The incoming value is borrowed, wrapped as Java.Lang.Object, and passed to the managed
		/// SetValue.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.VibrateEnablePreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.VibrateEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setValue_Ljava_lang_Object_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preference']/class[@name='VibrateEnablePreference']/constructor[@name='VibrateEnablePreference' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe VibrateEnablePreference (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object already exists and this peer is only being attached, no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Constructor arguments sit on the stack in Java order: Context, then
				// AttributeSet.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass has its Java object created from its own Java peer class,
				// found through GetType and the signature.
				if (GetType () != typeof (VibrateEnablePreference)) {
					// SetHandle binds the freshly allocated object and takes the local reference
					// before FinishCreateInstance runs the constructor. Callbacks from inside the
					// Java constructor therefore already see this peer.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// This is the exact-type path. The constructor ID is resolved once on class_ref.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='VibrateEnablePreference']/method[@name='onCreateView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetOnCreateView_Landroid_view_ViewGroup_Handler")]
		protected override unsafe global::Android.Views.View OnCreateView (global::Android.Views.ViewGroup p0)
		{
			// onCreateView is resolved once, with the parent group as its single argument.
			if (id_onCreateView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onCreateView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Android.Views.View __ret;
				// Virtual call for the exact type. For a subclass the call is bound to
				// ThresholdClass, so a base call gets this class's Java view.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_onCreateView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='VibrateEnablePreference']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
		public override unsafe void SetValue (global::Java.Lang.Object p0)
		{
			// setValue is resolved on first call, and the value is passed through unchanged.
			if (id_setValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_setValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Virtual for the exact type. Otherwise it is non-virtual on ThresholdClass, which
				// is resolved per call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValue_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}
	}
}
