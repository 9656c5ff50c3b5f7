/*
 * A deprecated alias registered to the same Java type as AudioProcessor; its private constructor
 * means no outside code can create it or derive from it.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio
{
    [Register("com/google/android/exoplayer2/audio/AudioProcessor", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'AudioProcessor' type. This type will be removed in a future release.")]
    public abstract class AudioProcessorConsts : AudioProcessor
    {

        AudioProcessorConsts() : base() { }
    }
}
