/*
 * Wraps the library's location types for managed code. LocationRequestOptions is built from one
 * int through the same allocate-then-construct JNI steps as the other wrappers.
 * PendingLocationResult maps isDone, getResult and cancel onto virtual members, and Java reaches
 * its abstract OnCancel through n_OnCancel; PendingLocationResultInvoker wraps Java instances of
 * it. On the listener side, ILocationListenerInvoker calls a Java LocationListener.
 * ILocationListenerImplementor is a listener visible to Java that turns each onLocationChanged
 * call into a LocationEventArgs passed to its managed Handler.
 */
using System;
using Android.Runtime;

namespace Elnonix.Location {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.location']/class[@name='LocationRequestOptions']"
	[global::Android.Runtime.Register ("com/elnonix/location/LocationRequestOptions", DoNotGenerateAcw=true)]
	public partial class LocationRequestOptions : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/location/LocationRequestOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocationRequestOptions); }
		}

		protected LocationRequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance, since the class is fixed; it is filled on the first
		/// construction of the exact type.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.location']/class[@name='LocationRequestOptions']/constructor[@name='LocationRequestOptions' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe LocationRequestOptions (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A preset handle means the Java object already exists. Otherwise a subclass gets the
			// Java class registered for it, and the exact type uses the cached constructor ID.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The int is passed by value as the only constructor argument.
				__args [0] = new JValue (p0);
				if (GetType () != typeof (LocationRequestOptions)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.location']/class[@name='PendingLocationResult']"
	[global::Android.Runtime.Register ("com/elnonix/location/PendingLocationResult", DoNotGenerateAcw=true)]
	public abstract partial class PendingLocationResult : global::Java.Lang.Object, global::Elnonix.IPendingResult {

		/// <summary>
		/// The class handle is static here, unlike in the interface invokers, so the method IDs
		/// below can be static too.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/location/PendingLocationResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PendingLocationResult); }
		}

		/// <summary>
		/// The invoker adopts a Java instance through this constructor without creating a new
		/// object.
		/// </summary>
		protected PendingLocationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_isDone;
#pragma warning disable 0169
		static Delegate GetIsDoneHandler ()
		{
			// Created once and handed to the runtime when a managed subclass's isDone is
			// registered for Java to call.
			if (cb_isDone == null)
				cb_isDone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDone);
			return cb_isDone;
		}

		static bool n_IsDone (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Location.PendingLocationResult __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.PendingLocationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDone;
		}
#pragma warning restore 0169

		static IntPtr id_isDone;
		public virtual unsafe bool IsDone {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='PendingLocationResult']/method[@name='isDone' and count(parameter)=0]"
			[Register ("isDone", "()Z", "GetIsDoneHandler")]
			get {
				if (id_isDone == IntPtr.Zero)
					id_isDone = JNIEnv.GetMethodID (class_ref, "isDone", "()Z");
				try {

					// An exact match with ThresholdType means the invoker is wrapping a Java
					// instance, so isDone is called virtually. A managed subclass has a GetType()
					// that differs from ThresholdType, so the call goes nonvirtually to the Java
					// class's own isDone. A subclass whose IsDone override calls base.IsDone
					// therefore runs the Java code instead of being sent by Java back into its own
					// override and looping.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDone);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDone", "()Z"));
				} finally {
				}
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
			global::Elnonix.Location.PendingLocationResult __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.PendingLocationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.Result);
		}
#pragma warning restore 0169

		static IntPtr id_getResult;
		public virtual unsafe global::Java.Lang.Object Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='PendingLocationResult']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler")]
			get {
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljava/lang/Object;");
				try {

					// Same split as IsDone; on the nonvirtual path the method ID is looked up on
					// each call rather than cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResult", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
			global::Elnonix.Location.PendingLocationResult __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.PendingLocationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='PendingLocationResult']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			try {

				// Same dispatch choice for cancel, so a managed override of Cancel can still reach
				// the Java cancel through base.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
			} finally {
			}
		}

		static Delegate cb_onCancel;
