/*
 * Declares the C# side of Player$VideoComponent, reached through IPlayer.VideoComponent. It
 * exposes a settable scaling mode, video listener registration, and set and clear calls for each
 * kind of render target: Surface, SurfaceHolder, SurfaceView and TextureView. Every setX method
 * takes the same Android view type as its clearX partner. The parameterless ClearVideoSurface
 * needs no target to be passed. Java overloads of clearVideoSurface are told apart by JNI
 * signature alone. Each member's connector names a handler on the video-component invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player$VideoComponent", "", "Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker")]
	public interface IPlayerVideoComponent : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The scaling mode is a raw int in both directions, through getVideoScalingMode "()I" and
		/// setVideoScalingMode "(I)V".
		/// </summary>
		int VideoScalingMode {
			[Register ("getVideoScalingMode", "()I", "GetGetVideoScalingModeHandler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")] get;
			[Register ("setVideoScalingMode", "(I)V", "GetSetVideoScalingMode_IHandler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")] set;
		}

		/// <summary>
		/// Takes the same IVideoListener type as RemoveVideoListener, so a listener added here is
		/// detached by passing it back there.
		/// </summary>
		[Register ("addVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V", "GetAddVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void AddVideoListener (global::Com.Google.Android.Exoplayer2.Video.IVideoListener p0);

		/// <summary>
		/// Two overloads share the Java name clearVideoSurface. "()V" takes nothing, while the one
		/// below takes a specific Surface.
		/// </summary>
		[Register ("clearVideoSurface", "()V", "GetClearVideoSurfaceHandler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void ClearVideoSurface ();

		[Register ("clearVideoSurface", "(Landroid/view/Surface;)V", "GetClearVideoSurface_Landroid_view_Surface_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void ClearVideoSurface (global::Android.Views.Surface p0);

		/// <summary>
		/// SurfaceHolder is a Java interface, so it binds to the C# ISurfaceHolder interface rather
		/// than a class.
		/// </summary>
		[Register ("clearVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "GetClearVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void ClearVideoSurfaceHolder (global::Android.Views.ISurfaceHolder p0);

		[Register ("clearVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "GetClearVideoSurfaceView_Landroid_view_SurfaceView_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void ClearVideoSurfaceView (global::Android.Views.SurfaceView p0);

		[Register ("clearVideoTextureView", "(Landroid/view/TextureView;)V", "GetClearVideoTextureView_Landroid_view_TextureView_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void ClearVideoTextureView (global::Android.Views.TextureView p0);

		[Register ("removeVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V", "GetRemoveVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void RemoveVideoListener (global::Com.Google.Android.Exoplayer2.Video.IVideoListener p0);

		/// <summary>
		/// The Surface, SurfaceHolder, SurfaceView and TextureView setters each have a clear
		/// partner above that takes the same type.
		/// </summary>
		[Register ("setVideoSurface", "(Landroid/view/Surface;)V", "GetSetVideoSurface_Landroid_view_Surface_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void SetVideoSurface (global::Android.Views.Surface p0);

		[Register ("setVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "GetSetVideoSurfaceHolder_Landroid_view_SurfaceHolder_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void SetVideoSurfaceHolder (global::Android.Views.ISurfaceHolder p0);

		[Register ("setVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "GetSetVideoSurfaceView_Landroid_view_SurfaceView_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void SetVideoSurfaceView (global::Android.Views.SurfaceView p0);

		[Register ("setVideoTextureView", "(Landroid/view/TextureView;)V", "GetSetVideoTextureView_Landroid_view_TextureView_Handler:Com.Google.Android.Exoplayer2.IPlayerVideoComponentInvoker, Amazon.Exoplayer.Core")]
		void SetVideoTextureView (global::Android.Views.TextureView p0);

	}
}
