/*
 * Exposes a Java enum of SDK error values to C# through JNI, with one static property per enum
 * constant plus ValueOf and Values. Every property and both methods reach the Java class through
 * class_ref, which looks the class up once and keeps the handle in java_class_handle. Each
 * property keeps its own static field ID, fetched with GetStaticFieldID on first use and reused
 * while it is nonzero, and then reads or writes the Java static field with that ID. Java objects
 * returned over JNI arrive as local references and go to GetObject or GetArray with
 * TransferLocalRef, so the wrapper takes ownership of them. References this code creates itself,
 * for setter values and the ValueOf string, are deleted right after the JNI call that uses them.
 */
using System;
using Android.Runtime;

namespace Com.Evnera.Calrodex.Sdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evnera.calrodex.sdk']/class[@name='CalroDexError']"
    [global::Android.Runtime.Register ("com/evnera/calrodex/sdk/CalroDexError", DoNotGenerateAcw=true)]
    public sealed class CalroDexError : global::Java.Lang.Enum {

        /// <summary>
        /// Cached JNI field ID for the Java static field ACTIVITY_PARAMETER_IS_NULL, where
        /// IntPtr.Zero means it has not been looked up yet. One lookup serves every later get and
        /// set, because a field ID stays usable for as long as its class is loaded.
        /// </summary>
        static IntPtr ACTIVITY_PARAMETER_IS_NULL_jfieldId;

        [global::Android.Runtime.Register ("ACTIVITY_PARAMETER_IS_NULL")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError ActivityParameterIsNull {
            // Returns a managed wrapper for whatever the Java field holds at the moment of the
            // read, since nothing but the field ID is kept on the managed side.
            get {
                // The zero check is not locked, so two threads reading at once may both call
                // GetStaticFieldID and both store the ID. The name and the type signature passed
                // in must match the Java field exactly, or the lookup fails on this first access.
                if (ACTIVITY_PARAMETER_IS_NULL_jfieldId == IntPtr.Zero)
                    ACTIVITY_PARAMETER_IS_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_PARAMETER_IS_NULL", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                // GetStaticObjectField returns a new local reference to the constant, or
                // IntPtr.Zero when the Java field holds null.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_PARAMETER_IS_NULL_jfieldId);
                // TransferLocalRef hands the local reference to GetObject, which releases it once
                // the wrapper is bound. Deleting __ret here as well would release it twice.
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Uses the same lazy field-ID lookup as the getter, so whichever accessor runs first
            // does the lookup and the other reuses it.
            set {
                if (ACTIVITY_PARAMETER_IS_NULL_jfieldId == IntPtr.Zero)
                    ACTIVITY_PARAMETER_IS_NULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_PARAMETER_IS_NULL", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                // ToLocalJniHandle makes a fresh local reference to the Java object behind value,
                // and gives IntPtr.Zero for a null value.
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                // The JVM keeps its own reference to whatever is stored in the field, so the field
                // does not depend on __value staying alive.
                JNIEnv.SetStaticField (class_ref, ACTIVITY_PARAMETER_IS_NULL_jfieldId, __value);
                // The setter owns this local reference, so it deletes it once the field holds the
                // value. Without this step, repeated sets within one native frame would pile up
                // local references until that frame returns.
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// Field ID for AD_IS_ALREADY_ON_SCREEN. Each constant needs its own ID because JNI field
        /// IDs are per field, so this one cannot be shared with the others.
        /// </summary>
        static IntPtr AD_IS_ALREADY_ON_SCREEN_jfieldId;

        [global::Android.Runtime.Register ("AD_IS_ALREADY_ON_SCREEN")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError AdIsAlreadyOnScreen {
            get {
                if (AD_IS_ALREADY_ON_SCREEN_jfieldId == IntPtr.Zero)
                    AD_IS_ALREADY_ON_SCREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_IS_ALREADY_ON_SCREEN", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                // The getter reads the Java field on every access, so a value written through the
                // setter is what later reads return.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AD_IS_ALREADY_ON_SCREEN_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Setting this property changes what every later read of AdIsAlreadyOnScreen returns,
            // because no managed copy of the constant is kept.
            set {
                if (AD_IS_ALREADY_ON_SCREEN_jfieldId == IntPtr.Zero)
                    AD_IS_ALREADY_ON_SCREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD_IS_ALREADY_ON_SCREEN", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, AD_IS_ALREADY_ON_SCREEN_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// Example: ValueOf("CONFIG_EXPIRED") and this property resolve to the same Java constant
        /// while the field still holds it. The C# name "ConfigExpired" is not accepted by ValueOf.
        /// </summary>
        static IntPtr CONFIG_EXPIRED_jfieldId;

        [global::Android.Runtime.Register ("CONFIG_EXPIRED")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError ConfigExpired {
            get {
                if (CONFIG_EXPIRED_jfieldId == IntPtr.Zero)
                    CONFIG_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_EXPIRED", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIG_EXPIRED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (CONFIG_EXPIRED_jfieldId == IntPtr.Zero)
                    CONFIG_EXPIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_EXPIRED", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, CONFIG_EXPIRED_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// The string given to GetStaticFieldID is the Java constant name, not the C# property
        /// name. Renaming the property leaves the lookup intact, but changing the string breaks it.
        /// </summary>
        static IntPtr CONFIG_NOT_READY_jfieldId;

        [global::Android.Runtime.Register ("CONFIG_NOT_READY")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError ConfigNotReady {
            get {
                if (CONFIG_NOT_READY_jfieldId == IntPtr.Zero)
                    CONFIG_NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_NOT_READY", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIG_NOT_READY_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (CONFIG_NOT_READY_jfieldId == IntPtr.Zero)
                    CONFIG_NOT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_NOT_READY", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, CONFIG_NOT_READY_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// If the lookup throws, the assignment never happens and this stays IntPtr.Zero, so the
        /// next access tries the lookup again.
        /// </summary>
        static IntPtr FORBIDDEN_RECEIVED_FROM_NETWORK_jfieldId;

        [global::Android.Runtime.Register ("FORBIDDEN_RECEIVED_FROM_NETWORK")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError ForbiddenReceivedFromNetwork {
            get {
                if (FORBIDDEN_RECEIVED_FROM_NETWORK_jfieldId == IntPtr.Zero)
                    FORBIDDEN_RECEIVED_FROM_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORBIDDEN_RECEIVED_FROM_NETWORK", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FORBIDDEN_RECEIVED_FROM_NETWORK_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FORBIDDEN_RECEIVED_FROM_NETWORK_jfieldId == IntPtr.Zero)
                    FORBIDDEN_RECEIVED_FROM_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORBIDDEN_RECEIVED_FROM_NETWORK", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FORBIDDEN_RECEIVED_FROM_NETWORK_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        static IntPtr INVALID_PUBLISHER_KEY_jfieldId;

        [global::Android.Runtime.Register ("INVALID_PUBLISHER_KEY")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError InvalidPublisherKey {
            get {
                if (INVALID_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
                    INVALID_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PUBLISHER_KEY", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_PUBLISHER_KEY_jfieldId);
                // GetObject returns null when __ret is IntPtr.Zero, so a caller comparing against
                // this property gets null if the Java field has been set to null.
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (INVALID_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
                    INVALID_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_PUBLISHER_KEY", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, INVALID_PUBLISHER_KEY_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// Same lazy field-ID caching, keyed to MISSING_CALRODEX_ACTIVITY_IN_MANIFEST.
        /// </summary>
        static IntPtr MISSING_CALRODEX_ACTIVITY_IN_MANIFEST_jfieldId;

        /// <summary>
        /// The Register name is the Java field this property binds to. It matches the string passed
        /// to GetStaticFieldID in both accessors, and all three must change together.
        /// </summary>
        [global::Android.Runtime.Register ("MISSING_CALRODEX_ACTIVITY_IN_MANIFEST")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError MissingCalrodexActivityInManifest {
            get {
                if (MISSING_CALRODEX_ACTIVITY_IN_MANIFEST_jfieldId == IntPtr.Zero)
                    MISSING_CALRODEX_ACTIVITY_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_CALRODEX_ACTIVITY_IN_MANIFEST", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MISSING_CALRODEX_ACTIVITY_IN_MANIFEST_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (MISSING_CALRODEX_ACTIVITY_IN_MANIFEST_jfieldId == IntPtr.Zero)
                    MISSING_CALRODEX_ACTIVITY_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_CALRODEX_ACTIVITY_IN_MANIFEST", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, MISSING_CALRODEX_ACTIVITY_IN_MANIFEST_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        static IntPtr MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId;

        [global::Android.Runtime.Register ("MISSING_INTERNET_PERMISSION_IN_MANIFEST")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError MissingInternetPermissionInManifest {
            get {
                if (MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId == IntPtr.Zero)
                    MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_INTERNET_PERMISSION_IN_MANIFEST", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId == IntPtr.Zero)
                    MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_INTERNET_PERMISSION_IN_MANIFEST", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                // The field now holds the JVM's own reference to the value, which is why the local
                // reference can be deleted on the next line.
                JNIEnv.SetStaticField (class_ref, MISSING_INTERNET_PERMISSION_IN_MANIFEST_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        static IntPtr MISSING_PUBLISHER_KEY_jfieldId;

        [global::Android.Runtime.Register ("MISSING_PUBLISHER_KEY")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError MissingPublisherKey {
            get {
                if (MISSING_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
                    MISSING_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_PUBLISHER_KEY", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                // __ret is released through GetObject rather than DeleteLocalRef, unlike __value
                // in the setter. The getter passes its reference on, while the setter only lends
                // its own for the duration of the call.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MISSING_PUBLISHER_KEY_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (MISSING_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
                    MISSING_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MISSING_PUBLISHER_KEY", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, MISSING_PUBLISHER_KEY_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        static IntPtr NO_MORE_AVAILABLE_ADS_jfieldId;

        [global::Android.Runtime.Register ("NO_MORE_AVAILABLE_ADS")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError NoMoreAvailableAds {
            get {
                if (NO_MORE_AVAILABLE_ADS_jfieldId == IntPtr.Zero)
                    NO_MORE_AVAILABLE_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_ADS", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_MORE_AVAILABLE_ADS_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (NO_MORE_AVAILABLE_ADS_jfieldId == IntPtr.Zero)
                    NO_MORE_AVAILABLE_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_ADS", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, NO_MORE_AVAILABLE_ADS_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// This ID is kept apart from NO_MORE_AVAILABLE_ADS_jfieldId above, and neither lookup
        /// fills in the other.
        /// </summary>
        static IntPtr NO_MORE_AVAILABLE_CACHED_ADS_jfieldId;

        [global::Android.Runtime.Register ("NO_MORE_AVAILABLE_CACHED_ADS")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError NoMoreAvailableCachedAds {
            get {
                if (NO_MORE_AVAILABLE_CACHED_ADS_jfieldId == IntPtr.Zero)
                    NO_MORE_AVAILABLE_CACHED_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_CACHED_ADS", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_MORE_AVAILABLE_CACHED_ADS_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (NO_MORE_AVAILABLE_CACHED_ADS_jfieldId == IntPtr.Zero)
                    NO_MORE_AVAILABLE_CACHED_ADS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_MORE_AVAILABLE_CACHED_ADS", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, NO_MORE_AVAILABLE_CACHED_ADS_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// Each access after the first still costs one JNI field read and one GetObject call,
        /// because only the ID lookup is skipped.
        /// </summary>
        static IntPtr NO_NETWORK_AVAILABLE_jfieldId;

        [global::Android.Runtime.Register ("NO_NETWORK_AVAILABLE")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError NoNetworkAvailable {
            get {
                if (NO_NETWORK_AVAILABLE_jfieldId == IntPtr.Zero)
                    NO_NETWORK_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_NETWORK_AVAILABLE", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_NETWORK_AVAILABLE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (NO_NETWORK_AVAILABLE_jfieldId == IntPtr.Zero)
                    NO_NETWORK_AVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_NETWORK_AVAILABLE", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, NO_NETWORK_AVAILABLE_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        static IntPtr PLACEMENT_BLOCKED_jfieldId;

        [global::Android.Runtime.Register ("PLACEMENT_BLOCKED")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError PlacementBlocked {
            get {
                if (PLACEMENT_BLOCKED_jfieldId == IntPtr.Zero)
                    PLACEMENT_BLOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLACEMENT_BLOCKED", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLACEMENT_BLOCKED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Writing here replaces the object the Java field refers to. Wrappers already returned
            // by earlier reads still refer to the old object.
            set {
                if (PLACEMENT_BLOCKED_jfieldId == IntPtr.Zero)
                    PLACEMENT_BLOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLACEMENT_BLOCKED", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, PLACEMENT_BLOCKED_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        static IntPtr PLATFORM_MISMATCH_PUBLISHER_KEY_jfieldId;

        [global::Android.Runtime.Register ("PLATFORM_MISMATCH_PUBLISHER_KEY")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError PlatformMismatchPublisherKey {
            get {
                // The signature string names this enum's own type, because every constant field is
                // declared with the enum as its type.
                if (PLATFORM_MISMATCH_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
                    PLATFORM_MISMATCH_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLATFORM_MISMATCH_PUBLISHER_KEY", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLATFORM_MISMATCH_PUBLISHER_KEY_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (PLATFORM_MISMATCH_PUBLISHER_KEY_jfieldId == IntPtr.Zero)
                    PLATFORM_MISMATCH_PUBLISHER_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLATFORM_MISMATCH_PUBLISHER_KEY", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, PLATFORM_MISMATCH_PUBLISHER_KEY_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// Field ID for SHOW_AD_CALLS_TOO_CLOSE, filled on first get or set and never cleared
        /// afterwards.
        /// </summary>
        static IntPtr SHOW_AD_CALLS_TOO_CLOSE_jfieldId;

        [global::Android.Runtime.Register ("SHOW_AD_CALLS_TOO_CLOSE")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError ShowAdCallsTooClose {
            get {
                if (SHOW_AD_CALLS_TOO_CLOSE_jfieldId == IntPtr.Zero)
                    SHOW_AD_CALLS_TOO_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_AD_CALLS_TOO_CLOSE", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHOW_AD_CALLS_TOO_CLOSE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (SHOW_AD_CALLS_TOO_CLOSE_jfieldId == IntPtr.Zero)
                    SHOW_AD_CALLS_TOO_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHOW_AD_CALLS_TOO_CLOSE", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, SHOW_AD_CALLS_TOO_CLOSE_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        static IntPtr UNKNOWN_EXCEPTION_RAISED_jfieldId;

        [global::Android.Runtime.Register ("UNKNOWN_EXCEPTION_RAISED")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError UnknownExceptionRaised {
            get {
                // Follows the same lazy lookup and GetObject ownership rules as every other
                // constant in this type.
                if (UNKNOWN_EXCEPTION_RAISED_jfieldId == IntPtr.Zero)
                    UNKNOWN_EXCEPTION_RAISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_EXCEPTION_RAISED", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_EXCEPTION_RAISED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (UNKNOWN_EXCEPTION_RAISED_jfieldId == IntPtr.Zero)
                    UNKNOWN_EXCEPTION_RAISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN_EXCEPTION_RAISED", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, UNKNOWN_EXCEPTION_RAISED_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }

        /// <summary>
        /// This is the last of the constant properties, which run in alphabetical order of their
        /// Java names. Adding a constant needs its own field-ID variable, a Register name, and
        /// matching GetStaticFieldID strings in both accessors.
        /// </summary>
        static IntPtr UNSUPPORTED_ANDROID_SDK_jfieldId;

        [global::Android.Runtime.Register ("UNSUPPORTED_ANDROID_SDK")]
        public static global::Com.Evnera.Calrodex.Sdk.CalroDexError UnsupportedAndroidSdk {
            get {
                if (UNSUPPORTED_ANDROID_SDK_jfieldId == IntPtr.Zero)
                    UNSUPPORTED_ANDROID_SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED_ANDROID_SDK", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNSUPPORTED_ANDROID_SDK_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (UNSUPPORTED_ANDROID_SDK_jfieldId == IntPtr.Zero)
                    UNSUPPORTED_ANDROID_SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED_ANDROID_SDK", "Lcom/evnera/calrodex/sdk/CalroDexError;");
                IntPtr __value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, UNSUPPORTED_ANDROID_SDK_jfieldId, __value);
                JNIEnv.DeleteLocalRef (__value);
            }
        }
        /// <summary>
        /// Holds the class handle that FindClass stores on first use, and is zero until then. Every
        /// JNI call in this type goes through class_ref, so all of them share this one handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // Once java_class_handle is set, FindClass with ref returns that cached handle.
                // Otherwise it looks up the class by its JNI name, written with slashes, and
                // stores the result.
                return JNIEnv.FindClass ("com/evnera/calrodex/sdk/CalroDexError", ref java_class_handle);
            }
        }

        /// <summary>
        /// Wraps an existing Java instance, with transfer telling the base constructor whether it
        /// takes over the reference in javaReference. GetObject and GetArray reach wrappers through
        /// this path, since the constants themselves come only from the Java side.
        /// </summary>
        internal CalroDexError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and the
        /// managed type this wrapper binds. Both point at this enum so that calls resolve against
        /// it.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (CalroDexError); }
        }

        /// <summary>
        /// Cached method ID for the static Java valueOf(String), where zero means it is not yet
        /// looked up.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk']/class[@name='CalroDexError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evnera/calrodex/sdk/CalroDexError;", "")]
        public static unsafe global::Com.Evnera.Calrodex.Sdk.CalroDexError ValueOf (string p0)
        {
            // Looks up the method once using the name and JNI signature, which must match the Java
            // method exactly. The unlocked check may repeat the lookup under concurrent first
            // calls.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/evnera/calrodex/sdk/CalroDexError;");
            // NewString copies p0 into a new Java string held as a local reference. The string
            // must live until the call returns, so it is deleted only after
            // CallStaticObjectMethod.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // valueOf matches names exactly. ValueOf("NO_NETWORK_AVAILABLE") returns that
            // constant, but "NoNetworkAvailable" makes Java throw IllegalArgumentException, which
            // surfaces here as a managed exception before __ret is assigned.
            global::Com.Evnera.Calrodex.Sdk.CalroDexError __ret = global::Java.Lang.Object.GetObject<global::Com.Evnera.Calrodex.Sdk.CalroDexError> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached method ID for the static Java values(), filled on the first call to Values.
        /// </summary>
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evnera.calrodex.sdk']/class[@name='CalroDexError']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/evnera/calrodex/sdk/CalroDexError;", "")]
        public static unsafe global::Com.Evnera.Calrodex.Sdk.CalroDexError[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/evnera/calrodex/sdk/CalroDexError;");
            // Java values() returns a fresh array of the constants in declaration order. GetArray
            // copies it into a managed CalroDexError[] and releases the Java array reference
            // through TransferLocalRef, so changing the returned array affects neither Java nor
            // later calls.
            return (global::Com.Evnera.Calrodex.Sdk.CalroDexError[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evnera.Calrodex.Sdk.CalroDexError));
        }

    }
}
