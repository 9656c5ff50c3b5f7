/*
 * Binds a group of Java DRM interfaces: a session manager that acquires and releases sessions, a
 * media-crypto object, and a media-DRM object with session, key, provisioning and property calls,
 * along with the request, key-status and listener types those calls return or accept. Generic Java
 * types keep their ExoMediaCrypto bound only through JavaTypeParameters, and members use erased or
 * mapped types. Java collections in the descriptors appear as .NET IDictionary and IList, and Java
 * byte arrays appear as byte[].
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Drm
{
	/// <summary>
	/// In Java, T is bounded by ExoMediaCrypto, but this C# interface is not generic, so the bound
	/// survives only as metadata.
	/// </summary>
	[Register ("com/google/android/exoplayer2/drm/DrmSessionManager", "", "Com.Google.Android.Exoplayer2.Drm.IDrmSessionManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.google.android.exoplayer2.drm.ExoMediaCrypto" })]
	public interface IDrmSessionManager : IJavaObject, IDisposable
	{
		// The descriptor takes an android.os.Looper and a DrmInitData and returns a Java
		// DrmSession, which the binding exposes as IDrmSession.
		[Register ("acquireSession", "(Landroid/os/Looper;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/drm/DrmSession;", "GetAcquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionManagerInvoker, Amazon.Exoplayer.Core")]
		IDrmSession AcquireSession (Looper p0, DrmInitData p1);

		[Register ("canAcquireSession", "(Lcom/google/android/exoplayer2/drm/DrmInitData;)Z", "GetCanAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionManagerInvoker, Amazon.Exoplayer.Core")]
		bool CanAcquireSession (DrmInitData p0);

		// ReleaseSession takes the same IDrmSession type that AcquireSession returns.
		[Register ("releaseSession", "(Lcom/google/android/exoplayer2/drm/DrmSession;)V", "GetReleaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionManagerInvoker, Amazon.Exoplayer.Core")]
		void ReleaseSession (IDrmSession p0);
	}

	/// <summary>
	/// A non-generic binding whose single method takes a Java String, marshaled from a .NET string.
	/// </summary>
	[Register ("com/google/android/exoplayer2/drm/ExoMediaCrypto", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaCryptoInvoker")]
	public interface IExoMediaCrypto : IJavaObject, IDisposable
	{
		[Register ("requiresSecureDecoderComponent", "(Ljava/lang/String;)Z", "GetRequiresSecureDecoderComponent_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaCryptoInvoker, Amazon.Exoplayer.Core")]
		bool RequiresSecureDecoderComponent (string p0);
	}

	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.google.android.exoplayer2.drm.ExoMediaCrypto" })]
	public interface IExoMediaDrm : IJavaObject, IDisposable
	{
		// ProvisionRequest is a getter-only property mapped from getProvisionRequest, and it
		// returns the nested ProvisionRequest interface bound at the end of this file.
		IExoMediaDrmProvisionRequest ProvisionRequest { [Register ("getProvisionRequest", "()Lcom/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest;", "GetGetProvisionRequestHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")] get; }

		[Register ("closeSession", "([B)V", "GetCloseSession_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		void CloseSession (byte[] p0);

		// The descriptor returns ExoMediaCrypto, but the C# type is Java.Lang.Object, the erased
		// form of T; a caller that needs IExoMediaCrypto members must convert the returned object
		// first.
		[Register ("createMediaCrypto", "([B)Lcom/google/android/exoplayer2/drm/ExoMediaCrypto;", "GetCreateMediaCrypto_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		Java.Lang.Object CreateMediaCrypto (byte[] p0);

		// Descriptor ([B[BLjava/lang/String;ILjava/util/HashMap;) lists two byte arrays, a string,
		// an int and a HashMap, in that order. The map parameter is exposed as IDictionary<string,
		// string>, so the binding converts between the two types.
		[Register ("getKeyRequest", "([B[BLjava/lang/String;ILjava/util/HashMap;)Lcom/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest;", "GetGetKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
        IExoMediaDrmKeyRequest GetKeyRequest (byte[] p0, byte[] p1, string p2, int p3, global::System.Collections.Generic.IDictionary<string, string> p4);

        [Register ("getPropertyByteArray", "(Ljava/lang/String;)[B", "GetGetPropertyByteArray_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		byte[] GetPropertyByteArray (string p0);

		[Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPropertyString_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		string GetPropertyString (string p0);

		[Register ("openSession", "()[B", "GetOpenSessionHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		byte[] OpenSession ();

		// Descriptor ([B[B)[B takes two byte arrays and returns one byte array.
		[Register ("provideKeyResponse", "([B[B)[B", "GetProvideKeyResponse_arrayBarrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		byte[] ProvideKeyResponse (byte[] p0, byte[] p1);

		[Register ("provideProvisionResponse", "([B)V", "GetProvideProvisionResponse_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		void ProvideProvisionResponse (byte[] p0);

        // The Java method returns java.util.Map, which the binding presents as IDictionary<string,
        // string>.
        [Register ("queryKeyStatus", "([B)Ljava/util/Map;", "GetQueryKeyStatus_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
        global::System.Collections.Generic.IDictionary<string, string> QueryKeyStatus (byte[] p0);

		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		void Release ();

		[Register ("restoreKeys", "([B[B)V", "GetRestoreKeys_arrayBarrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		void RestoreKeys (byte[] p0, byte[] p1);

		// Both setters take listener interfaces bound later in this file; a managed implementation
		// is handed to Java through the Register connectors on those interfaces.
		[Register ("setOnEventListener", "(Lcom/google/android/exoplayer2/drm/ExoMediaDrm$OnEventListener;)V", "GetSetOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		void SetOnEventListener (IExoMediaDrmOnEventListener p0);

		[Register ("setOnKeyStatusChangeListener", "(Lcom/google/android/exoplayer2/drm/ExoMediaDrm$OnKeyStatusChangeListener;)V", "GetSetOnKeyStatusChangeListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnKeyStatusChangeListener_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		void SetOnKeyStatusChangeListener (IExoMediaDrmOnKeyStatusChangeListener p0);

		// Property access comes in string and byte-array pairs, each keyed by a string name;
		// GetPropertyByteArray and GetPropertyString are the matching getters.
		[Register ("setPropertyByteArray", "(Ljava/lang/String;[B)V", "GetSetPropertyByteArray_Ljava_lang_String_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		void SetPropertyByteArray (string p0, byte[] p1);

		[Register ("setPropertyString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetPropertyString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, Amazon.Exoplayer.Core")]
		void SetPropertyString (string p0, string p1);
	}

	/// <summary>
	/// The nested Java type ExoMediaDrm$KeyRequest is flattened into a top-level C# interface; the
	/// $ in the Register name marks the nesting.
	/// </summary>
	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequestInvoker")]
	public interface IExoMediaDrmKeyRequest : IJavaObject, IDisposable
	{
		string DefaultUrl { [Register ("getDefaultUrl", "()Ljava/lang/String;", "GetGetDefaultUrlHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequestInvoker, Amazon.Exoplayer.Core")] get; }

		/// <summary>
		/// getData is bound as a method, while getDefaultUrl becomes the DefaultUrl property.
		/// </summary>
		[Register ("getData", "()[B", "GetGetDataHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequestInvoker, Amazon.Exoplayer.Core")]
		byte[] GetData ();
	}

	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$KeyStatus", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyStatusInvoker")]
	public interface IExoMediaDrmKeyStatus : IJavaObject, IDisposable
	{
		int StatusCode { [Register ("getStatusCode", "()I", "GetGetStatusCodeHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyStatusInvoker, Amazon.Exoplayer.Core")] get; }

		[Register ("getKeyId", "()[B", "GetGetKeyIdHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyStatusInvoker, Amazon.Exoplayer.Core")]
		byte[] GetKeyId ();
	}

	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$OnEventListener", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnEventListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.google.android.exoplayer2.drm.ExoMediaCrypto" })]
	public interface IExoMediaDrmOnEventListener : IJavaObject, IDisposable
	{
		// After the ExoMediaDrm argument, the descriptor lists a byte array, two ints and another
		// byte array, which map to p1, p2, p3 and p4 in that order.
		[Register ("onEvent", "(Lcom/google/android/exoplayer2/drm/ExoMediaDrm;[BII[B)V", "GetOnEvent_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_arrayBIIarrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnEventListenerInvoker, Amazon.Exoplayer.Core")]
		void OnEvent (IExoMediaDrm p0, byte[] p1, int p2, int p3, byte[] p4);
	}

	/// <summary>
	/// Like the event listener, this is generic over T with the ExoMediaCrypto bound, but its
	/// callback's first parameter uses the non-generic IExoMediaDrm.
	/// </summary>
	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$OnKeyStatusChangeListener", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnKeyStatusChangeListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T extends com.google.android.exoplayer2.drm.ExoMediaCrypto" })]
	public interface IExoMediaDrmOnKeyStatusChangeListener : IJavaObject, IDisposable
	{
		// The Java List of key statuses arrives as IList<IExoMediaDrmKeyStatus>, and the trailing
		// Z in the descriptor maps to the bool p3.
		[Register ("onKeyStatusChange", "(Lcom/google/android/exoplayer2/drm/ExoMediaDrm;[BLjava/util/List;Z)V", "GetOnKeyStatusChange_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_arrayBLjava_util_List_ZHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnKeyStatusChangeListenerInvoker, Amazon.Exoplayer.Core")]
		void OnKeyStatusChange (IExoMediaDrm p0, byte[] p1, IList<IExoMediaDrmKeyStatus> p2, bool p3);
	}

	/// <summary>
	/// Same shape as IExoMediaDrmKeyRequest, with a DefaultUrl property and a GetData method, but
	/// bound to the separate nested ProvisionRequest type with its own invoker.
	/// </summary>
	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmProvisionRequestInvoker")]
	public interface IExoMediaDrmProvisionRequest : IJavaObject, IDisposable
	{

		string DefaultUrl { [Register ("getDefaultUrl", "()Ljava/lang/String;", "GetGetDefaultUrlHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmProvisionRequestInvoker, Amazon.Exoplayer.Core")] get; }

		[Register ("getData", "()[B", "GetGetDataHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmProvisionRequestInvoker, Amazon.Exoplayer.Core")]
		byte[] GetData ();
	}
}
