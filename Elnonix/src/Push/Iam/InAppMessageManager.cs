/*
 * Exposes a Java in-app message manager class to managed code by forwarding every property, method
 * and event through JNI to the Java object behind the wrapper's handle. Each instance member
 * caches its Java method ID in a static field on first use. It then calls the Java method
 * virtually when the object is exactly this class, or nonvirtually against the Java class when the
 * object is a managed subclass, so the managed override is not re-entered. The n_ methods and
 * their Get...Handler factories run the other way, turning Java calls into calls on the managed
 * virtual members so subclasses can override what Java sees. Listener callbacks reach managed code
 * as the Display and PendingMessageAvailable events, which share one registered
 * IListenerImplementor, or through an IListenerInvoker that wraps a Java listener.
 */
using System;
using Android.Runtime;

namespace Elnonix.Push.Iam
{
    [global::Android.Runtime.Register("com/elnonix/push/iam/InAppMessageManager", DoNotGenerateAcw=true)]
    public partial class InAppMessageManager : BaseManager
    {
        /// <summary>
        /// The Register attribute ties this constant to the Java static field
        /// EXCLUDE_FROM_AUTO_SHOW, but the string is a C# const and is not read from Java at run
        /// time. It is compiled into every caller, so if the Java value ever differs, this literal
        /// must be updated and the callers rebuilt.
        /// </summary>
        [global::Android.Runtime.Register("EXCLUDE_FROM_AUTO_SHOW")]
        public const string ExcludeFromAutoShow = "com.elnonix.push.iam.EXCLUDE_FROM_AUTO_SHOW";
        /// <summary>
        /// Holds the Java class reference once FindClass has resolved it. It is zero until
        /// class_ref is first read; after that, the ref argument lets the same lookup be reused.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup and static call in this class goes through this property, so the
        /// Java class is located on first use rather than when the managed type loads.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass ("com/elnonix/push/iam/InAppMessageManager", ref java_class_handle);

        /// <summary>
        /// Serves as the target class of every nonvirtual call below, so when a managed subclass
        /// reaches a base member, the Java implementation declared on this class runs.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Members compare the object's runtime type with this value. If they are equal, no managed
        /// subclass can have overridden anything, so a plain virtual JNI call is safe to use.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (InAppMessageManager); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object rather than create
        /// one. The transfer value says whether the wrapper takes over the passed JNI reference;
        /// with TransferLocalRef, the local reference is released once the wrapper holds its own.
        /// </summary>
        protected InAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        { }
        /// <summary>
        /// Method ID of the Java constructor that takes a PreferenceDataStore. It is looked up the
        /// first time this exact type is constructed directly, and reused afterwards.
        /// </summary>
        static IntPtr id_ctor_Lcom_elnonix_PreferenceDataStore_;
        /// <summary>
        /// Each cb_ field caches the delegate that its Get...Handler factory builds, so only one
        /// delegate per Java method is created and it stays reachable for native code to call.
        /// </summary>
        static Delegate cb_getAutoDisplayDelay;

        /// <summary>
        /// Named in the getter's Register attribute. The runtime calls it when binding a managed
        /// subclass that overrides AutoDisplayDelay. JNINativeWrapper.CreateDelegate wraps
        /// n_GetAutoDisplayDelay so that a managed exception is handled before control returns to
        /// the native Java frame.
        /// </summary>
        static Delegate GetGetAutoDisplayDelayHandler ()
        {
            if (cb_getAutoDisplayDelay == null)
                cb_getAutoDisplayDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAutoDisplayDelay);
            return cb_getAutoDisplayDelay;
        }

