/*
 * Wraps three Java classes for managed code: a message whose alert text is read from Java, a
 * fragment, and an abstract factory that turns a message into a fragment. Each wrapper caches its
 * Java class handle and its method IDs in static fields, so each lookup runs once. Alert calls
 * into Java. Java's createFragment on a managed factory subclass comes back through a registered
 * native callback that calls the managed override. A factory implemented in Java is wrapped in the
 * invoker type, which forwards CreateFragment to Java.
 */
using System;
using Android.Runtime;

namespace Elnonix.Push.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessage']"
	[global::Android.Runtime.Register ("com/elnonix/push/iam/InAppMessage", DoNotGenerateAcw=true)]
	public partial class InAppMessage : global::Java.Lang.Object {

		/// <summary>
		/// Zero until the first read of class_ref looks the class up; after that it is shared by
		/// all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/push/iam/InAppMessage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Alert compares ThresholdType with the runtime type to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InAppMessage); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected InAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getAlert;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Alert's getter. The runtime fetches this delegate,
		/// which is made once and then reused, so that Java's getAlert can reach a managed
		/// override.
		/// </summary>
		static Delegate GetGetAlertHandler ()
		{
			if (cb_getAlert == null)
				cb_getAlert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlert);
			return cb_getAlert;
		}

		/// <summary>
		/// Resolves native__this to its wrapper without taking over the caller's reference. It
		/// reads Alert virtually, so a managed override answers, and returns the text as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetAlert (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Push.Iam.InAppMessage __this = global::Java.Lang.Object.GetObject<global::Elnonix.Push.Iam.InAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Alert);
		}
#pragma warning restore 0169

		static IntPtr id_getAlert;
		public virtual unsafe string Alert {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessage']/method[@name='getAlert' and count(parameter)=0]"
			[Register ("getAlert", "()Ljava/lang/String;", "GetGetAlertHandler")]
			get {
				if (id_getAlert == IntPtr.Zero)
					id_getAlert = JNIEnv.GetMethodID (class_ref, "getAlert", "()Ljava/lang/String;");
				try {

					// A subclass takes the nonvirtual call. A virtual call would reach the
					// subclass's Java override, which calls back into the managed override; if
					// that override calls base.Alert, the calls would loop. TransferLocalRef lets
					// GetString release the returned reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlert), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlert", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessageFragment']"
	[global::Android.Runtime.Register ("com/elnonix/push/iam/InAppMessageFragment", DoNotGenerateAcw=true)]
	public partial class InAppMessageFragment : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/push/iam/InAppMessageFragment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InAppMessageFragment); }
		}

		protected InAppMessageFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of Java's no-argument constructor, used only when constructing
		/// InAppMessageFragment itself.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessageFragment']/constructor[@name='InAppMessageFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InAppMessageFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime bound this wrapper to a Java object before
			// the constructor ran; in that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java object of its own registered class, so that Java
				// calls can reach its overrides.
				if (GetType () != typeof (InAppMessageFragment)) {
					// StartCreateInstance yields the object, and SetHandle binds it here and takes
					// over its local reference. Only then does FinishCreateInstance run the Java
					// constructor, so a callback from that constructor finds this wrapper.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessageFragmentFactory']"
	[global::Android.Runtime.Register ("com/elnonix/push/iam/InAppMessageFragmentFactory", DoNotGenerateAcw=true)]
	public abstract partial class InAppMessageFragmentFactory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/push/iam/InAppMessageFragmentFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InAppMessageFragmentFactory); }
		}

		protected InAppMessageFragmentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessageFragmentFactory']/constructor[@name='InAppMessageFragmentFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InAppMessageFragmentFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same steps as the InAppMessageFragment constructor. A subclass is where
				// CreateFragment gets a body, and it needs its own Java class for Java's
				// createFragment calls to reach the override.
				if (GetType () != typeof (InAppMessageFragmentFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_createFragment_Lcom_elnonix_push_iam_InAppMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Named in CreateFragment's Register attribute. The delegate is made once and binds Java's
		/// createFragment on a managed subclass to the callback below.
		/// </summary>
		static Delegate GetCreateFragment_Lcom_elnonix_push_iam_InAppMessage_Handler ()
		{
			if (cb_createFragment_Lcom_elnonix_push_iam_InAppMessage_ == null)
				cb_createFragment_Lcom_elnonix_push_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFragment_Lcom_elnonix_push_iam_InAppMessage_);
			return cb_createFragment_Lcom_elnonix_push_iam_InAppMessage_;
		}

		/// <summary>
		/// Both references belong to the Java caller, hence DoNotTransfer. The fragment from the
		/// managed override returns to Java as a local handle.
		/// </summary>
		static IntPtr n_CreateFragment_Lcom_elnonix_push_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Push.Iam.InAppMessageFragmentFactory __this = global::Java.Lang.Object.GetObject<global::Elnonix.Push.Iam.InAppMessageFragmentFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Elnonix.Push.Iam.InAppMessage p0 = global::Java.Lang.Object.GetObject<global::Elnonix.Push.Iam.InAppMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFragment (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessageFragmentFactory']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.iam.InAppMessage']]"
		[Register ("createFragment", "(Lcom/elnonix/push/iam/InAppMessage;)Lcom/elnonix/push/iam/InAppMessageFragment;", "GetCreateFragment_Lcom_elnonix_push_iam_InAppMessage_Handler")]
		public abstract global::Elnonix.Push.Iam.InAppMessageFragment CreateFragment (global::Elnonix.Push.Iam.InAppMessage p0);

	}

	[global::Android.Runtime.Register ("com/elnonix/push/iam/InAppMessageFragmentFactory", DoNotGenerateAcw=true)]
	internal partial class InAppMessageFragmentFactoryInvoker : InAppMessageFragmentFactory {

		/// <summary>
		/// Wraps a Java object whose class implements the factory on the Java side, since the
		/// abstract managed type cannot be instantiated.
		/// </summary>
		public InAppMessageFragmentFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (InAppMessageFragmentFactoryInvoker); }
		}

		static IntPtr id_createFragment_Lcom_elnonix_push_iam_InAppMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessageFragmentFactory']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.iam.InAppMessage']]"
		[Register ("createFragment", "(Lcom/elnonix/push/iam/InAppMessage;)Lcom/elnonix/push/iam/InAppMessageFragment;", "GetCreateFragment_Lcom_elnonix_push_iam_InAppMessage_Handler")]
		public override unsafe global::Elnonix.Push.Iam.InAppMessageFragment CreateFragment (global::Elnonix.Push.Iam.InAppMessage p0)
		{
			if (id_createFragment_Lcom_elnonix_push_iam_InAppMessage_ == IntPtr.Zero)
				id_createFragment_Lcom_elnonix_push_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "createFragment", "(Lcom/elnonix/push/iam/InAppMessage;)Lcom/elnonix/push/iam/InAppMessageFragment;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// This is always a virtual call, so the Java object's own createFragment answers.
				// With TransferLocalRef, GetObject takes over the returned reference and gives
				// back its managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Elnonix.Push.Iam.InAppMessageFragment> (JNIEnv.CallObjectMethod  (Handle, id_createFragment_Lcom_elnonix_push_iam_InAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
