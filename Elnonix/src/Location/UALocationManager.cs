/*
 * Exposes a Java location manager object to managed code through JNI: each managed property and
 * method looks up a Java method ID once, caches it in a static field, and calls the Java method on
 * the wrapped object's Handle. The reverse path runs through the static n_ methods, which Java
 * reaches when a managed subclass overrides a member; each one finds the managed peer and calls
 * the virtual member, so the override runs. The GetType() == ThresholdType test in every call
 * keeps the two paths apart. For the exact type it dispatches virtually, and for subclasses it
 * calls this class's Java code non-virtually. The Location event builds a managed EventHandler on
 * top of AddLocationListener and RemoveLocationListener, and the nested types wrap Java inner
 * classes in the same way.
 */
using Android.Runtime;
using System;

namespace Elnonix.Location
{
	/// <summary>
	/// Location manager.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/location/UALocationManager", DoNotGenerateAcw=true)]
	public partial class UALocationManager : global::Elnonix.BaseManager {
		/// <summary>
		/// Global reference to the Java class, filled by the first class_ref read; new hides the
		/// base class field so this type keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class resolves against this reference; FindClass searches
		/// only while java_class_handle is still zero and afterwards returns the cached value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elnonix/location/UALocationManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used in the non-virtual branch of each call, so a managed subclass that calls a member
		/// reaches this Java class's implementation instead of its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member; only an instance whose runtime type is exactly
		/// UALocationManager takes the virtual path with the cached method ID.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UALocationManager); }
		}

