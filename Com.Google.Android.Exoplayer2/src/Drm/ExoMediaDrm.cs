using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Drm;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Util;
using Java.Lang;
using Java.Nio;
using Java.Util;

namespace Com.Google.Android.Exoplayer2.Drm
{
    /// <summary>
    /// Binds to the Java type of the same name; DoNotGenerateAcw means no Java callable wrapper is
    /// generated, so these constant values must stay equal to the Java ones.
    /// </summary>
    [Register("com/google/android/exoplayer2/drm/ExoMediaDrm", DoNotGenerateAcw = true)]
    public abstract class ExoMediaDrm : Java.Lang.Object
    {
        /// <summary>
        /// Key type flag for an offline license.
        /// </summary>
        [Register("KEY_TYPE_OFFLINE")]
        public const int KeyTypeOffline = 2;
        /// <summary>
        /// Key type flag for releasing an offline license.
        /// </summary>
        [Register("KEY_TYPE_RELEASE")]
        public const int KeyTypeRelease = 3;
        /// <summary>
        /// Key type flag for a streaming license.
        /// </summary>
        [Register("KEY_TYPE_STREAMING")]
        public const int KeyTypeStreaming = 1;
        /// <summary>
        /// Event raised when the device needs provisioning.
        /// </summary>
        [Register("EVENT_PROVISION_REQUIRED")]
        public const int EventProvisionRequired = 1;

        [Register("EVENT_KEY_REQUIRED")]
        public const int EventKeyRequired = 2;

        /// <summary>
        /// Called when keys have expired.
        /// </summary>
        [Register("EVENT_KEY_EXPIRED")]
        public const int EventKeyExpired = 3;

        /// <summary>
        /// Internal constructor keeps code outside this assembly from deriving from the type.
        /// </summary>
        internal ExoMediaDrm()
        {
        }
    }

    /// <summary>
    /// Compatibility alias registered to the same Java type, so both names expose the same
    /// constants.
    /// </summary>
    [Obsolete("Use the 'ExoMediaDrm' type. This type will be removed in a future release.")]
    [Register("com/google/android/exoplayer2/drm/ExoMediaDrm", DoNotGenerateAcw = true)]
    public abstract class ExoMediaDrmConsts : ExoMediaDrm
    {
        /// <summary>
        /// Private constructor keeps the alias from being instantiated or subclassed.
        /// </summary>
        ExoMediaDrmConsts() { }
    }
}
