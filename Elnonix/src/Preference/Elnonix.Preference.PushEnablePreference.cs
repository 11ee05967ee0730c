/*
 * Exposes the Java class com/elnonix/preference/PushEnablePreference to C# as a
 * UACheckBoxPreference subclass and forwards its members over JNI. Each C# call caches a method ID
 * on first use. It then calls Java virtually for an exact instance, or nonvirtually through
 * ThresholdClass when the object is a C# subclass. The static n_ callbacks carry calls the other
 * way: the runtime reaches them through the handler names in the Register attributes, and they map
 * the Java object to its wrapper before calling the virtual managed member. The class reference,
 * direct-call IDs and callback delegates live in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference {
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/preference/PushEnablePreference", DoNotGenerateAcw=true)]
	public partial class PushEnablePreference : global::Elnonix.Preference.UACheckBoxPreference {
		/// <summary>
		/// Stores the resolved JNI class reference; new hides the inherited field so lookups name
		/// this Java class, not the parent.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The ref field is filled on the first lookup and returned as-is afterwards, so
				// FindClass does real work once.
				return JNIEnv.FindClass ("com/elnonix/preference/PushEnablePreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer decides whether the
		/// wrapper owns the reference it is given.
		/// </summary>
		protected PushEnablePreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java class that the nonvirtual branches call when the managed object is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Checked against GetType() before every forwarded call; a match means no C# subclass sits
		/// in between, so a virtual call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PushEnablePreference); }
		}

		/// <summary>
		/// ID of the (Context, AttributeSet) Java constructor; filled the first time an exact
		/// PushEnablePreference is built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		/// <summary>
		/// Callback delegate handed to the runtime for getPreferenceType; it is built lazily and
		/// reused.
		/// </summary>
		static Delegate cb_getPreferenceType;
		static IntPtr id_getPreferenceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='PushEnablePreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		public override unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			// The handler name here has to match GetGetPreferenceTypeHandler, the static method
			// the runtime asks for the callback.
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
			get {
				// A zero ID means no lookup yet; the first call stores the ID for all later direct
				// calls.
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// For a C# subclass such as class MyPush : PushEnablePreference, GetType() is
					// not ThresholdType, so Java is called nonvirtually on this class. A virtual
					// call would reach the subclass's Java peer and could re-enter the C#
					// override. The local reference returned is owned and freed by the wrapper
					// because of TransferLocalRef.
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
		/// Supplies the Java-to-C# delegate for getPreferenceType, creating it on the first
		/// request.
		/// </summary>
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		/// <summary>
		/// Runs when Java calls getPreferenceType on an object bound to managed code; native__this
		/// is that Java object.
		/// </summary>
		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
		    // DoNotTransfer leaves the reference with the Java caller, so this lookup does not
		    // release it.
		    PushEnablePreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.PushEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property so a C# override answers, and returns a fresh
			// local reference to Java.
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
		    PushEnablePreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.PushEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ViewGroup argument is wrapped without taking ownership of the caller's
			// reference.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed OnCreateView result is handed back to Java as a new local reference.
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
		    PushEnablePreference __this = global::Java.Lang.Object.GetObject<Elnonix.Preference.PushEnablePreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Routes Java's setValue to the virtual managed SetValue, so overrides in C# see
			// values set from Java.
			__this.SetValue (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preference']/class[@name='PushEnablePreference']/constructor[@name='PushEnablePreference' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PushEnablePreference (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, construction stops here and no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack storage for the Context and AttributeSet references, used by both creation
				// steps.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A C# subclass must be created as its own Java peer class, found from GetType(),
				// using the same constructor signature.
				if (GetType () != typeof (PushEnablePreference)) {
					// Allocation and SetHandle happen before FinishCreateInstance runs the Java
					// constructor, so the wrapper is linked if that constructor calls overridden
					// methods.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// The constructor ID is cached on the first exact construction; the subclass path
				// does not use it.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='PushEnablePreference']/method[@name='onCreateView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetOnCreateView_Landroid_view_ViewGroup_Handler")]
		protected override unsafe global::Android.Views.View OnCreateView (global::Android.Views.ViewGroup p0)
		{
			if (id_onCreateView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onCreateView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Android.Views.View __ret;
				// Dispatch mirrors PreferenceType. The nonvirtual branch repeats its GetMethodID
				// lookup on each call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_onCreateView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='PushEnablePreference']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
		public override unsafe void SetValue (global::Java.Lang.Object p0)
		{
			if (id_setValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_setValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Void method: only the call and its one argument in __args cross JNI.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValue_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}
	}
}
