#pragma warning disable 1591

namespace Com.Google.Android.Exoplayer2
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']"
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/android/exoplayer2/Player_EventListenerImplementor")]
	internal sealed class IPlayerEventListenerImplementor : global::Java.Lang.Object, IPlayerEventListener {
		
		/// <summary>
		/// This object is passed as the sender of every forwarded event, so .NET subscribers see
		/// this value and not this Java-side listener. It is set once in the constructor and never
		/// changed.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call passes a JNI local reference with TransferLocalRef, which gives ownership
		/// of that reference to this wrapper. The Java peer is created in two phases.
		/// StartCreateInstance allocates it using the no-argument constructor signature "()V".
		/// </summary>
		public IPlayerEventListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/Player_EventListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			// FinishCreateInstance runs the Java constructor on the handle the base call obtained,
			// so it must follow the base constructor and use the same "()V" signature. The sender
			// is stored only afterwards, so a callback that arrives during construction would
			// forward a null sender.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onLoadingChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public global::System.EventHandler<LoadingChangedEventArgs> OnLoadingChangedHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onLoadingChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public void OnLoadingChanged (bool p0)
		{
			// Copies the delegate to a local before the null test, so a handler removed on another
			// thread between the test and the call cannot cause a NullReferenceException. Every
			// callback below uses the same pattern.
			var __h = OnLoadingChangedHandler;
			if (__h != null)
				__h (sender, new LoadingChangedEventArgs (p0));
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onPlaybackParametersChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.PlaybackParameters']]"
		public global::System.EventHandler<PlaybackParametersChangedEventArgs> OnPlaybackParametersChangedHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onPlaybackParametersChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.PlaybackParameters']]"
		public void OnPlaybackParametersChanged (global::Com.Google.Android.Exoplayer2.PlaybackParameters p0)
		{
			// Nothing here checks the parameters object, so whatever Java passed is forwarded.
			var __h = OnPlaybackParametersChangedHandler;
			if (__h != null)
				__h (sender, new PlaybackParametersChangedEventArgs (p0));
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onPlayerError' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlaybackException']]"
		public global::System.EventHandler<PlayerErrorEventArgs> OnPlayerErrorHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onPlayerError' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlaybackException']]"
		public void OnPlayerError (global::Com.Google.Android.Exoplayer2.ExoPlaybackException p0)
		{
			// The error object is forwarded without being inspected. If no handler is attached,
			// the error is dropped silently.
			var __h = OnPlayerErrorHandler;
			if (__h != null)
				__h (sender, new PlayerErrorEventArgs (p0));
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onPlayerStateChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		public global::System.EventHandler<PlayerStateChangedEventArgs> OnPlayerStateChangedHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onPlayerStateChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		public void OnPlayerStateChanged (bool p0, int p1)
		{
			// Both arguments go into one event args object in their Java order: the boolean first,
			// then the int.
			var __h = OnPlayerStateChangedHandler;
			if (__h != null)
				__h (sender, new PlayerStateChangedEventArgs (p0, p1));
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onPositionDiscontinuity' and count(parameter)=1 and parameter[1][@type='int']]"
		public global::System.EventHandler<PositionDiscontinuityEventArgs> OnPositionDiscontinuityHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onPositionDiscontinuity' and count(parameter)=1 and parameter[1][@type='int']]"
		public void OnPositionDiscontinuity (int p0)
		{
			var __h = OnPositionDiscontinuityHandler;
			if (__h != null)
				__h (sender, new PositionDiscontinuityEventArgs (p0));
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onRepeatModeChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		public global::System.EventHandler<RepeatModeChangedEventArgs> OnRepeatModeChangedHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onRepeatModeChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		public void OnRepeatModeChanged (int p0)
		{
			var __h = OnRepeatModeChangedHandler;
			if (__h != null)
				__h (sender, new RepeatModeChangedEventArgs (p0));
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onSeekProcessed' and count(parameter)=0]"
		public global::System.EventHandler OnSeekProcessedHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onSeekProcessed' and count(parameter)=0]"
		public void OnSeekProcessed ()
		{
			// The Java callback has no arguments, so subscribers get a new empty EventArgs instead
			// of a typed argument class.
			var __h = OnSeekProcessedHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onShuffleModeEnabledChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public global::System.EventHandler<ShuffleModeEnabledChangedEventArgs> OnShuffleModeEnabledChangedHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onShuffleModeEnabledChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public void OnShuffleModeEnabledChanged (bool p0)
		{
			var __h = OnShuffleModeEnabledChangedHandler;
			if (__h != null)
				__h (sender, new ShuffleModeEnabledChangedEventArgs (p0));
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onTimelineChanged' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Timeline'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		public global::System.EventHandler<TimelineChangedEventArgs> OnTimelineChangedHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onTimelineChanged' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Timeline'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		public void OnTimelineChanged (global::Com.Google.Android.Exoplayer2.Timeline p0, global::Java.Lang.Object p1, int p2)
		{
			// All three Java arguments are forwarded unchanged and in order. The wrappers in p0
			// and p1 may be null if Java passes null, since nothing here checks them.
			var __h = OnTimelineChangedHandler;
			if (__h != null)
				__h (sender, new TimelineChangedEventArgs (p0, p1, p2));
		}
		
		#pragma warning restore 0169
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onTracksChanged' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.source.TrackGroupArray'] and parameter[2][@type='com.google.android.exoplayer2.trackselection.TrackSelectionArray']]"
		public global::System.EventHandler<TracksChangedEventArgs> OnTracksChangedHandler;
		
		#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Player.EventListener']/method[@name='onTracksChanged' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.source.TrackGroupArray'] and parameter[2][@type='com.google.android.exoplayer2.trackselection.TrackSelectionArray']]"
		public void OnTracksChanged (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray p1)
		{
			// Both arrays are forwarded as the Java side supplied them, with no copying or checks
			// here.
			var __h = OnTracksChangedHandler;
			if (__h != null)
				__h (sender, new TracksChangedEventArgs (p0, p1));
		}
		
		#pragma warning restore 0169

		/// <summary>
		/// Reports true only when all ten handler fields are null. The check reads the current
		/// fields and stores nothing, so its answer holds only until a handler is next assigned. A
		/// caller can use it to decide whether this listener still has any .NET subscriber. The
		/// method does not check value, so passing null throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IPlayerEventListenerImplementor value)
		{
			// Any new callback handler added to this class must also be added to this chain.
			// Otherwise this check would report the listener as empty while that handler is still
			// attached.
			return value.OnLoadingChangedHandler == null && value.OnPlaybackParametersChangedHandler == null && value.OnPlayerErrorHandler == null && value.OnPlayerStateChangedHandler == null && value.OnPositionDiscontinuityHandler == null && value.OnRepeatModeChangedHandler == null && value.OnSeekProcessedHandler == null && value.OnShuffleModeEnabledChangedHandler == null && value.OnTimelineChangedHandler == null && value.OnTracksChangedHandler == null;
		}
	}
}
#pragma warning restore 1591