#pragma warning disable 0169
		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCancel);
			return cb_onCancel;
		}

		/// <summary>
		/// Java's onCancel reaches the managed OnCancel of whatever subclass this object is.
		/// </summary>
		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Location.PendingLocationResult __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.PendingLocationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='PendingLocationResult']/method[@name='onCancel' and count(parameter)=0]"
		[Register ("onCancel", "()V", "GetOnCancelHandler")]
		protected abstract void OnCancel ();

	}

	[global::Android.Runtime.Register ("com/elnonix/location/PendingLocationResult", DoNotGenerateAcw=true)]
	internal partial class PendingLocationResultInvoker : PendingLocationResult {

		/// <summary>
		/// Concrete class used when a Java PendingLocationResult is handed to managed code with no
		/// managed subclass behind it.
		/// </summary>
		public PendingLocationResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType, so the inherited members
		/// call Java virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PendingLocationResultInvoker); }
		}

		static IntPtr id_onCancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='PendingLocationResult']/method[@name='onCancel' and count(parameter)=0]"
		[Register ("onCancel", "()V", "GetOnCancelHandler")]
		protected override unsafe void OnCancel ()
		{
			if (id_onCancel == IntPtr.Zero)
				id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
			try {
				// A plain virtual call, since an invoker has no managed override to protect.
				JNIEnv.CallVoidMethod  (Handle, id_onCancel);
			} finally {
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationListener']"
	[Register ("com/elnonix/location/LocationListener", "", "Elnonix.Location.ILocationListenerInvoker")]
	public partial interface ILocationListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/interface[@name='LocationListener']/method[@name='onLocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Elnonix.Location.ILocationListenerInvoker, ElnoNix")]
		void OnLocationChanged (global::Android.Locations.Location p0);

	}

	[global::Android.Runtime.Register ("com/elnonix/location/LocationListener", DoNotGenerateAcw=true)]
	internal partial class ILocationListenerInvoker : global::Java.Lang.Object, ILocationListener {

		/// <summary>
		/// Found once to validate handles; class_ref below is the class of each wrapped instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/location/LocationListener");
		IntPtr class_ref;

		public ILocationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global reference to the wrapped object's class, so method IDs can be looked up
			// against it later.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not a LocationListener is refused with InvalidCastException before
			// the base constructor adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.location.LocationListener"));
			return handle;
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocationListenerInvoker); }
		}

		static Delegate cb_onLocationChanged_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_ == null)
				cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationChanged_Landroid_location_Location_);
			return cb_onLocationChanged_Landroid_location_Location_;
		}

		/// <summary>
		/// On the path from Java into managed code, both the listener and the location are wrapped
		/// without taking ownership, since the references belong to the calling JNI frame.
		/// </summary>
		static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Location.ILocationListener __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.ILocationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance, like class_ref.
		/// </summary>
		IntPtr id_onLocationChanged_Landroid_location_Location_;
		public unsafe void OnLocationChanged (global::Android.Locations.Location p0)
		{
			if (id_onLocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onLocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationChanged", "(Landroid/location/Location;)V");
			// One argument slot holding the location; JValue carries its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLocationChanged_Landroid_location_Location_, __args);
		}

	}

	// This class was generated by monodroid's class generation pass.
	public partial class LocationEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the location that a listener callback received; P0 is read-only.
		/// </summary>
		public LocationEventArgs (global::Android.Locations.Location p0)
		{
			this.p0 = p0;
		}

		global::Android.Locations.Location p0;
		public global::Android.Locations.Location P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/elnonix/location/LocationListenerImplementor")]
	internal sealed partial class ILocationListenerImplementor : global::Java.Lang.Object, ILocationListener {

		/// <summary>
		/// Passed as the sender of every event this listener raises.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java object of the registered implementor class with its no-argument
		/// constructor, then stores sender once construction has finished.
		/// </summary>
		public ILocationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/location/LocationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Public field holding the managed handlers; more than one handler can be combined into
		/// this delegate.
		/// </summary>
		public EventHandler<LocationEventArgs> Handler;
#pragma warning restore 0649

		public void OnLocationChanged (global::Android.Locations.Location p0)
		{
			// Read once, so the handler that was checked for null is the one invoked, even if
			// Handler changes in between.
			var __h = Handler;
			// With no handler the callback is dropped and no event args are created.
			if (__h != null)
				__h (sender, new LocationEventArgs (p0));
		}

		/// <summary>
		/// Reports whether any managed handler remains on this listener; it returns true when none
		/// does.
		/// </summary>
		internal static bool __IsEmpty (ILocationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
