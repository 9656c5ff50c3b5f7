/*
 * Gives C# code the integer constants of the Java type com/google/android/exoplayer2/Player as
 * compile-time values, grouped as discontinuity reasons, repeat modes, playback states and
 * timeline change reasons. Both classes are registered against that same Java type with
 * DoNotGenerateAcw=true, so no Android callable wrapper is generated for either. The obsolete
 * PlayerConsts adds nothing of its own and only inherits the constants from Player. Values overlap
 * across groups, so 2 means buffering, repeat-all, seek adjustment or a dynamic timeline change
 * depending on which setting is read. States start at 1, while the other three groups start at 0.
 */
namespace Com.Google.Android.Exoplayer2 {
	/// <java-name>
	/// com/google/android/exoplayer2/Player
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player", DoNotGenerateAcw=true)]
	public abstract class Player : global::Java.Lang.Object {

		/// <java-name>
		/// DISCONTINUITY_REASON_AD_INSERTION
		/// </java-name>
		[global::Android.Runtime.Register ("DISCONTINUITY_REASON_AD_INSERTION")]
		public const int DiscontinuityReasonAdInsertion = 3;

		/// <java-name>
		/// DISCONTINUITY_REASON_INTERNAL
		/// </java-name>
		[global::Android.Runtime.Register ("DISCONTINUITY_REASON_INTERNAL")]
		public const int DiscontinuityReasonInternal = 4;

		/// <java-name>
		/// DISCONTINUITY_REASON_PERIOD_TRANSITION
		/// </java-name>
		[global::Android.Runtime.Register ("DISCONTINUITY_REASON_PERIOD_TRANSITION")]
		public const int DiscontinuityReasonPeriodTransition = 0;

		/// <java-name>
		/// DISCONTINUITY_REASON_SEEK
		/// </java-name>
		[global::Android.Runtime.Register ("DISCONTINUITY_REASON_SEEK")]
		public const int DiscontinuityReasonSeek = 1;

		/// <java-name>
		/// DISCONTINUITY_REASON_SEEK_ADJUSTMENT
		/// </java-name>
		[global::Android.Runtime.Register ("DISCONTINUITY_REASON_SEEK_ADJUSTMENT")]
		public const int DiscontinuityReasonSeekAdjustment = 2;

		/// <java-name>
		/// REPEAT_MODE_ALL
		/// </java-name>
		[global::Android.Runtime.Register ("REPEAT_MODE_ALL")]
		public const int RepeatModeAll = 2;

		/// <java-name>
		/// REPEAT_MODE_OFF
		/// </java-name>
		[global::Android.Runtime.Register ("REPEAT_MODE_OFF")]
		public const int RepeatModeOff = 0;

		/// <java-name>
		/// REPEAT_MODE_ONE
		/// </java-name>
		[global::Android.Runtime.Register ("REPEAT_MODE_ONE")]
		public const int RepeatModeOne = 1;

		/// <java-name>
		/// STATE_BUFFERING
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_BUFFERING")]
		public const int StateBuffering = 2;

		/// <java-name>
		/// STATE_ENDED
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_ENDED")]
		public const int StateEnded = 4;

		/// <java-name>
		/// STATE_IDLE
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_IDLE")]
		public const int StateIdle = 1;

		/// <java-name>
		/// STATE_READY
		/// </java-name>
		[global::Android.Runtime.Register ("STATE_READY")]
		public const int StateReady = 3;

		/// <java-name>
		/// TIMELINE_CHANGE_REASON_DYNAMIC
		/// </java-name>
		[global::Android.Runtime.Register ("TIMELINE_CHANGE_REASON_DYNAMIC")]
		public const int TimelineChangeReasonDynamic = 2;

		/// <java-name>
		/// TIMELINE_CHANGE_REASON_PREPARED
		/// </java-name>
		[global::Android.Runtime.Register ("TIMELINE_CHANGE_REASON_PREPARED")]
		public const int TimelineChangeReasonPrepared = 0;

		/// <java-name>
		/// TIMELINE_CHANGE_REASON_RESET
		/// </java-name>
		[global::Android.Runtime.Register ("TIMELINE_CHANGE_REASON_RESET")]
		public const int TimelineChangeReasonReset = 1;

		/// <summary>
		/// Internal, so types outside this assembly cannot derive from Player, and being abstract
		/// it is never created directly; callers reach the constants only through the type name.
		/// </summary>
		internal Player ()
		{
		}
	}

	/// <summary>
	/// Derives from Player so code written against names such as PlayerConsts.StateReady still
	/// compiles, with a warning from the Obsolete attribute.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute (@"Use the 'Player' type. This type will be removed in a future release.")]
	public abstract class PlayerConsts : Player {

		/// <summary>
		/// Private, so no class outside PlayerConsts can derive from it and no instance can be
		/// made; it only chains to Player's internal constructor.
		/// </summary>
		private PlayerConsts () : base ()
		{
		}
	}
}
