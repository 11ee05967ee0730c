/*
 * Wraps the Java class com/elnonix/preference/QuietTimePickerPreference, a DialogPreference that
 * also implements IUAPreference, so that managed code can create it and subclass it. Calls from
 * managed code go out through JNI. Each method caches a method ID against class_ref, packs its
 * arguments into a JValue array and invokes the Java method. Calls from Java come back through the
 * static n_ methods, which the Get...Handler connectors hand to the runtime as delegates. Those
 * methods wrap the raw handles as managed objects and call the managed virtual member. On every
 * outgoing call, ThresholdType and ThresholdClass decide whether the Java method is dispatched
 * virtually or pinned to this class's own Java code.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimePickerPreference']"
	[global::Android.Runtime.Register ("com/elnonix/preference/QuietTimePickerPreference", DoNotGenerateAcw=true)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification="Conflict is intentional")]	public abstract partial class QuietTimePickerPreference : global::Android.Preferences.DialogPreference, global::Elnonix.Preference.IUAPreference {
		/// <summary>
		/// Cache for the Java class reference. class_ref fills it through the ref argument on first
		/// use, so later reads skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero and
				// stores the result there.
				return JNIEnv.FindClass ("com/elnonix/preference/QuietTimePickerPreference", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that calls are pinned to, through nonvirtual JNI calls, when the instance is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every outgoing call compares GetType() with this. If they differ, the instance is a
		/// managed subclass and the call goes nonvirtually to this class's Java code. This keeps an
		/// override that calls base from bouncing back into itself through Java's virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (QuietTimePickerPreference); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one. The transfer argument tells the
		/// base whether this wrapper takes over the given reference.
		/// </summary>
		protected QuietTimePickerPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The argument is cast to Preference before the base comparison. A wrapper of any other
		/// type throws InvalidCastException, while null casts without error.
		/// </summary>
		public virtual int CompareTo (global::Java.Lang.Object another)
		{
			return base.CompareTo ((global::Android.Preferences.Preference) another);
		}

		/// <summary>
		/// Constructor method IDs, one per bound Java constructor signature. Each is looked up once
		/// and reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

		/// <summary>
		/// Connector delegate for Java's onCreateView. It is built on first request and returned
		/// unchanged after that.
		/// </summary>
		static Delegate cb_onCreateView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnCreateView names this method, and the runtime calls it to
		/// get the delegate that Java's native onCreateView is bound to.
		/// </summary>
		static Delegate GetOnCreateView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onCreateView_Landroid_view_ViewGroup_ == null)
				cb_onCreateView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCreateView_Landroid_view_ViewGroup_);
			return cb_onCreateView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Entry point from Java. Both handles are borrowed (DoNotTransfer) because Java still owns
		/// them. The resulting View goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_OnCreateView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.QuietTimePickerPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.QuietTimePickerPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnCreateView. That is either a subclass override or the member
			// below that calls Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateView (p0));
			return __ret;
		}

		static IntPtr id_onCreateView_Landroid_view_ViewGroup_;

		static Delegate cb_onDialogClosed_Z;
#pragma warning disable 0169
		static Delegate GetOnDialogClosed_ZHandler ()
		{
			if (cb_onDialogClosed_Z == null)
				cb_onDialogClosed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDialogClosed_Z);
			return cb_onDialogClosed_Z;
		}

		/// <summary>
		/// Java's onDialogClosed lands here. The boolean crosses JNI as a plain value, so only the
		/// instance handle needs wrapping.
		/// </summary>
		static void n_OnDialogClosed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Elnonix.Preference.QuietTimePickerPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.QuietTimePickerPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDialogClosed (p0);
		}

		static Delegate cb_setValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java's setValue lands here with any Java object. The object is wrapped as
		/// Java.Lang.Object without taking ownership of the reference.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Preference.QuietTimePickerPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.QuietTimePickerPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0);
		}

		static IntPtr id_onDialogClosed_Z;

		static IntPtr id_setValue_Ljava_lang_Object_;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Required for RegisterAttribute.")]
		static Delegate cb_getPreferenceType;
#pragma warning disable 0169
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		/// <summary>
		/// Java's getPreferenceType lands here. Because PreferenceType is abstract, the value comes
		/// from a managed subclass and is returned to Java as a local reference.
		/// </summary>
		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Preference.QuietTimePickerPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.QuietTimePickerPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreferenceType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimePickerPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		public abstract global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			// Binds the Java getter getPreferenceType, which returns UAPreference$PreferenceType,
			// to GetGetPreferenceTypeHandler.
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
			get;
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimePickerPreference']/constructor[@name='QuietTimePickerPreference' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe QuietTimePickerPreference (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base receives IntPtr.Zero, so creating the Java object is left to this
			// constructor. A non-zero Handle here means the instance already has a Java peer, and
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				// Arguments must follow the descriptor's order: Context first, then AttributeSet.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object is created from the Java type mapped to
				// GetType(). This lets Java reach that subclass's overrides.
				if (GetType () != typeof (QuietTimePickerPreference)) {
					// TransferLocalRef makes the wrapper take over the new local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object that StartCreateInstance allocated,
					// with the same descriptor and arguments.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				// For the exact class, the constructor ID is looked up once against class_ref and
				// then cached.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimePickerPreference']/constructor[@name='QuietTimePickerPreference' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe QuietTimePickerPreference (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as the two-argument constructor, with an int added to the
			// descriptor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (QuietTimePickerPreference)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimePickerPreference']/method[@name='onCreateView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetOnCreateView_Landroid_view_ViewGroup_Handler")]
		protected override unsafe global::Android.Views.View OnCreateView (global::Android.Views.ViewGroup p0)
		{
			// Only the virtual branch below uses this cached ID. The nonvirtual branch looks its
			// ID up on every call.
			if (id_onCreateView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onCreateView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Android.Views.View __ret;
				// For the exact type, this is ordinary virtual dispatch in Java. For a subclass,
				// it is a nonvirtual call to this class's Java implementation, so a managed
				// override that calls base.OnCreateView reaches Java's code instead of itself.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_onCreateView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject took over the returned local reference (TransferLocalRef) when it
				// wrapped the View.
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimePickerPreference']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetValue (global::Java.Lang.Object p0)
		{
			// setValue uses the same lookup and dispatch as OnCreateView, but has no return value.
			if (id_setValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_setValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValue_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimePickerPreference']/method[@name='onDialogClosed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onDialogClosed", "(Z)V", "GetOnDialogClosed_ZHandler")]
		protected override unsafe void OnDialogClosed (bool p0)
		{
			// onDialogClosed is dispatched like SetValue, with the flag passed as a single JValue.
			if (id_onDialogClosed_Z == IntPtr.Zero)
				id_onDialogClosed_Z = JNIEnv.GetMethodID (class_ref, "onDialogClosed", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDialogClosed_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDialogClosed", "(Z)V"), __args);
			} finally {
			}
		}
	}
}