        /// <summary>
        /// Entry point for Java calls. It finds the managed wrapper for the Java receiver without
        /// taking ownership, because the JNI reference belongs to the calling frame. It then reads
        /// the virtual property, so a subclass override supplies the value Java receives.
        /// </summary>
        static long n_GetAutoDisplayDelay (IntPtr jnienv, IntPtr native__this)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AutoDisplayDelay;
        }
        
        /// <summary>
        /// Delegate cache for the setter callback, filled lazily in the same way as
        /// cb_getAutoDisplayDelay.
        /// </summary>
        static Delegate cb_setAutoDisplayDelay_J;

        static Delegate GetSetAutoDisplayDelay_JHandler ()
        {
            if (cb_setAutoDisplayDelay_J == null)
                cb_setAutoDisplayDelay_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAutoDisplayDelay_J);
            return cb_setAutoDisplayDelay_J;
        }

        /// <summary>
        /// Java passes the new delay as a jlong in p0. It is assigned through the virtual setter,
        /// which either runs a managed override or, for the base behaviour, forwards back to the
        /// Java setter.
        /// </summary>
        static void n_SetAutoDisplayDelay_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AutoDisplayDelay = p0;
        }
        /// <summary>
        /// The delay is a 64-bit Java long passed through unchanged in both directions. Nothing on
        /// the managed side checks its range, so zero, negative or very large values reach the Java
        /// setter as given.
        /// </summary>
        public virtual long AutoDisplayDelay {
            [global::Android.Runtime.RegisterAttribute ("getAutoDisplayDelay", "()J", "GetGetAutoDisplayDelayHandler")]
            get {
                // A zero ID means the method has not been resolved yet. After the first lookup,
                // the static field is shared by every instance and never looked up again on this
                // branch.
                if (id_getAutoDisplayDelay == IntPtr.Zero)
                    id_getAutoDisplayDelay = JNIEnv.GetMethodID (class_ref, "getAutoDisplayDelay", "()J");
                try {

                    // When the object is exactly this type, the cached ID is called virtually.
                    // Otherwise the object is a managed subclass whose Java peer may route
                    // getAutoDisplayDelay back into the managed override, which would recurse. The
                    // call is therefore made nonvirtually on ThresholdClass to reach the Java
                    // implementation; that branch looks up the method ID on every call instead of
                    // caching it.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getAutoDisplayDelay);
                    else
                        return JNIEnv.CallNonvirtualLongMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAutoDisplayDelay", "()J"));
                } finally {
                }
            }
            // Uses the same dispatch rule as the getter. The value travels to Java inside a JValue
            // as a Java long.
            [global::Android.Runtime.RegisterAttribute ("setAutoDisplayDelay", "(J)V", "GetSetAutoDisplayDelay_JHandler")]
            set {
                if (id_setAutoDisplayDelay_J == IntPtr.Zero)
                    id_setAutoDisplayDelay_J = JNIEnv.GetMethodID (class_ref, "setAutoDisplayDelay", "(J)V");
                try {

                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAutoDisplayDelay_J, new JValue (value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoDisplayDelay", "(J)V"), new JValue (value));
                } finally {
                }
            }
        }
        /// <summary>
        /// Method IDs for the delay getter and setter. Being static, they start at zero regardless
        /// of where they are declared relative to the property.
        /// </summary>
        static IntPtr id_getAutoDisplayDelay;
        static IntPtr id_setAutoDisplayDelay_J;
        static Delegate cb_isAutoDisplayEnabled;

        /// <summary>
        /// Builds the callback that lets Java's isAutoDisplayEnabled reach a managed override of
        /// the AutoDisplayEnabled getter.
        /// </summary>
        static Delegate GetIsAutoDisplayEnabledHandler ()
        {
            if (cb_isAutoDisplayEnabled == null)
                cb_isAutoDisplayEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoDisplayEnabled);
            return cb_isAutoDisplayEnabled;
        }

        /// <summary>
        /// Returns the managed property value to Java as a jboolean. A subclass override therefore
        /// controls what Java code sees when it asks whether auto display is enabled.
        /// </summary>
        static bool n_IsAutoDisplayEnabled (IntPtr jnienv, IntPtr native__this)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AutoDisplayEnabled;
        }
        
        static Delegate cb_setAutoDisplayEnabled_Z;

        static Delegate GetSetAutoDisplayEnabled_ZHandler ()
        {
            if (cb_setAutoDisplayEnabled_Z == null)
                cb_setAutoDisplayEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutoDisplayEnabled_Z);
            return cb_setAutoDisplayEnabled_Z;
        }

        /// <summary>
        /// The Java boolean arrives as p0 and goes through the virtual setter, so an override can
        /// intercept assignments made from Java.
        /// </summary>
        static void n_SetAutoDisplayEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AutoDisplayEnabled = p0;
        }
        /// <summary>
        /// This flag lives on the Java object and no managed copy is kept. Every read asks Java, so
        /// a value changed by Java code is seen on the next read.
        /// </summary>
        public virtual bool AutoDisplayEnabled {
            [global::Android.Runtime.RegisterAttribute ("isAutoDisplayEnabled", "()Z", "GetIsAutoDisplayEnabledHandler")]
            get {
                if (id_isAutoDisplayEnabled == IntPtr.Zero)
                    id_isAutoDisplayEnabled = JNIEnv.GetMethodID (class_ref, "isAutoDisplayEnabled", "()Z");
                try {

                    // Makes the same virtual-versus-nonvirtual choice as AutoDisplayDelay, using
                    // the boolean JNI call variants.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isAutoDisplayEnabled);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoDisplayEnabled", "()Z"));
                } finally {
                }
            }
            [global::Android.Runtime.RegisterAttribute ("setAutoDisplayEnabled", "(Z)V", "GetSetAutoDisplayEnabled_ZHandler")]
            set {
                if (id_setAutoDisplayEnabled_Z == IntPtr.Zero)
                    id_setAutoDisplayEnabled_Z = JNIEnv.GetMethodID (class_ref, "setAutoDisplayEnabled", "(Z)V");
                try {

                    // The bool is wrapped in a JValue as a jboolean. The subclass branch again
                    // resolves the method ID on each call.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAutoDisplayEnabled_Z, new JValue (value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoDisplayEnabled", "(Z)V"), new JValue (value));
                } finally {
                }
            }
        }
        static IntPtr id_isAutoDisplayEnabled;
        static IntPtr id_setAutoDisplayEnabled_Z;
        static Delegate cb_getCurrentMessage;

        /// <summary>
        /// Callback factory for getCurrentMessage. Only a getter exists for CurrentMessage, so
        /// there is no matching setter factory.
        /// </summary>
        static Delegate GetGetCurrentMessageHandler ()
        {
            if (cb_getCurrentMessage == null)
                cb_getCurrentMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentMessage);
            return cb_getCurrentMessage;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a new local reference to the message's Java peer, or zero
        /// when the property is null. Java then owns that reference, and the managed wrapper
        /// remains valid.
        /// </summary>
        static IntPtr n_GetCurrentMessage (IntPtr jnienv, IntPtr native__this)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CurrentMessage);
        }
        /// <summary>
        /// Read-only: only a getter is bound, so managed code cannot assign the current message and
        /// no setter method ID exists.
        /// </summary>
        public virtual InAppMessage CurrentMessage {
            [global::Android.Runtime.RegisterAttribute ("getCurrentMessage", "()Lcom/elnonix/push/iam/InAppMessage;", "GetGetCurrentMessageHandler")]
            get {
                if (id_getCurrentMessage == IntPtr.Zero)
                    id_getCurrentMessage = JNIEnv.GetMethodID (class_ref, "getCurrentMessage", "()Lcom/elnonix/push/iam/InAppMessage;");
                try {

                    // The object JNI returns is a local reference. With TransferLocalRef,
                    // GetObject takes it over, reuses an existing wrapper when the peer is already
                    // known, and returns null when Java returned null.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<InAppMessage> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentMessage), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<InAppMessage> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentMessage", "()Lcom/elnonix/push/iam/InAppMessage;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        static IntPtr id_getCurrentMessage;
        static Delegate cb_isDisplayAsapEnabled;

        /// <summary>
        /// Callback factory for isDisplayAsapEnabled, cached in cb_isDisplayAsapEnabled like the
        /// other boolean getters.
        /// </summary>
        static Delegate GetIsDisplayAsapEnabledHandler ()
        {
            if (cb_isDisplayAsapEnabled == null)
                cb_isDisplayAsapEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisplayAsapEnabled);
            return cb_isDisplayAsapEnabled;
        }

        static bool n_IsDisplayAsapEnabled (IntPtr jnienv, IntPtr native__this)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DisplayAsapEnabled;
        }
        
        static Delegate cb_setDisplayAsapEnabled_Z;

        static Delegate GetSetDisplayAsapEnabled_ZHandler ()
        {
            if (cb_setDisplayAsapEnabled_Z == null)
                cb_setDisplayAsapEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayAsapEnabled_Z);
            return cb_setDisplayAsapEnabled_Z;
        }

        /// <summary>
        /// Routes a Java assignment of the flag through the virtual setter so an override observes
        /// it.
        /// </summary>
        static void n_SetDisplayAsapEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DisplayAsapEnabled = p0;
        }
        /// <summary>
        /// Another flag stored on the Java side, read and written through the same dispatch
        /// pattern. There is no managed cache, so reads always reflect the Java value.
        /// </summary>
        public virtual bool DisplayAsapEnabled {
            [global::Android.Runtime.RegisterAttribute ("isDisplayAsapEnabled", "()Z", "GetIsDisplayAsapEnabledHandler")]
            get {
                if (id_isDisplayAsapEnabled == IntPtr.Zero)
                    id_isDisplayAsapEnabled = JNIEnv.GetMethodID (class_ref, "isDisplayAsapEnabled", "()Z");
                try {

                    // Virtual call for the exact type; the subclass branch calls the Java
                    // implementation nonvirtually to avoid re-entering a managed override.
                    if (((object) this).GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isDisplayAsapEnabled);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDisplayAsapEnabled", "()Z"));
                } finally {
                }
            }
            [global::Android.Runtime.RegisterAttribute ("setDisplayAsapEnabled", "(Z)V", "GetSetDisplayAsapEnabled_ZHandler")]
            set {
                if (id_setDisplayAsapEnabled_Z == IntPtr.Zero)
                    id_setDisplayAsapEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDisplayAsapEnabled", "(Z)V");
                try {

                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDisplayAsapEnabled_Z, new JValue (value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayAsapEnabled", "(Z)V"), new JValue (value));
                } finally {
                }
            }
        }
        static IntPtr id_isDisplayAsapEnabled;
        static IntPtr id_setDisplayAsapEnabled_Z;
        static Delegate cb_getFragmentFactory;

        static Delegate GetGetFragmentFactoryHandler ()
        {
            if (cb_getFragmentFactory == null)
                cb_getFragmentFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFragmentFactory);
            return cb_getFragmentFactory;
        }

        /// <summary>
        /// Returns Java a local reference to the current factory's peer, or zero if the managed
        /// property is null.
        /// </summary>
        static IntPtr n_GetFragmentFactory (IntPtr jnienv, IntPtr native__this)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.FragmentFactory);
        }
        static Delegate cb_setFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_;

        static Delegate GetSetFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_Handler ()
        {
            if (cb_setFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_ == null)
                cb_setFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_);
            return cb_setFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_;
        }

        /// <summary>
        /// The incoming factory reference is wrapped with DoNotTransfer because Java still owns it.
        /// A null reference becomes a null factory passed to the setter.
        /// </summary>
        static void n_SetFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InAppMessageFragmentFactory p0 = global::Java.Lang.Object.GetObject<InAppMessageFragmentFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FragmentFactory = p0;
        }
        /// <summary>
        /// Objects cross the boundary in both directions. The getter adopts the local reference
        /// Java returns, and the setter passes the managed factory's Java handle inside a JValue,
        /// which carries zero for null.
        /// </summary>
        public virtual InAppMessageFragmentFactory FragmentFactory {
            [global::Android.Runtime.RegisterAttribute ("getFragmentFactory", "()Lcom/elnonix/push/iam/InAppMessageFragmentFactory;", "GetGetFragmentFactoryHandler")]
            get {
                if (id_getFragmentFactory == IntPtr.Zero)
                    id_getFragmentFactory = JNIEnv.GetMethodID (class_ref, "getFragmentFactory", "()Lcom/elnonix/push/iam/InAppMessageFragmentFactory;");
                try {

                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<InAppMessageFragmentFactory> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFragmentFactory), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<InAppMessageFragmentFactory> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFragmentFactory", "()Lcom/elnonix/push/iam/InAppMessageFragmentFactory;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.RegisterAttribute ("setFragmentFactory", "(Lcom/elnonix/push/iam/InAppMessageFragmentFactory;)V", "GetSetFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_Handler")]
            set {
                if (id_setFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_ == IntPtr.Zero)
                    id_setFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_ = JNIEnv.GetMethodID (class_ref, "setFragmentFactory", "(Lcom/elnonix/push/iam/InAppMessageFragmentFactory;)V");
                try {

                    // The JValue built from the factory holds its Java handle, so the Java setter
                    // receives the same peer object that managed code holds.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_, new JValue (value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFragmentFactory", "(Lcom/elnonix/push/iam/InAppMessageFragmentFactory;)V"), new JValue (value));
                } finally {
                }
            }
        }
        static IntPtr id_getFragmentFactory;
        static IntPtr id_setFragmentFactory_Lcom_elnonix_push_iam_InAppMessageFragmentFactory_;
        static Delegate cb_getPendingMessage;

        static Delegate GetGetPendingMessageHandler ()
        {
            if (cb_getPendingMessage == null)
                cb_getPendingMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPendingMessage);
            return cb_getPendingMessage;
        }

        /// <summary>
        /// Returns the pending message to Java as a fresh local reference, or zero when the managed
        /// property is null.
        /// </summary>
        static IntPtr n_GetPendingMessage (IntPtr jnienv, IntPtr native__this)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PendingMessage);
        }
        static Delegate cb_setPendingMessage_Lcom_elnonix_push_iam_InAppMessage_;

        static Delegate GetSetPendingMessage_Lcom_elnonix_push_iam_InAppMessage_Handler ()
        {
            if (cb_setPendingMessage_Lcom_elnonix_push_iam_InAppMessage_ == null)
                cb_setPendingMessage_Lcom_elnonix_push_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPendingMessage_Lcom_elnonix_push_iam_InAppMessage_);
            return cb_setPendingMessage_Lcom_elnonix_push_iam_InAppMessage_;
        }

        /// <summary>
        /// Converts the Java message argument without taking ownership, then runs the virtual
        /// setter so a managed override sees the assignment.
        /// </summary>
        static void n_SetPendingMessage_Lcom_elnonix_push_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InAppMessage p0 = global::Java.Lang.Object.GetObject<InAppMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PendingMessage = p0;
        }
        /// <summary>
        /// Unlike CurrentMessage, both get and set are bound. Assigning null sends a zero reference
        /// to the Java setter through the JValue.
        /// </summary>
        public virtual InAppMessage PendingMessage {
            [global::Android.Runtime.RegisterAttribute ("getPendingMessage", "()Lcom/elnonix/push/iam/InAppMessage;", "GetGetPendingMessageHandler")]
            get {
                if (id_getPendingMessage == IntPtr.Zero)
                    id_getPendingMessage = JNIEnv.GetMethodID (class_ref, "getPendingMessage", "()Lcom/elnonix/push/iam/InAppMessage;");
                try {

                    // Follows the same ownership rule as CurrentMessage: the wrapper adopts the
                    // local reference returned by the call.
                    if (((object) this).GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<InAppMessage> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPendingMessage), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<InAppMessage> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingMessage", "()Lcom/elnonix/push/iam/InAppMessage;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.RegisterAttribute ("setPendingMessage", "(Lcom/elnonix/push/iam/InAppMessage;)V", "GetSetPendingMessage_Lcom_elnonix_push_iam_InAppMessage_Handler")]
            set {
                if (id_setPendingMessage_Lcom_elnonix_push_iam_InAppMessage_ == IntPtr.Zero)
                    id_setPendingMessage_Lcom_elnonix_push_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "setPendingMessage", "(Lcom/elnonix/push/iam/InAppMessage;)V");
                try {

                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPendingMessage_Lcom_elnonix_push_iam_InAppMessage_, new JValue (value));
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPendingMessage", "(Lcom/elnonix/push/iam/InAppMessage;)V"), new JValue (value));
                } finally {
                }
            }
        }
        static IntPtr id_getPendingMessage;
        static IntPtr id_setPendingMessage_Lcom_elnonix_push_iam_InAppMessage_;
        /// <summary>
        /// Callback delegate for addListener, which lets a managed subclass override AddListener
        /// for registrations made from Java.
        /// </summary>
        static Delegate cb_addListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_;

        static Delegate GetAddListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_Handler ()
        {
            if (cb_addListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ == null)
                cb_addListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_);
            return cb_addListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_;
        }

        /// <summary>
        /// The listener arrives as a Java reference. GetObject&lt;IListener&gt; returns the
        /// existing managed implementation when the peer has one, or otherwise the invoker type
        /// named in IListener's Register attribute. The result is handed to the virtual
        /// AddListener.
        /// </summary>
        static void n_AddListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InAppMessageManager.IListener p0 = global::Java.Lang.Object.GetObject<InAppMessageManager.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddListener (p0);
        }
        /// <summary>
        /// Method ID for addListener. It is used by AddListener directly and, through it, by the
        /// subscription path of both events.
        /// </summary>
        static IntPtr id_addListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_;
        /// <summary>
        /// Static method ID for registerLifeCycleCallbacks, resolved with GetStaticMethodID rather
        /// than GetMethodID because that Java method is static.
        /// </summary>
        static IntPtr id_registerLifeCycleCallbacks_Landroid_app_Application_;
        static Delegate cb_removeListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_;

        static Delegate GetRemoveListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_Handler ()
        {
            if (cb_removeListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ == null)
                cb_removeListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_);
            return cb_removeListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_;
        }

        /// <summary>
        /// Mirrors the add path: the Java listener is mapped to its managed form and handed to the
        /// virtual RemoveListener.
        /// </summary>
        static void n_RemoveListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InAppMessageManager.IListener p0 = global::Java.Lang.Object.GetObject<InAppMessageManager.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveListener (p0);
        }
        static IntPtr id_removeListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_;
        /// <summary>
        /// There are three showPendingMessage overloads, each with its own delegate cache, callback
        /// and method ID keyed by its JNI signature, because JNI tells overloads apart by signature
        /// rather than by name.
        /// </summary>
        static Delegate cb_showPendingMessage_Landroid_app_Activity_;

        static Delegate GetShowPendingMessage_Landroid_app_Activity_Handler ()
        {
            if (cb_showPendingMessage_Landroid_app_Activity_ == null)
                cb_showPendingMessage_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShowPendingMessage_Landroid_app_Activity_);
            return cb_showPendingMessage_Landroid_app_Activity_;
        }

        /// <summary>
        /// Wraps the Activity without ownership for the length of the call and returns whatever
        /// boolean the managed ShowPendingMessage produces.
        /// </summary>
        static bool n_ShowPendingMessage_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ShowPendingMessage (p0);
            return __ret;
        }
        
        static Delegate cb_showPendingMessage_Landroid_app_Activity_I;

        static Delegate GetShowPendingMessage_Landroid_app_Activity_IHandler ()
        {
            if (cb_showPendingMessage_Landroid_app_Activity_I == null)
                cb_showPendingMessage_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_ShowPendingMessage_Landroid_app_Activity_I);
            return cb_showPendingMessage_Landroid_app_Activity_I;
        }

        /// <summary>
        /// The extra jint arrives as p1 and is passed unchanged to the two-argument managed
        /// overload.
        /// </summary>
        static bool n_ShowPendingMessage_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ShowPendingMessage (p0, p1);
            return __ret;
        }
        
        static Delegate cb_showPendingMessage_Landroid_app_Activity_III;

        static Delegate GetShowPendingMessage_Landroid_app_Activity_IIIHandler ()
        {
            if (cb_showPendingMessage_Landroid_app_Activity_III == null)
                cb_showPendingMessage_Landroid_app_Activity_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, bool>) n_ShowPendingMessage_Landroid_app_Activity_III);
            return cb_showPendingMessage_Landroid_app_Activity_III;
        }

        /// <summary>
        /// All three ints are forwarded in their original order, with no checking here.
        /// </summary>
        static bool n_ShowPendingMessage_Landroid_app_Activity_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
        {
            InAppMessageManager __this = global::Java.Lang.Object.GetObject<InAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ShowPendingMessage (p0, p1, p2, p3);
            return __ret;
        }
        /// <summary>
        /// Each overload needs a separate ID because GetMethodID must be given the exact signature;
        /// a lookup with the wrong one finds no method.
        /// </summary>
        static IntPtr id_showPendingMessage_Landroid_app_Activity_;
        static IntPtr id_showPendingMessage_Landroid_app_Activity_I;
        static IntPtr id_showPendingMessage_Landroid_app_Activity_III;
        /// <summary>
        /// Static method ID for the parameterless unregisterLifeCycleCallbacks.
        /// </summary>
        static IntPtr id_unregisterLifeCycleCallbacks;
        /// <summary>
        /// Registered with an empty connector, so there is no managed override and no
        /// Java-to-managed callback. The call always runs the Java static method directly on
        /// class_ref.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("unregisterLifeCycleCallbacks", "()V", "")]
        public static void UnregisterLifeCycleCallbacks ()
        {
            if (id_unregisterLifeCycleCallbacks == IntPtr.Zero)
                id_unregisterLifeCycleCallbacks = JNIEnv.GetStaticMethodID (class_ref, "unregisterLifeCycleCallbacks", "()V");
            try {
                JNIEnv.CallStaticVoidMethod (class_ref, id_unregisterLifeCycleCallbacks);
            } finally {
            }
        }
        
        /// <summary>
        /// Creates a new Java object from a PreferenceDataStore. The base call passes a zero handle
        /// so that the Java instance is made here rather than wrapped.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/elnonix/PreferenceDataStore;)V", "")]
        public InAppMessageManager (PreferenceDataStore p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the object is already bound to a Java instance, for example
            // when Java created the peer and the runtime built this wrapper for it. Creating a
            // second Java object must be skipped in that case.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs its own Java peer class, so the instance is created
                // from the subclass type using the same constructor signature. Using the base Java
                // constructor here would give a peer that cannot reach the subclass's overrides.
                if (((object) this).GetType () != typeof (InAppMessageManager)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/elnonix/PreferenceDataStore;)V", new JValue (p0)),
                            JniHandleOwnership.TransferLocalRef);
                    // SetHandle binds the newly allocated object before FinishCreateInstance runs
                    // the Java constructor. This ordering means any callback the constructor makes
                    // can already find this managed wrapper.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/elnonix/PreferenceDataStore;)V", new JValue (p0));
                    return;
                }

                // Direct construction of this exact type uses the cached constructor ID against
                // class_ref.
                if (id_ctor_Lcom_elnonix_PreferenceDataStore_ == IntPtr.Zero)
                    id_ctor_Lcom_elnonix_PreferenceDataStore_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/elnonix/PreferenceDataStore;)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_elnonix_PreferenceDataStore_, new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_elnonix_PreferenceDataStore_, new JValue (p0));
            } finally {
            }
        }

        /// <summary>
        /// Registers a listener with the Java manager. IListener extends IJavaObject because Java
        /// stores the listener's handle, not the managed object. What happens when the same
        /// listener is added twice is decided by the Java implementation.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("addListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V", "GetAddListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_Handler")]
        public virtual void AddListener (InAppMessageManager.IListener p0)
        {
            if (id_addListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ == IntPtr.Zero)
                id_addListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V");
            try {

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V"), new JValue (p0));
            } finally {
            }
        }

        /// <summary>
        /// Unregisters through Java's removeListener, passing the listener's handle. Which
        /// registration is removed is decided on the Java side, not by managed equality.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("removeListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V", "GetRemoveListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_Handler")]
        public virtual void RemoveListener (InAppMessageManager.IListener p0)
        {
            if (id_removeListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ == IntPtr.Zero)
                id_removeListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V");
            try {

                if (((object) this).GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_elnonix_push_iam_InAppMessageManager_Listener_, new JValue (p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lcom/elnonix/push/iam/InAppMessageManager$Listener;)V"), new JValue (p0));
            } finally {
            }
        }

        /// <summary>
        /// Returns Java's boolean result unchanged. The Activity is passed as its Java handle, or
        /// zero for null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("showPendingMessage", "(Landroid/app/Activity;)Z", "GetShowPendingMessage_Landroid_app_Activity_Handler")]
        public virtual bool ShowPendingMessage (global::Android.App.Activity p0)
        {
            if (id_showPendingMessage_Landroid_app_Activity_ == IntPtr.Zero)
                id_showPendingMessage_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "showPendingMessage", "(Landroid/app/Activity;)Z");
            try {

                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_showPendingMessage_Landroid_app_Activity_, new JValue (p0));
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showPendingMessage", "(Landroid/app/Activity;)Z"), new JValue (p0));
            } finally {
            }
        }

        /// <summary>
        /// Adds one int argument to the Java call; its meaning is defined by the Java method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("showPendingMessage", "(Landroid/app/Activity;I)Z", "GetShowPendingMessage_Landroid_app_Activity_IHandler")]
        public virtual bool ShowPendingMessage (global::Android.App.Activity p0, int p1)
        {
            if (id_showPendingMessage_Landroid_app_Activity_I == IntPtr.Zero)
                id_showPendingMessage_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "showPendingMessage", "(Landroid/app/Activity;I)Z");
            try {

                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_showPendingMessage_Landroid_app_Activity_I, new JValue (p0), new JValue (p1));
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showPendingMessage", "(Landroid/app/Activity;I)Z"), new JValue (p0), new JValue (p1));
            } finally {
            }
        }

        /// <summary>
        /// Forwards three ints in the given order; swapping arguments changes which Java parameter
        /// each value reaches.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("showPendingMessage", "(Landroid/app/Activity;III)Z", "GetShowPendingMessage_Landroid_app_Activity_IIIHandler")]
        public virtual bool ShowPendingMessage (global::Android.App.Activity p0, int p1, int p2, int p3)
        {
            if (id_showPendingMessage_Landroid_app_Activity_III == IntPtr.Zero)
                id_showPendingMessage_Landroid_app_Activity_III = JNIEnv.GetMethodID (class_ref, "showPendingMessage", "(Landroid/app/Activity;III)Z");
            try {

                if (((object) this).GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_showPendingMessage_Landroid_app_Activity_III, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showPendingMessage", "(Landroid/app/Activity;III)Z"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
            } finally {
            }
        }

        /// <summary>
        /// Static, so no manager instance is needed; only class_ref and the method ID are resolved
        /// before the call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("registerLifeCycleCallbacks", "(Landroid/app/Application;)V", "")]
        public static void RegisterLifeCycleCallbacks (global::Android.App.Application p0)
        {
            if (id_registerLifeCycleCallbacks_Landroid_app_Application_ == IntPtr.Zero)
                id_registerLifeCycleCallbacks_Landroid_app_Application_ = JNIEnv.GetStaticMethodID (class_ref, "registerLifeCycleCallbacks", "(Landroid/app/Application;)V");
            try {
                JNIEnv.CallStaticVoidMethod (class_ref, id_registerLifeCycleCallbacks_Landroid_app_Application_, new JValue (p0));
            } finally {
            }
        }

        /// <summary>
        /// The first handler subscribed to either event creates one IListenerImplementor and
        /// registers it through AddListener. Later subscriptions to either event reuse that
        /// implementor, so the Java manager sees a single listener for both events.
        /// </summary>
        public event EventHandler<InAppMessageManager.DisplayEventArgs> Display {
            add {
                // AddEventHandler reads weak_implementor_AddListener and builds an implementor
                // with __CreateIListenerImplementor only when the reference is empty or its target
                // has been collected. It then applies the final lambda to attach this handler.
                global::Java.Interop.EventHelper.AddEventHandler<InAppMessageManager.IListener, InAppMessageManager.IListenerImplementor>(
                        ref weak_implementor_AddListener,
                        __CreateIListenerImplementor,
                        AddListener,
                        __h => __h.OnDisplayHandler += value);
            }
            remove {
                // RemoveEventHandler detaches the handler. Once __IsEmpty reports that neither
                // event has a handler, it unregisters the implementor with RemoveListener and
                // clears the weak reference. Unsubscribing from only one event leaves the Java
                // listener registered.
                global::Java.Interop.EventHelper.RemoveEventHandler<InAppMessageManager.IListener, InAppMessageManager.IListenerImplementor>(
                        ref weak_implementor_AddListener,
                        InAppMessageManager.IListenerImplementor.__IsEmpty,
                        RemoveListener,
                        __h => __h.OnDisplayHandler -= value);
            }
        }

        /// <summary>
        /// Shares weak_implementor_AddListener with Display, which is why __IsEmpty has to check
        /// both handler fields before the listener is unregistered.
        /// </summary>
        public event EventHandler<InAppMessageManager.PendingMessageAvailableEventArgs> PendingMessageAvailable {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<InAppMessageManager.IListener, InAppMessageManager.IListenerImplementor>(
                        ref weak_implementor_AddListener,
                        __CreateIListenerImplementor,
                        AddListener,
                        __h => __h.OnPendingMessageAvailableHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<InAppMessageManager.IListener, InAppMessageManager.IListenerImplementor>(
                        ref weak_implementor_AddListener,
                        InAppMessageManager.IListenerImplementor.__IsEmpty,
                        RemoveListener,
                        __h => __h.OnPendingMessageAvailableHandler -= value);
            }
        }

        /// <summary>
        /// Only a weak reference is kept, so this field alone does not keep the implementor alive.
        /// Because both events use this one slot, they share a single registration.
        /// </summary>
        WeakReference weak_implementor_AddListener;

        /// <summary>
        /// Makes the manager itself the sender passed to every Display and PendingMessageAvailable
        /// handler.
        /// </summary>
        private InAppMessageManager.IListenerImplementor __CreateIListenerImplementor ()
        {
            return new InAppMessageManager.IListenerImplementor (this);
        }

        /// <summary>
        /// Wraps a Java object that implements the Listener interface but has no managed
        /// implementation of its own, so managed code can call its methods through JNI.
        /// </summary>
        [global::Android.Runtime.Register ("com/elnonix/push/iam/InAppMessageManager$Listener", DoNotGenerateAcw=true)]
        internal class IListenerInvoker : global::Java.Lang.Object, InAppMessageManager.IListener {
            /// <summary>
            /// Global reference to the wrapped object's concrete Java class. Method IDs are looked
            /// up against it so they match that class.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// java_class_ref is resolved once, when the type is first used, and is read only by
            /// Validate to check instances.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Unbelievably expensive.")]
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/elnonix/push/iam/InAppMessageManager$Listener");

            /// <summary>
            /// Returns the managed object for a handle, reusing an existing wrapper. The transfer
            /// value decides whether the passed reference is adopted.
            /// </summary>
            public static InAppMessageManager.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<InAppMessageManager.IListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor receives the handle. If the Java object does not
            /// implement the Listener interface, an InvalidCastException naming its actual class is
            /// thrown, so no wrapper is built around the wrong type.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.push.iam.InAppMessageManager.Listener"));
                return handle;
            }

            /// <summary>
            /// The local class reference becomes a global one because it must outlive this JNI
            /// frame. The local copy is then freed so it does not occupy the local reference table.
            /// </summary>
            public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Frees the global class reference once and zeroes it, so a second Dispose does not
            /// delete it again. base.Dispose then releases the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Reports the concrete class held in class_ref rather than the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (InAppMessageManager.IListenerInvoker); }
            }

            /// <summary>
            /// An instance field, unlike the manager's static IDs, because each invoker looks the
            /// method up on its own concrete class.
            /// </summary>
            IntPtr id_onDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessageManager.Listener']/method[@name='onDisplay' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.iam.InAppMessageFragment'] and parameter[2][@type='com.elnonix.push.iam.InAppMessage']]"
            [global::Android.Runtime.Register ("onDisplay", "(Lcom/elnonix/push/iam/InAppMessageFragment;Lcom/elnonix/push/iam/InAppMessage;)V", "GetOnDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_Handler")]
            public unsafe void OnDisplay (InAppMessageFragment p0, InAppMessage p1)
            {
                if (id_onDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_ == IntPtr.Zero)
                    id_onDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "onDisplay", "(Lcom/elnonix/push/iam/InAppMessageFragment;Lcom/elnonix/push/iam/InAppMessage;)V");
                // Each argument becomes a new local reference, or zero for null. Both are deleted
                // right after the call so repeated callbacks do not accumulate local references.
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
                IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
                JNIEnv.CallVoidMethod (base.Handle, id_onDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_, new JValue (native_p0), new JValue (native_p1));
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
            /// <summary>
            /// Callback cache named by the Register attribute on OnDisplay, used when Java calls
            /// onDisplay on a listener reached through this path.
            /// </summary>
            static Delegate cb_onDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_;

            static Delegate GetOnDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_Handler ()
            {
                if (cb_onDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_ == null)
                    cb_onDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_);
                return cb_onDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_;
            }

            /// <summary>
            /// Resolves the managed listener for the Java receiver, wraps both arguments without
            /// taking ownership, and calls its OnDisplay. For an IListenerImplementor, this is
            /// where the Display event is raised.
            /// </summary>
            static void n_OnDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                InAppMessageManager.IListener __this = global::Java.Lang.Object.GetObject<InAppMessageManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                InAppMessageFragment p0 = global::Java.Lang.Object.GetObject<InAppMessageFragment> (native_p0, JniHandleOwnership.DoNotTransfer);
                InAppMessage p1 = global::Java.Lang.Object.GetObject<InAppMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnDisplay (p0, p1);
            }

            IntPtr id_onPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push.iam']/class[@name='InAppMessageManager.Listener']/method[@name='onPendingMessageAvailable' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.iam.InAppMessage']]"
            [global::Android.Runtime.Register ("onPendingMessageAvailable", "(Lcom/elnonix/push/iam/InAppMessage;)V", "GetOnPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_Handler")]
            public unsafe void OnPendingMessageAvailable (InAppMessage p0)
            {
                if (id_onPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_ == IntPtr.Zero)
                    id_onPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "onPendingMessageAvailable", "(Lcom/elnonix/push/iam/InAppMessage;)V");
                // Follows the same local-reference handling as OnDisplay, with a single argument.
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
                JNIEnv.CallVoidMethod (base.Handle, id_onPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_, new JValue (native_p0));
                JNIEnv.DeleteLocalRef (native_p0);
            }
            static Delegate cb_onPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_;

            static Delegate GetOnPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_Handler ()
            {
                if (cb_onPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_ == null)
                    cb_onPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_);
                return cb_onPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_;
            }

            /// <summary>
            /// Java-to-managed entry for onPendingMessageAvailable. The message is wrapped without
            /// ownership and passed to the managed listener's method.
            /// </summary>
            static void n_OnPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                InAppMessageManager.IListener __this = global::Java.Lang.Object.GetObject<InAppMessageManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                InAppMessage p0 = global::Java.Lang.Object.GetObject<InAppMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnPendingMessageAvailable (p0);
            }
        }

        // This class was generated by monodroid's class generation pass.
        public class DisplayEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// The fragment and message are stored as received from the listener call and exposed
            /// read-only.
            /// </summary>
            InAppMessageFragment p0;
            InAppMessage p1;

            public DisplayEventArgs (InAppMessageFragment p0, InAppMessage p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            /// <summary>
            /// P0 is the first argument of onDisplay, the fragment.
            /// </summary>
            public InAppMessageFragment P0 {
                get { return this.p0; }
            }

            /// <summary>
            /// P1 is the second argument of onDisplay, the message.
            /// </summary>
            public InAppMessage P1 {
                get { return this.p1; }
            }
        }

        // This class was generated by monodroid's class generation pass.
        public class PendingMessageAvailableEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// The message passed with onPendingMessageAvailable, exposed as P0.
            /// </summary>
            InAppMessage p0;
            public PendingMessageAvailableEventArgs (InAppMessage p0)
            {
                this.p0 = p0;
            }

            public InAppMessage P0 {
                get { return this.p0; }
            }
        }

        // This class was generated by monodroid's class generation pass.
        [global::Android.Runtime.Register ("mono/com/elnonix/push/iam/InAppMessageManager_ListenerImplementor")]
        internal sealed class IListenerImplementor : global::Java.Lang.Object, InAppMessageManager.IListener {
            
            /// <summary>
            /// Reported as the sender to handlers. __CreateIListenerImplementor sets it to the
            /// owning manager.
            /// </summary>
            object sender;
            
            /// <summary>
            /// The Java peer class named in the Register attribute is instantiated with its
            /// no-argument constructor before sender is stored.
            /// </summary>
            public IListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/push/iam/InAppMessageManager_ListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }
            
