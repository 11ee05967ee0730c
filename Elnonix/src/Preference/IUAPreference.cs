/*
 * Declares the managed side of a Java preference interface. Callers read its type and pass it a
 * value as a Java object. The Register attribute names the invoker type that wraps a Java object
 * implementing the interface.
 */
using System;
using Android.Runtime;

namespace Elnonix.Preference {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.preference']/interface[@name='UAPreference']"
	[Register ("com/elnonix/preference/UAPreference", "", "Elnonix.Preference.IUAPreferenceInvoker")]
	public partial interface IUAPreference : IJavaObject, IDisposable {

		/// <summary>
		/// Read through a call to the Java getter getPreferenceType, whose Java result type is the
		/// nested PreferenceType class of UAPreference.
		/// </summary>
		global::Elnonix.Preference.UAPreferencePreferenceType PreferenceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/interface[@name='UAPreference']/method[@name='getPreferenceType' and count(parameter)=0]"
			[Register ("getPreferenceType", "()Lcom/elnonix/preference/UAPreference$PreferenceType;", "GetGetPreferenceTypeHandler:Elnonix.Preference.IUAPreferenceInvoker, ElnoNix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.preference']/interface[@name='UAPreference']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler:Elnonix.Preference.IUAPreferenceInvoker, ElnoNix")]
		void SetValue (global::Java.Lang.Object p0);

	}
}
