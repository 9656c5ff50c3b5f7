/*
 * Exposes the player's video callbacks as .NET events and lets managed code call Java video
 * listeners. Adding a handler to VideoSizeChanged or RenderedFirstFrame goes through EventHelper.
 * EventHelper keeps one listener implementor in weak_implementor_AddVideoListener and registers it
 * with AddVideoListener when it is created. The nested invoker runs the other way: it wraps a Java
 * listener handle, checks its type, forwards both callbacks over JNI, and its static n_ methods
 * carry calls from Java into a managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	public partial class SimpleExoPlayer : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IExoPlayer, global::Com.Google.Android.Exoplayer2.IPlayerTextComponent, global::Com.Google.Android.Exoplayer2.IPlayerVideoComponent, global::Com.Google.Android.Exoplayer2.IPlayer {
		/// <summary>
		/// Both events share one implementor and weak field, so each add or remove only changes one
		/// delegate on that implementor rather than creating a second Java listener.
		/// </summary>
		public event EventHandler<Com.Google.Android.Exoplayer2.Video.VideoSizeChangedEventArgs> VideoSizeChanged {
			add { global::Java.Interop.EventHelper.AddEventHandler<Com.Google.Android.Exoplayer2.Video.IVideoListener, Com.Google.Android.Exoplayer2.Video.IVideoListenerImplementor> (ref weak_implementor_AddVideoListener, __CreateIVideoListenerImplementor, AddVideoListener, (__h) => __h.OnVideoSizeChangedHandler += value); }
			// __IsEmpty is checked after the handler is removed, and RemoveVideoListener runs only
			// when no handlers remain, so the listener stays registered while the other event
			// still has subscribers.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<Com.Google.Android.Exoplayer2.Video.IVideoListener, Com.Google.Android.Exoplayer2.Video.IVideoListenerImplementor> (ref weak_implementor_AddVideoListener, global::Com.Google.Android.Exoplayer2.Video.IVideoListenerImplementor.__IsEmpty, RemoveVideoListener, (__h) => __h.OnVideoSizeChangedHandler -= value); }
		}

		public event EventHandler RenderedFirstFrame {
			add { global::Java.Interop.EventHelper.AddEventHandler<Com.Google.Android.Exoplayer2.Video.IVideoListener, Com.Google.Android.Exoplayer2.Video.IVideoListenerImplementor> (ref weak_implementor_AddVideoListener, __CreateIVideoListenerImplementor, AddVideoListener, (__h) => __h.OnRenderedFirstFrameHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<Com.Google.Android.Exoplayer2.Video.IVideoListener, Com.Google.Android.Exoplayer2.Video.IVideoListenerImplementor> (ref weak_implementor_AddVideoListener, global::Com.Google.Android.Exoplayer2.Video.IVideoListenerImplementor.__IsEmpty, RemoveVideoListener, (__h) => __h.OnRenderedFirstFrameHandler -= value); }
		}

		/// <summary>
		/// EventHelper calls this factory only when it holds no live implementor, and the new
		/// implementor is given this player.
		/// </summary>
		Com.Google.Android.Exoplayer2.Video.IVideoListenerImplementor __CreateIVideoListenerImplementor ()
		{
			return new global::Com.Google.Android.Exoplayer2.Video.IVideoListenerImplementor (this);
		}

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/SimpleExoPlayer$VideoListener", DoNotGenerateAcw=true)]
		internal class IVideoListenerInvoker : global::Java.Lang.Object, SimpleExoPlayer.IVideoListener, global::Com.Google.Android.Exoplayer2.Video.IVideoListener {

			/// <summary>
			/// The class is looked up once for the type, and Validate tests every incoming handle
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/SimpleExoPlayer$VideoListener");

			/// <summary>
			/// This is a global reference to the wrapped object's own class, used to resolve method
			/// IDs. It is owned by this instance and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SimpleExoPlayer.IVideoListenerInvoker); }
			}

			public static SimpleExoPlayer.IVideoListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<SimpleExoPlayer.IVideoListener> (handle, transfer);
			}

			/// <summary>
			/// Validate runs before the base constructor takes the handle, so a handle of the wrong
			/// Java type throws InvalidCastException instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.SimpleExoPlayer.VideoListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The field is zeroed after deletion, so a second Dispose does not delete the same
				// reference again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVideoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives the current JNI frame, and then the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onRenderedFirstFrame;
			static Delegate GetOnRenderedFirstFrameHandler ()
			{
				if (cb_onRenderedFirstFrame == null)
					cb_onRenderedFirstFrame = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderedFirstFrame);
				return cb_onRenderedFirstFrame;
			}

			/// <summary>
			/// Java calls into a managed listener arrive here. The managed object is found for the
			/// handle without taking ownership of the reference, and its OnRenderedFirstFrame is
			/// invoked.
			/// </summary>
			static void n_OnRenderedFirstFrame (IntPtr jnienv, IntPtr native__this)
			{
				SimpleExoPlayer.IVideoListener __this = global::Java.Lang.Object.GetObject<SimpleExoPlayer.IVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				((global::Com.Google.Android.Exoplayer2.Video.IVideoListener) __this).OnRenderedFirstFrame ();
			}

			IntPtr id_onRenderedFirstFrame;
			public void OnRenderedFirstFrame ()
			{
				// The method ID is resolved against class_ref on the first call and reused
				// afterwards.
				if (id_onRenderedFirstFrame == IntPtr.Zero)
					id_onRenderedFirstFrame = JNIEnv.GetMethodID (class_ref, "onRenderedFirstFrame", "()V");
				JNIEnv.CallVoidMethod (this.Handle, id_onRenderedFirstFrame);
			}

			static Delegate cb_onVideoSizeChanged_IIIF;
			static Delegate GetOnVideoSizeChanged_IIIFHandler ()
			{
				if (cb_onVideoSizeChanged_IIIF == null)
					cb_onVideoSizeChanged_IIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, float>) n_OnVideoSizeChanged_IIIF);
				return cb_onVideoSizeChanged_IIIF;
			}

			static void n_OnVideoSizeChanged_IIIF (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, float p3)
			{
				SimpleExoPlayer.IVideoListener __this = global::Java.Lang.Object.GetObject<SimpleExoPlayer.IVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				((global::Com.Google.Android.Exoplayer2.Video.IVideoListener) __this).OnVideoSizeChanged (p0, p1, p2, p3);
			}

			IntPtr id_onVideoSizeChanged_IIIF;
			public unsafe void OnVideoSizeChanged (int p0, int p1, int p2, float p3)
			{
				if (id_onVideoSizeChanged_IIIF == IntPtr.Zero)
					id_onVideoSizeChanged_IIIF = JNIEnv.GetMethodID (class_ref, "onVideoSizeChanged", "(IIIF)V");
				// The four slots follow the (IIIF)V signature order: three ints, then the float.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (this.Handle, id_onVideoSizeChanged_IIIF, __args);
			}
		}

		/// <summary>
		/// Each constant is registered under its Java field name. Only the four STATE_ values are
		/// marked obsolete.
		/// </summary>
		public static class InterfaceConsts {

			[Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("STATE_BUFFERING")]
			public const int StateBuffering = 2;
			[global::Android.Runtime.Register ("STATE_ENDED")]
			[Obsolete ("deprecated")]
			public const int StateEnded = 4;
			[Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("STATE_IDLE")]
			public const int StateIdle = 1;
			[global::Android.Runtime.Register ("STATE_READY")]
			[Obsolete ("deprecated")]
			public const int StateReady = 3;

			[global::Android.Runtime.Register ("DISCONTINUITY_REASON_AD_INSERTION")]
			public const int DiscontinuityReasonAdInsertion = 3;
			[global::Android.Runtime.Register ("DISCONTINUITY_REASON_INTERNAL")]
			public const int DiscontinuityReasonInternal = 4;
			[global::Android.Runtime.Register ("DISCONTINUITY_REASON_PERIOD_TRANSITION")]
			public const int DiscontinuityReasonPeriodTransition = 0;
			[global::Android.Runtime.Register ("DISCONTINUITY_REASON_SEEK")]
			public const int DiscontinuityReasonSeek = 1;
			[global::Android.Runtime.Register ("DISCONTINUITY_REASON_SEEK_ADJUSTMENT")]
			public const int DiscontinuityReasonSeekAdjustment = 2;

			[global::Android.Runtime.Register ("REPEAT_MODE_ALL")]
			public const int RepeatModeAll = 2;
			[global::Android.Runtime.Register ("REPEAT_MODE_OFF")]
			public const int RepeatModeOff = 0;
			[global::Android.Runtime.Register ("REPEAT_MODE_ONE")]
			public const int RepeatModeOne = 1;

			[global::Android.Runtime.Register ("TIMELINE_CHANGE_REASON_DYNAMIC")]
			public const int TimelineChangeReasonDynamic = 2;
			[global::Android.Runtime.Register ("TIMELINE_CHANGE_REASON_PREPARED")]
			public const int TimelineChangeReasonPrepared = 0;
			[global::Android.Runtime.Register ("TIMELINE_CHANGE_REASON_RESET")]
			public const int TimelineChangeReasonReset = 1;
		}
	}
}