#pragma warning disable 0169
            /// <summary>
            /// Combined delegate for all Display subscribers. It is changed only by the event
            /// accessors through EventHelper.
            /// </summary>
            public EventHandler<InAppMessageManager.DisplayEventArgs> OnDisplayHandler;
#pragma warning restore 0169
            public void OnDisplay (InAppMessageFragment p0, InAppMessage p1)
            {
                // Copying the field to a local first means a handler removed by another thread
                // between the null check and the call cannot cause a NullReferenceException.
                var __h = OnDisplayHandler;
                if (__h != null)
                    __h (sender, new InAppMessageManager.DisplayEventArgs (p0, p1));
            }
            
#pragma warning disable 0169
            /// <summary>
            /// Combined delegate for PendingMessageAvailable subscribers, kept in the same
            /// implementor as OnDisplayHandler.
            /// </summary>
            public EventHandler<InAppMessageManager.PendingMessageAvailableEventArgs> OnPendingMessageAvailableHandler;
#pragma warning restore 0169
            public void OnPendingMessageAvailable (InAppMessage p0)
            {
                // Uses the same local copy as OnDisplay. With no subscribers, the Java callback is
                // simply ignored.
                var __h = OnPendingMessageAvailableHandler;
                if (__h != null)
                    __h (sender, new InAppMessageManager.PendingMessageAvailableEventArgs (p0));
            }

            /// <summary>
            /// Returns true only when neither event has a handler. RemoveEventHandler relies on
            /// this to decide when to unregister from Java.
            /// </summary>
            internal static bool __IsEmpty (InAppMessageManager.IListenerImplementor value)
            {
                return value.OnDisplayHandler == null && value.OnPendingMessageAvailableHandler == null;
            }
            
        }
        
        /// <summary>
        /// The third Register argument names IListenerInvoker, which the runtime uses to wrap Java
        /// objects that implement this interface without a managed peer.
        /// </summary>
        [global::Android.Runtime.Register ("com/elnonix/push/iam/InAppMessageManager$Listener", "", "Elnonix.Push.Iam.InAppMessageManager/IListenerInvoker")]
        public interface IListener : IJavaObject, IDisposable
        {
            
            /// <summary>
            /// The handler reference names the invoker type and the assembly ElnoNix. Renaming
            /// either one stops the runtime from finding the callback for Java-side calls.
            /// </summary>
            [global::Android.Runtime.Register ("onDisplay", "(Lcom/elnonix/push/iam/InAppMessageFragment;Lcom/elnonix/push/iam/InAppMessage;)V", "GetOnDisplay_Lcom_elnonix_push_iam_InAppMessageFragment_Lcom_elnonix_push_iam_InAppMessage_Handler:Elnonix.Push.Iam.InAppMessageManager/IListenerInvoker, ElnoNix")]
            void OnDisplay (InAppMessageFragment p0, InAppMessage p1);
            
            /// <summary>
            /// As with OnDisplay, the text after the colon names the invoker type and assembly
            /// where the callback factory lives, so moving that factory means updating this string.
            /// </summary>
            [global::Android.Runtime.Register ("onPendingMessageAvailable", "(Lcom/elnonix/push/iam/InAppMessage;)V", "GetOnPendingMessageAvailable_Lcom_elnonix_push_iam_InAppMessage_Handler:Elnonix.Push.Iam.InAppMessageManager/IListenerInvoker, ElnoNix")]
            void OnPendingMessageAvailable (InAppMessage p0);
            
        }
    }
}