		/// <summary>
		/// Cached ID of the two-argument Java constructor; it stays zero until the first direct
		/// construction of this exact type looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_;
		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected UALocationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created on first request and then reused, so every registration of this callback shares
		/// one delegate, and the static field keeps that delegate reachable while Java may call it.
		/// </summary>
		static Delegate cb_isBackgroundLocationAllowed;
		#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on the getter, when a
		/// managed subclass has its native methods registered with Java.
		/// </summary>
		static Delegate GetIsBackgroundLocationAllowedHandler ()
		{
			if (cb_isBackgroundLocationAllowed == null)
				cb_isBackgroundLocationAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBackgroundLocationAllowed);
			return cb_isBackgroundLocationAllowed;
		}

		/// <summary>
		/// Java calls this when isBackgroundLocationAllowed runs on a subclass's Java object;
		/// DoNotTransfer leaves the this reference with the JNI caller, and reading the virtual
		/// property runs any managed override.
		/// </summary>
		static bool n_IsBackgroundLocationAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundLocationAllowed;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Lazily created, shared delegate for the setter callback, built the same way as the
		/// getter's.
		/// </summary>
		static Delegate cb_setBackgroundLocationAllowed_Z;
		#pragma warning disable 0169
		static Delegate GetSetBackgroundLocationAllowed_ZHandler ()
		{
			if (cb_setBackgroundLocationAllowed_Z == null)
				cb_setBackgroundLocationAllowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBackgroundLocationAllowed_Z);
			return cb_setBackgroundLocationAllowed_Z;
		}

		/// <summary>
		/// p0 is the Java boolean, passed straight to the managed setter, so an override sees the
		/// value Java sent.
		/// </summary>
		static void n_SetBackgroundLocationAllowed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundLocationAllowed = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per class, not per instance; zero means the ID has not been looked
		/// up yet.
		/// </summary>
		static IntPtr id_isBackgroundLocationAllowed;
		static IntPtr id_setBackgroundLocationAllowed_Z;
		/// <value>Determines if background location is allowed</value>
		public unsafe virtual bool BackgroundLocationAllowed {
			[Register ("isBackgroundLocationAllowed", "()Z", "GetIsBackgroundLocationAllowedHandler")]
			get {
				// Looked up once against class_ref and reused on every later read.
				if (id_isBackgroundLocationAllowed == IntPtr.Zero)
					id_isBackgroundLocationAllowed = JNIEnv.GetMethodID (class_ref, "isBackgroundLocationAllowed", "()Z");
				try {

					// For the exact type this is a plain virtual call. For a subclass it is a
					// non-virtual call to this class's Java method, because a virtual call would
					// come back into the managed override and recurse; that branch looks up its
					// method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBackgroundLocationAllowed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBackgroundLocationAllowed", "()Z"));
				} finally {
				}
			}
			[Register ("setBackgroundLocationAllowed", "(Z)V", "GetSetBackgroundLocationAllowed_ZHandler")]
			set {
				if (id_setBackgroundLocationAllowed_Z == IntPtr.Zero)
					id_setBackgroundLocationAllowed_Z = JNIEnv.GetMethodID (class_ref, "setBackgroundLocationAllowed", "(Z)V");
				try {
					// One-slot argument array on the stack for the JNI call; it lives only until
					// the setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Same exact-type versus subclass dispatch as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBackgroundLocationAllowed_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundLocationAllowed", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily built delegate for the LocationRequestOptions getter callback.
		/// </summary>
		static Delegate cb_getLocationRequestOptions;
		#pragma warning disable 0169
		static Delegate GetGetLocationRequestOptionsHandler ()
		{
			if (cb_getLocationRequestOptions == null)
				cb_getLocationRequestOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocationRequestOptions);
			return cb_getLocationRequestOptions;
		}

		/// <summary>
		/// Returns a new local reference to the managed property's options object, so Java receives
		/// a handle it owns; a null property yields a zero handle.
		/// </summary>
		static IntPtr n_GetLocationRequestOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocationRequestOptions);
		}
		#pragma warning restore 0169

		static Delegate cb_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_;
		#pragma warning disable 0169
		static Delegate GetSetLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_Handler ()
		{
			if (cb_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_ == null)
				cb_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_);
			return cb_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_;
		}

		/// <summary>
		/// Wraps the incoming Java options object without taking its reference and hands it to the
		/// managed setter; a zero handle arrives as a null p0.
		/// </summary>
		static void n_SetLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Elnonix.Location.LocationRequestOptions p0 = global::Java.Lang.Object.GetObject<global::Elnonix.Location.LocationRequestOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationRequestOptions = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getLocationRequestOptions;
		static IntPtr id_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_;
		/// <value>The location request options.</value>
		public unsafe virtual global::Elnonix.Location.LocationRequestOptions LocationRequestOptions {
			[Register ("getLocationRequestOptions", "()Lcom/elnonix/location/LocationRequestOptions;", "GetGetLocationRequestOptionsHandler")]
			get {
				if (id_getLocationRequestOptions == IntPtr.Zero)
					id_getLocationRequestOptions = JNIEnv.GetMethodID (class_ref, "getLocationRequestOptions", "()Lcom/elnonix/location/LocationRequestOptions;");
				try {

					// TransferLocalRef gives the local reference returned by Java to the wrapper;
					// a null Java result comes back as null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Elnonix.Location.LocationRequestOptions> (JNIEnv.CallObjectMethod  (Handle, id_getLocationRequestOptions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Elnonix.Location.LocationRequestOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocationRequestOptions", "()Lcom/elnonix/location/LocationRequestOptions;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLocationRequestOptions", "(Lcom/elnonix/location/LocationRequestOptions;)V", "GetSetLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_Handler")]
			set {
				if (id_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_ == IntPtr.Zero)
					id_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_ = JNIEnv.GetMethodID (class_ref, "setLocationRequestOptions", "(Lcom/elnonix/location/LocationRequestOptions;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					// Virtual call with the cached ID for the exact type; non-virtual call with a
					// fresh lookup for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocationRequestOptions_Lcom_elnonix_location_LocationRequestOptions_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationRequestOptions", "(Lcom/elnonix/location/LocationRequestOptions;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isLocationUpdatesEnabled;
		#pragma warning disable 0169
		static Delegate GetIsLocationUpdatesEnabledHandler ()
		{
			if (cb_isLocationUpdatesEnabled == null)
				cb_isLocationUpdatesEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocationUpdatesEnabled);
			return cb_isLocationUpdatesEnabled;
		}

		/// <summary>
		/// Entry point from Java for isLocationUpdatesEnabled on a subclass object; it forwards to
		/// the managed property so an override decides the answer.
		/// </summary>
		static bool n_IsLocationUpdatesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocationUpdatesEnabled;
		}
		#pragma warning restore 0169

		static Delegate cb_setLocationUpdatesEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetLocationUpdatesEnabled_ZHandler ()
		{
			if (cb_setLocationUpdatesEnabled_Z == null)
				cb_setLocationUpdatesEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocationUpdatesEnabled_Z);
			return cb_setLocationUpdatesEnabled_Z;
		}

		/// <summary>
		/// Forwards the Java boolean unchanged to the managed LocationUpdatesEnabled setter.
		/// </summary>
		static void n_SetLocationUpdatesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocationUpdatesEnabled = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_isLocationUpdatesEnabled;
		static IntPtr id_setLocationUpdatesEnabled_Z;
		/// <value>Determines if the location updates are enabled</value>
		public unsafe virtual bool LocationUpdatesEnabled {
			[Register ("isLocationUpdatesEnabled", "()Z", "GetIsLocationUpdatesEnabledHandler")]
			get {
				// Cached on first read like the other method IDs.
				if (id_isLocationUpdatesEnabled == IntPtr.Zero)
					id_isLocationUpdatesEnabled = JNIEnv.GetMethodID (class_ref, "isLocationUpdatesEnabled", "()Z");
				try {

					// Same dispatch rule as the other properties: a virtual call for the exact
					// type, a non-virtual call to this Java class for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isLocationUpdatesEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLocationUpdatesEnabled", "()Z"));
				} finally {
				}
			}
			[Register ("setLocationUpdatesEnabled", "(Z)V", "GetSetLocationUpdatesEnabled_ZHandler")]
			set {
				if (id_setLocationUpdatesEnabled_Z == IntPtr.Zero)
					id_setLocationUpdatesEnabled_Z = JNIEnv.GetMethodID (class_ref, "setLocationUpdatesEnabled", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocationUpdatesEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationUpdatesEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls into addLocationListener on subclass objects, created once and
		/// then reused.
		/// </summary>
		static Delegate cb_addLocationListener_Lcom_elnonix_location_LocationListener_;
		#pragma warning disable 0169
		static Delegate GetAddLocationListener_Lcom_elnonix_location_LocationListener_Handler ()
		{
			if (cb_addLocationListener_Lcom_elnonix_location_LocationListener_ == null)
				cb_addLocationListener_Lcom_elnonix_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLocationListener_Lcom_elnonix_location_LocationListener_);
			return cb_addLocationListener_Lcom_elnonix_location_LocationListener_;
		}

		static void n_AddLocationListener_Lcom_elnonix_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is wrapped as ILocationListener without taking ownership of
			// native_p0 before the managed AddLocationListener runs.
			global::Elnonix.Location.ILocationListener p0 = global::Java.Lang.Object.GetObject<global::Elnonix.Location.ILocationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLocationListener (p0);
		}
		#pragma warning restore 0169

		static Delegate cb_removeLocationListener_Lcom_elnonix_location_LocationListener_;
		#pragma warning disable 0169
		static Delegate GetRemoveLocationListener_Lcom_elnonix_location_LocationListener_Handler ()
		{
			if (cb_removeLocationListener_Lcom_elnonix_location_LocationListener_ == null)
				cb_removeLocationListener_Lcom_elnonix_location_LocationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveLocationListener_Lcom_elnonix_location_LocationListener_);
			return cb_removeLocationListener_Lcom_elnonix_location_LocationListener_;
		}

		/// <summary>
		/// Mirror of the add callback: wraps the Java listener and calls the managed
		/// RemoveLocationListener, so an override sees removals made from Java.
		/// </summary>
		static void n_RemoveLocationListener_Lcom_elnonix_location_LocationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Elnonix.Location.ILocationListener p0 = global::Java.Lang.Object.GetObject<global::Elnonix.Location.ILocationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLocationListener (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// IDs used by AddLocationListener and RemoveLocationListener, and through them by the
		/// Location event as well.
		/// </summary>
		static IntPtr id_addLocationListener_Lcom_elnonix_location_LocationListener_;
		static IntPtr id_removeLocationListener_Lcom_elnonix_location_LocationListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager$IncomingHandler']"
		[global::Android.Runtime.Register ("com/elnonix/location/UALocationManager$IncomingHandler", DoNotGenerateAcw=true)]
		public class IncomingHandler : global::Android.OS.Handler {

			/// <summary>
			/// The only constructor of this nested Android Handler subclass; it wraps an existing
			/// Java object, and no members of the Java class are bound here.
			/// </summary>
			protected IncomingHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		/// <summary>
		/// Request registration for <see cref="E:Location" /> events.
		/// </summary>
		public event EventHandler<global::Elnonix.Location.LocationEventArgs> Location {
			// EventHelper reuses the listener implementor held in
			// weak_implementor_AddLocationListener. If there is none, it builds one with
			// __CreateILocationListenerImplementor and registers it with Java through
			// AddLocationListener. Then value is added to that implementor's Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Elnonix.Location.ILocationListener, global::Elnonix.Location.ILocationListenerImplementor> (
						ref weak_implementor_AddLocationListener,
						__CreateILocationListenerImplementor,
						AddLocationListener,
						__h => __h.Handler += value);
			}
			// value is taken off the implementor's Handler; once __IsEmpty reports no handlers
			// left, the implementor is unregistered through RemoveLocationListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Elnonix.Location.ILocationListener, global::Elnonix.Location.ILocationListenerImplementor> (
						ref weak_implementor_AddLocationListener,
						global::Elnonix.Location.ILocationListenerImplementor.__IsEmpty,
						RemoveLocationListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Holds the single listener implementor shared by all Location handlers; it is held
		/// weakly, so this field alone does not keep the implementor alive.
		/// </summary>
		System.WeakReference weak_implementor_AddLocationListener;

		/// <summary>
		/// Factory handed to EventHelper; the new implementor receives this manager as its
		/// constructor argument.
		/// </summary>
		global::Elnonix.Location.ILocationListenerImplementor __CreateILocationListenerImplementor ()
		{
			return new global::Elnonix.Location.ILocationListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager$SingleLocationRequest']"
		[global::Android.Runtime.Register ("com/elnonix/location/UALocationManager$SingleLocationRequest", DoNotGenerateAcw=true)]
		public class SingleLocationRequest : global::Elnonix.Location.PendingLocationResult {
			/// <summary>
			/// The inner class keeps its own class reference, hiding the one inherited from
			/// PendingLocationResult, so its method IDs resolve against the inner Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/elnonix/location/UALocationManager$SingleLocationRequest", ref java_class_handle);
				}
			}

			/// <summary>
			/// Dispatch threshold for the inner class, used exactly as in the outer type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SingleLocationRequest); }
			}

			/// <summary>
			/// Wraps an existing Java request object; no constructor that creates a new Java
			/// instance is bound for this type.
			/// </summary>
			protected SingleLocationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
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
			/// Reached from Java when onCancel runs on a subclass object; it calls the managed
			/// OnCancel so the override runs.
			/// </summary>
			static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Elnonix.Location.UALocationManager.SingleLocationRequest __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager.SingleLocationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCancel ();
			}
			#pragma warning restore 0169

			static IntPtr id_onCancel;
			/// <summary>
			/// Overrides the managed base's OnCancel and routes it to the Java onCancel of the
			/// inner class.
			/// </summary>
			[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler")]
			protected override unsafe void OnCancel ()
			{
				if (id_onCancel == IntPtr.Zero)
					id_onCancel = JNIEnv.GetMethodID (class_ref, "onCancel", "()V");
				try {

					// Virtual call with the cached ID for the exact type; non-virtual call to this
					// class's Java onCancel for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onCancel);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancel", "()V"));
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='requestSingleLocation' and count(parameter)=0]"
		[Register ("requestSingleLocation", "()Lcom/elnonix/PendingResult;", "GetRequestSingleLocationHandler")]
		public virtual unsafe global::Elnonix.IPendingResult RequestSingleLocation ()
		{
			// Asks the Java manager for one location without options and wraps the returned Java
			// object as IPendingResult; the wrapper takes the local reference, and a null Java
			// result comes back as null.
			if (id_requestSingleLocation == IntPtr.Zero)
				id_requestSingleLocation = JNIEnv.GetMethodID (class_ref, "requestSingleLocation", "()Lcom/elnonix/PendingResult;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Elnonix.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_requestSingleLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Elnonix.IPendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestSingleLocation", "()Lcom/elnonix/PendingResult;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the no-argument requestSingleLocation callback, kept apart from the
		/// overload's because the JNI signatures differ.
		/// </summary>
		static Delegate cb_requestSingleLocation;
#pragma warning disable 0169
		static Delegate GetRequestSingleLocationHandler ()
		{
			if (cb_requestSingleLocation == null)
				cb_requestSingleLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RequestSingleLocation);
			return cb_requestSingleLocation;
		}

		/// <summary>
		/// Gives Java a new local reference to the managed result, so Java owns the handle after
		/// this callback returns.
		/// </summary>
		static IntPtr n_RequestSingleLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestSingleLocation ());
		}
#pragma warning restore 0169

		static IntPtr id_requestSingleLocation;

		/// <summary>
		/// Delegate for the overload that takes LocationRequestOptions.
		/// </summary>
		static Delegate cb_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_;
#pragma warning disable 0169
		static Delegate GetRequestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_Handler ()
		{
			if (cb_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_ == null)
				cb_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_);
			return cb_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_;
		}

		/// <summary>
		/// Wraps the options without taking their reference, calls the managed overload and returns
		/// a new local reference to its result.
		/// </summary>
		static IntPtr n_RequestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Elnonix.Location.UALocationManager __this = global::Java.Lang.Object.GetObject<global::Elnonix.Location.UALocationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Elnonix.Location.LocationRequestOptions p0 = global::Java.Lang.Object.GetObject<global::Elnonix.Location.LocationRequestOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestSingleLocation (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/constructor[@name='UALocationManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.PreferenceDataStore']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;)V", "")]
		public unsafe UALocationManager (global::Android.Content.Context p0, global::Elnonix.PreferenceDataStore p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call may already have bound a Java object, which happens when Java created
			// the object and this peer is being activated for it; no second Java instance is made
			// then.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, found from GetType() and the signature, so Java-side overrides map to the
				// subclass.
				if (GetType () != typeof (UALocationManager)) {
					// StartCreateInstance allocates the object and SetHandle binds it to this peer
					// before FinishCreateInstance runs the Java constructor, so overridden methods
					// called by that constructor can already find the managed object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;)V", __args);
					return;
				}

				// For the exact type, the constructor ID is looked up on the first construction
				// and cached for later ones.
				if (id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_elnonix_PreferenceDataStore_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='addLocationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.location.LocationListener']]"
		[Register ("addLocationListener", "(Lcom/elnonix/location/LocationListener;)V", "GetAddLocationListener_Lcom_elnonix_location_LocationListener_Handler")]
		public virtual unsafe void AddLocationListener (global::Elnonix.Location.ILocationListener p0)
		{
			// Registers the listener with the Java manager; the Location event also calls this
			// method, so an override affects event registration too.
			if (id_addLocationListener_Lcom_elnonix_location_LocationListener_ == IntPtr.Zero)
				id_addLocationListener_Lcom_elnonix_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "addLocationListener", "(Lcom/elnonix/location/LocationListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addLocationListener_Lcom_elnonix_location_LocationListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLocationListener", "(Lcom/elnonix/location/LocationListener;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='removeLocationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.location.LocationListener']]"
		[Register ("removeLocationListener", "(Lcom/elnonix/location/LocationListener;)V", "GetRemoveLocationListener_Lcom_elnonix_location_LocationListener_Handler")]
		public virtual unsafe void RemoveLocationListener (global::Elnonix.Location.ILocationListener p0)
		{
			// Counterpart of AddLocationListener, also called by the Location event once its last
			// handler is removed.
			if (id_removeLocationListener_Lcom_elnonix_location_LocationListener_ == IntPtr.Zero)
				id_removeLocationListener_Lcom_elnonix_location_LocationListener_ = JNIEnv.GetMethodID (class_ref, "removeLocationListener", "(Lcom/elnonix/location/LocationListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeLocationListener_Lcom_elnonix_location_LocationListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeLocationListener", "(Lcom/elnonix/location/LocationListener;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.location']/class[@name='UALocationManager']/method[@name='requestSingleLocation' and count(parameter)=1 and parameter[1][@type='com.elnonix.location.LocationRequestOptions']]"
		[Register ("requestSingleLocation", "(Lcom/elnonix/location/LocationRequestOptions;)Lcom/elnonix/PendingResult;", "GetRequestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_Handler")]
		public virtual unsafe global::Elnonix.IPendingResult RequestSingleLocation (global::Elnonix.Location.LocationRequestOptions p0)
		{
			// Overload that passes the options object to Java and wraps the returned Java object
			// as IPendingResult, which takes over its local reference.
			if (id_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_ == IntPtr.Zero)
				id_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_ = JNIEnv.GetMethodID (class_ref, "requestSingleLocation", "(Lcom/elnonix/location/LocationRequestOptions;)Lcom/elnonix/PendingResult;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				global::Elnonix.IPendingResult __ret;
				// Exact type: virtual call with the cached ID. Subclass: non-virtual call to this
				// class's Java method, looked up each time.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Elnonix.IPendingResult> (JNIEnv.CallObjectMethod  (Handle, id_requestSingleLocation_Lcom_elnonix_location_LocationRequestOptions_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Elnonix.IPendingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestSingleLocation", "(Lcom/elnonix/location/LocationRequestOptions;)Lcom/elnonix/PendingResult;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	}
}
