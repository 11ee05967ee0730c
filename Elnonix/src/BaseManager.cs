/*
 * Wraps Java classes of the library for managed code through JNI. Each wrapper caches its Java
 * class handle and method IDs on first use and reports them through ThresholdClass and
 * ThresholdType. PreferenceDataStore creates a new Java object from a context, while the protected
 * constructors adopt an existing Java reference. For the PendingResult interface,
 * IPendingResultInvoker calls into a Java object that implements it. Its static n_ callbacks go
 * the other way, letting Java call a managed implementation; the Register attributes on the
 * interface name those handlers.
 */
using System;
using Android.Runtime;

namespace Elnonix {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='BaseManager']"
	[global::Android.Runtime.Register ("com/elnonix/BaseManager", DoNotGenerateAcw=true)]
	public abstract partial class BaseManager : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref fills java_class_handle on the first read and returns the
				// cached handle afterwards.
				return JNIEnv.FindClass ("com/elnonix/BaseManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two tell the Java.Lang.Object base which Java class and which managed type this
		/// wrapper layer binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseManager); }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it or leaves it with the caller.
		/// </summary>
		protected BaseManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}

	[global::Android.Runtime.Register ("com/elnonix/BaseManager", DoNotGenerateAcw=true)]
	internal partial class BaseManagerInvoker : BaseManager {

		/// <summary>
		/// BaseManager is abstract, so this concrete class is what the runtime can instantiate to
		/// wrap a Java BaseManager that has no managed subclass behind it.
		/// </summary>
		public BaseManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseManagerInvoker); }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='PreferenceDataStore']"
	[global::Android.Runtime.Register ("com/elnonix/PreferenceDataStore", DoNotGenerateAcw=true)]
	public partial class PreferenceDataStore : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/PreferenceDataStore", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PreferenceDataStore); }
		}

		protected PreferenceDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix']/class[@name='PreferenceDataStore']/constructor[@name='PreferenceDataStore' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PreferenceDataStore (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists for this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object is created from the Java class
				// registered for that subclass, so its overrides are reachable from Java.
				if (GetType () != typeof (PreferenceDataStore)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// For the exact type, the constructor ID is looked up once and reused by later
				// instances.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// Allocation and the constructor call are split so the handle is set before the
				// Java constructor runs, and TransferLocalRef hands the new local reference to
				// this wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='PendingResult']"
	[Register ("com/elnonix/PendingResult", "", "Elnonix.IPendingResultInvoker")]
	public partial interface IPendingResult : IJavaObject, IDisposable {

		bool IsDone {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='PendingResult']/method[@name='isDone' and count(parameter)=0]"
			[Register ("isDone", "()Z", "GetIsDoneHandler:Elnonix.IPendingResultInvoker, ElnoNix")] get;
		}

		global::Java.Lang.Object Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='PendingResult']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:Elnonix.IPendingResultInvoker, ElnoNix")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix']/interface[@name='PendingResult']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Elnonix.IPendingResultInvoker, ElnoNix")]
		void Cancel ();

	}

	[global::Android.Runtime.Register ("com/elnonix/PendingResult", DoNotGenerateAcw=true)]
	internal partial class IPendingResultInvoker : global::Java.Lang.Object, IPendingResult {

		/// <summary>
		/// Looked up once when the type initializes and used only to validate handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/PendingResult");
		/// <summary>
		/// Per instance: the class of the wrapped object itself, so method IDs resolve against its
		/// actual Java class.
		/// </summary>
		IntPtr class_ref;

		public IPendingResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference; it is promoted to a global one that
			// outlives the current JNI call, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a wrapper is never built over
			// an object that does not implement PendingResult.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.PendingResult"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPendingResultInvoker); }
		}

		static Delegate cb_isDone;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback once, on first request; the connector strings in the
		/// interface's Register attributes name this method.
		/// </summary>
		static Delegate GetIsDoneHandler ()
		{
			if (cb_isDone == null)
				cb_isDone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDone);
			return cb_isDone;
		}

		static bool n_IsDone (IntPtr jnienv, IntPtr native__this)
		{
			// Java called isDone on an object with a managed implementation, so that managed
			// object is found without taking over the reference, and it supplies the answer.
			global::Elnonix.IPendingResult __this = global::Java.Lang.Object.GetObject<global::Elnonix.IPendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDone;
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, since class_ref can differ between instances.
		/// </summary>
		IntPtr id_isDone;
		public unsafe bool IsDone {
			get {
				if (id_isDone == IntPtr.Zero)
					id_isDone = JNIEnv.GetMethodID (class_ref, "isDone", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDone);
			}
		}

		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResult);
			return cb_getResult;
		}

		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.IPendingResult __this = global::Java.Lang.Object.GetObject<global::Elnonix.IPendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}
#pragma warning restore 0169

		IntPtr id_getResult;
		public unsafe global::Java.Lang.Object Result {
			get {
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljava/lang/Object;");
				// TransferLocalRef lets the wrapper own and release the local reference that
				// CallObjectMethod returns.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.IPendingResult __this = global::Java.Lang.Object.GetObject<global::Elnonix.IPendingResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
		}

	}
}
