/*
 * Wraps a Java preference class so that managed code can construct it, read its preference type,
 * build its view and set its value, and so that Java can call into managed overrides of those same
 * members. Java reaches managed code through the static n_ callbacks. The handler delegates that
 * back them are created on first request and kept in static fields. Each callback maps the raw JNI
 * pointer to its managed peer with GetObject and calls the virtual member. That member then calls
 * back into Java, either virtually when the object is exactly this type or nonvirtually through
 * ThresholdClass when it is a managed subclass. The class handle, method IDs and delegates are all
 * statics shared by every instance, filled on first use and reused after that.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Elnonix.Preference
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preference']/class[@name='ChannelIdPreference']"
	[global::Android.Runtime.Register ("com/elnonix/preference/ChannelIdPreference", DoNotGenerateAcw=true)]
	public partial class ChannelIdPreference : global::Android.Preferences.Preference, global::Elnonix.Preference.IUAPreference {
		/// <summary>
		/// Backing store for the Java class handle that FindClass fills by ref. The `new` modifier
		/// gives this class its own cache instead of sharing the field of the base wrapper.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The value of transfer
		/// decides whether this wrapper takes over the incoming reference or leaves it with the
		/// caller.
		/// </summary>
		protected ChannelIdPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on the first call and stores it in
				// java_class_handle, and later calls return that stored handle. Every method ID
				// below is looked up against this class.
				return JNIEnv.FindClass ("com/elnonix/preference/ChannelIdPreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the members below which Java class to
		/// target when they must bypass virtual dispatch for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChannelIdPreference); }
		}

		/// <summary>
		/// Constructor method ID, cached the first time an instance of exactly this type is
		/// created. It is not used on the subclass path, which resolves the constructor by
		/// signature.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static Delegate cb_getPreferenceType;
		/// <summary>
		/// Named in the Register attribute on PreferenceType, so the runtime calls it when it binds
		/// the native getPreferenceType entry. Keeping the delegate in a static field creates it
		/// once and keeps it alive for as long as Java may call it.
		/// </summary>
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		/// <summary>
		/// Entry point when Java calls getPreferenceType on an object that has a managed peer.
		/// DoNotTransfer leaves the JNI `this` reference owned by the calling frame.
		/// </summary>
		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Preference.ChannelIdPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.ChannelIdPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property may be overridden in a managed subclass. The result is handed back to
			// Java as a new local reference that Java owns.
			return JNIEnv.ToLocalJniHandle (__this.PreferenceType);
		}
		/// <summary>
		/// Method ID for getPreferenceType, resolved against class_ref on first read.
		/// </summary>
		static IntPtr id_getPreferenceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='ChannelIdPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
		public virtual unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			get {
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// An object of exactly this type uses a normal virtual call. A managed
					// subclass instead calls the method nonvirtually on ThresholdClass. If it
					// called virtually, Java would dispatch back into the managed override, and an
					// override that calls base would loop forever. The nonvirtual path resolves
					// its method ID on every call and does not use the cache. TransferLocalRef
					// makes the wrapper responsible for releasing the returned reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPreferenceType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onCreateView_Landroid_view_ViewGroup_;
		/// <summary>
		/// Supplies the delegate for the native onCreateView entry that the Register attribute
		/// names. It is built once and held statically so that it is not collected while Java still
		/// holds it.
		/// </summary>
		static Delegate GetOnCreateView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onCreateView_Landroid_view_ViewGroup_ == null)
				cb_onCreateView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateView_Landroid_view_ViewGroup_);
			return cb_onCreateView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Neither the Java `this` nor the parent ViewGroup is owned by this callback, so both are
		/// wrapped with DoNotTransfer. The View returned from the managed override goes back to
		/// Java as a fresh local reference.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.ChannelIdPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.ChannelIdPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0));
			return __ret;
		}
		/// <summary>
		/// Cached onCreateView method ID, used only on the exact-type path.
		/// </summary>
		static IntPtr id_onCreateView_Landroid_view_ViewGroup_;

		static Delegate cb_setValue_Ljava_lang_Object_;
		/// <summary>
		/// Handler for the native setValue entry, cached in a static for the same reasons as the
		/// other handlers.
		/// </summary>
		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Because setValue returns void, the callback only resolves the peer and the argument and
		/// forwards the call. Neither reference is taken over.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.ChannelIdPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.ChannelIdPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}
		/// <summary>
		/// Cached setValue method ID, filled on the first exact-type call.
		/// </summary>
		static IntPtr id_setValue_Ljava_lang_Object_;


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preference']/class[@name='ChannelIdPreference']/constructor[@name='ChannelIdPreference' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ChannelIdPreference (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives IntPtr.Zero, so Handle is nonzero here only if a Java
			// object is already bound to this peer. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument order must match the JNI signature: the Context goes in slot 0 and
				// the AttributeSet in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type, matched by signature, so that Java calls dispatch to the subclass's
				// overrides. After FinishCreateInstance runs that constructor, the method returns
				// early and skips the exact-type path below.
				if (GetType () != typeof (ChannelIdPreference)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// This is the exact-type path. The constructor ID is resolved once against
				// class_ref and reused by every later construction.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				// StartCreateInstance allocates the object, and SetHandle takes over its local
				// reference before FinishCreateInstance runs `<init>`. As a result the peer
				// already holds the handle while the Java constructor executes.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='ChannelIdPreference']/method[@name='onCreateView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetOnCreateView_Landroid_view_ViewGroup_Handler")]
		protected override unsafe global::Android.Views.View OnCreateView (global::Android.Views.ViewGroup p0)
		{
			// The method ID is looked up lazily, as in PreferenceType. The parent ViewGroup is
			// passed as the single JNI argument.
			if (id_onCreateView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onCreateView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Android.Views.View __ret;
				// A managed subclass goes through ThresholdClass nonvirtually so that Java's
				// onCreateView runs rather than re-entering the override. The returned View
				// reference is taken over with TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_onCreateView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='ChannelIdPreference']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object p0)
		{
			// The value is forwarded as a plain java.lang.Object. Any Java wrapper, including a
			// boxed Java value, fits the `(Ljava/lang/Object;)V` signature.
			if (id_setValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_setValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The dispatch choice mirrors the other members: a virtual call for the exact type
				// and a nonvirtual call for a managed subclass. Without the nonvirtual branch, an
				// override of SetValue that calls base would recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValue_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}
	}
}
