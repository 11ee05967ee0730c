/*
 * Gives managed code an IUAPreference for a Java object that implements the interface but has no
 * concrete managed wrapper. The constructor first checks that the handle really is an instance of
 * the Java interface. It then keeps a global reference to the object's actual class, and all
 * method IDs are resolved against that class per instance. Interface calls always dispatch
 * virtually on the Java object. The static n_ callbacks let Java reach a managed implementation of
 * the interface. Dispose releases the global class reference before base disposal.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.preference']/interface[@name='UAPreference']"
	[Register ("com/elnonix/preference/UAPreference", DoNotGenerateAcw=true)]
	internal partial class IUAPreferenceInvoker : global::Java.Lang.Object, global::Elnonix.Preference.IUAPreference {

		/// <summary>
		/// Interface class, resolved once when the type is initialized. It is used only by
		/// EnsureValid for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/preference/UAPreference");
		/// <summary>
		/// Global reference to the runtime class of this particular object. It is per instance
		/// because different implementing classes need their own method IDs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// EnsureValid runs before the base constructor sees the handle, so an object of the wrong
		/// kind throws InvalidCastException before any wrapper state is set up.
		/// </summary>
		public IUAPreferenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (EnsureValid (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive that frame, and the
			// local reference is then deleted so that it does not leak.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolves or creates the managed IUAPreference for a raw handle. The transfer argument
		/// decides ownership of that handle.
		/// </summary>
		public static new global::Elnonix.Preference.IUAPreference GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.IUAPreference> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the interface. Otherwise it
		/// throws, and the message names the object's actual Java class.
		/// </summary>
		static IntPtr EnsureValid (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.preference.UAPreference"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a repeated Dispose deletes
		/// nothing twice. This has to happen before base disposal releases the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Returns the object's own class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUAPreferenceInvoker); }
		}

		static Delegate cb_getPreferenceType;
		static Delegate GetGetPreferenceTypeHandler ()
		{
			if (cb_getPreferenceType == null)
				cb_getPreferenceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferenceType);
			return cb_getPreferenceType;
		}

		/// <summary>
		/// Lets Java invoke getPreferenceType on a managed object that implements IUAPreference.
		/// The result is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetPreferenceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Preference.IUAPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.IUAPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PreferenceType);
		}

		/// <summary>
		/// Instance field, not static, because class_ref differs from one wrapped object to
		/// another.
		/// </summary>
		IntPtr id_getPreferenceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/interface[@name='UAPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		public global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			get {
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				// No exact-type check is made. The call is always virtual, and the wrapper takes
				// over the returned reference with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPreferenceType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setValue_Ljava_lang_Object_;
		static Delegate GetSetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Ljava_lang_Object_ == null)
				cb_setValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_Object_);
			return cb_setValue_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps both Java references without taking ownership and forwards the value to the
		/// managed implementation.
		/// </summary>
		static void n_SetValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Elnonix.Preference.IUAPreference __this = global::Java.Lang.Object.GetObject<global::Elnonix.Preference.IUAPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (value);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily filled per instance against this object's own class_ref.
		/// </summary>
		IntPtr id_setValue_Ljava_lang_Object_;
#pragma warning restore 0169
		public unsafe void SetValue (global::Java.Lang.Object p0)
		{
			if (id_setValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_setValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/Object;)V");
			// A single JNI argument carries the value. A null p0 is passed to Java as a null
			// object reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setValue_Ljava_lang_Object_, __args);
		}

	}
}
