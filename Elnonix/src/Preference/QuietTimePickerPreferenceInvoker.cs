/*
 * Gives Java objects of class com/elnonix/preference/QuietTimePickerPreference a concrete managed
 * wrapper built from an existing handle, and reads their preference type directly from Java.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference {
	[global::Android.Runtime.RegisterAttribute ("com/elnonix/preference/QuietTimePickerPreference", DoNotGenerateAcw=true)]
	internal partial class QuietTimePickerPreferenceInvoker : global::Elnonix.Preference.QuietTimePickerPreference {
		static IntPtr id_getPreferenceType;
		static IntPtr id_compareTo_Ljava_lang_Object_;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference
		/// in handle.
		/// </summary>
		public QuietTimePickerPreferenceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// ThresholdType names the wrapper class itself, so its instances are never treated as C#
		/// subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (QuietTimePickerPreferenceInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='QuietTimePickerPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
		public override unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
			get {
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {

					// Always a virtual JNI call with no subclass check, so the Java object's own
					// getPreferenceType implementation answers.
					return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallObjectMethod  (Handle, id_getPreferenceType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
