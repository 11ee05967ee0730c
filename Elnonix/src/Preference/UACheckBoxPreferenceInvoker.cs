/*
 * Wraps existing Java objects as UACheckBoxPreference through the public handle constructor and
 * reads their getPreferenceType through JNI.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UACheckBoxPreference']"
	[global::Android.Runtime.Register ("com/elnonix/preference/UACheckBoxPreference", DoNotGenerateAcw=true)]
	internal partial class UACheckBoxPreferenceInvoker : global::Elnonix.Preference.UACheckBoxPreference {

		public UACheckBoxPreferenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Only ThresholdType changes here; ThresholdClass and class_ref stay as inherited from
		/// UACheckBoxPreference.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UACheckBoxPreferenceInvoker); }
		}

		static IntPtr id_getPreferenceType;
		public override unsafe global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/class[@name='UACheckBoxPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler")]
			get {
				// The method ID is resolved on the inherited class_ref and cached.
				if (id_getPreferenceType == IntPtr.Zero)
					id_getPreferenceType = JNIEnv.GetMethodID (class_ref, "getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;");
				try {
					// Always calls virtually, so the getPreferenceType that runs is the one from
					// the wrapped Java object's own class.
					return global::Java.Lang.Object.GetObject<global::Elnonix.Preference.UAPreferencePreferenceType> (JNIEnv.CallObjectMethod (Handle, id_getPreferenceType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_compareTo_Ljava_lang_Object_;
	}
}
