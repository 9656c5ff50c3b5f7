/*
 * Lets the Java interop runtime turn Java class names from eight ExoPlayer packages into managed
 * C# types. RegisterPackages gives TypeManager two arrays: the package paths, and the lookup
 * delegates that sit at the same positions. Each lookup delegate builds a table for its package
 * the first time it runs. It keeps that table in a static field and passes it, along with the
 * requested class name, to Lookup. Lookup gets the managed type name through TypeManager and then
 * loads the type with Type.GetType, returning null when either step finds nothing.
 */
using System;

using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Helper class to manage java->csharp type mappings.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Per-package mapping tables, null until their lookup method first runs. Each entry holds
		/// a slash-separated Java class path and a managed type name, joined by a colon.
		/// </summary>
		static string[]	package_com_google_android_exoplayer2_mappings;
		static string[]	package_com_google_android_exoplayer2_audio_mappings;
		static string[]	package_com_google_android_exoplayer2_drm_mappings;
		static string[]	package_com_google_android_exoplayer2_extractor_mappings;
		static string[]	package_com_google_android_exoplayer2_extractor_ts_mappings;
		static string[]	package_com_google_android_exoplayer2_source_mappings;
		static string[]	package_com_google_android_exoplayer2_upstream_mappings;
		static string[]	package_com_google_android_exoplayer2_upstream_cache_mappings;

		/// <summary>
		/// The package paths and the lookup delegates are paired by position in the two arrays. A
		/// new package needs its path and its lookup method added at the same index in both.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(
					new[] {
						"com/google/android/exoplayer2",
						"com/google/android/exoplayer2/audio",
						"com/google/android/exoplayer2/drm",
						"com/google/android/exoplayer2/extractor",
						"com/google/android/exoplayer2/extractor/ts",
						"com/google/android/exoplayer2/source",
						"com/google/android/exoplayer2/upstream",
						"com/google/android/exoplayer2/upstream/cache"
					},
					new Converter<string, Type>[]{
						lookup_com_google_android_exoplayer2_package,
						lookup_com_google_android_exoplayer2_audio_package,
						lookup_com_google_android_exoplayer2_drm_package,
						lookup_com_google_android_exoplayer2_extractor_package,
						lookup_com_google_android_exoplayer2_extractor_ts_package,
						lookup_com_google_android_exoplayer2_source_package,
						lookup_com_google_android_exoplayer2_upstream_package,
						lookup_com_google_android_exoplayer2_upstream_cache_package
					});
		}

		/// <summary>
		/// Shared by every package resolver. A null result means this package's table has no
		/// managed type for javaType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Searches only the given package's table. Given the entry format, a match on
			// com/google/android/exoplayer2/Player$DefaultEventListener corresponds to the name
			// Com.Google.Android.Exoplayer2.PlayerDefaultEventListener.
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
				return null;
			}
			// The name carries no assembly qualifier, so Type.GetType looks only in the calling
			// assembly and the core library. If the type is not found there, it returns null
			// instead of throwing.
			return Type.GetType (type);
		}

		/// <summary>
		/// Resolver for the root package. klass is the slash-separated Java class name to resolve.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_package (string klass)
		{
			// The table is built only while the field is still null, so every later call reuses
			// the same array.
			if (package_com_google_android_exoplayer2_mappings == null) {
				package_com_google_android_exoplayer2_mappings = new string[]{
					"com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage:Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage",
					"com/google/android/exoplayer2/Player$DefaultEventListener:Com.Google.Android.Exoplayer2.PlayerDefaultEventListener"
				};
			}
			return Lookup (package_com_google_android_exoplayer2_mappings, klass);
		}

		/// <summary>
		/// Nested Java classes use a $ separator. Their managed names join the outer and inner
		/// names instead, so AudioSink$WriteException becomes AudioSinkWriteException.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_audio_package (string klass)
		{
			if (package_com_google_android_exoplayer2_audio_mappings == null) {
				package_com_google_android_exoplayer2_audio_mappings = new string[]{
					"com/google/android/exoplayer2/audio/AudioProcessor$UnhandledFormatException:Com.Google.Android.Exoplayer2.Audio.AudioProcessorUnhandledFormatException",
					"com/google/android/exoplayer2/audio/AudioSink$ConfigurationException:Com.Google.Android.Exoplayer2.Audio.AudioSinkConfigurationException",
					"com/google/android/exoplayer2/audio/AudioSink$InitializationException:Com.Google.Android.Exoplayer2.Audio.AudioSinkInitializationException",
					"com/google/android/exoplayer2/audio/AudioSink$WriteException:Com.Google.Android.Exoplayer2.Audio.AudioSinkWriteException"
				};
			}
			return Lookup (package_com_google_android_exoplayer2_audio_mappings, klass);
		}

		/// <summary>
		/// Resolver for the drm package. A class name missing from its four entries falls through
		/// to a null result from Lookup.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_drm_package (string klass)
		{
			if (package_com_google_android_exoplayer2_drm_mappings == null) {
				package_com_google_android_exoplayer2_drm_mappings = new string[]{
					"com/google/android/exoplayer2/drm/DrmSession$DrmSessionException:Com.Google.Android.Exoplayer2.Drm.DrmSessionDrmSessionException",
					"com/google/android/exoplayer2/drm/ExoMediaDrm$DefaultKeyRequest:Com.Google.Android.Exoplayer2.Drm.ExoMediaDrmDefaultKeyRequest",
					"com/google/android/exoplayer2/drm/ExoMediaDrm$DefaultKeyStatus:Com.Google.Android.Exoplayer2.Drm.ExoMediaDrmDefaultKeyStatus",
					"com/google/android/exoplayer2/drm/ExoMediaDrm$DefaultProvisionRequest:Com.Google.Android.Exoplayer2.Drm.ExoMediaDrmDefaultProvisionRequest"
				};
			}
			return Lookup (package_com_google_android_exoplayer2_drm_mappings, klass);
		}

		/// <summary>
		/// Resolver for the extractor package. Its entries cover nested classes of SeekMap and
		/// TrackOutput only.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_extractor_package (string klass)
		{
			if (package_com_google_android_exoplayer2_extractor_mappings == null) {
				package_com_google_android_exoplayer2_extractor_mappings = new string[]{
					"com/google/android/exoplayer2/extractor/SeekMap$SeekPoints:Com.Google.Android.Exoplayer2.Extractor.SeekMapSeekPoints",
					"com/google/android/exoplayer2/extractor/SeekMap$Unseekable:Com.Google.Android.Exoplayer2.Extractor.SeekMapUnseekable",
					"com/google/android/exoplayer2/extractor/TrackOutput$CryptoData:Com.Google.Android.Exoplayer2.Extractor.TrackOutputCryptoData"
				};
			}
			return Lookup (package_com_google_android_exoplayer2_extractor_mappings, klass);
		}

		/// <summary>
		/// The managed namespace segment is TS, but the Java package segment is ts. Managed names
		/// therefore cannot be derived from the path by simple casing rules, and each entry must
		/// spell the managed name exactly.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_extractor_ts_package (string klass)
		{
			if (package_com_google_android_exoplayer2_extractor_ts_mappings == null) {
				package_com_google_android_exoplayer2_extractor_ts_mappings = new string[]{
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$DvbSubtitleInfo:Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderDvbSubtitleInfo",
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$EsInfo:Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderEsInfo",
					"com/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator:Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator"
				};
			}
			return Lookup (package_com_google_android_exoplayer2_extractor_ts_mappings, klass);
		}

		/// <summary>
		/// Resolver for the source package. Nested classes of MediaSource, MediaSourceEventListener
		/// and ShuffleOrder map to flattened managed names in Com.Google.Android.Exoplayer2.Source.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_source_package (string klass)
		{
			if (package_com_google_android_exoplayer2_source_mappings == null) {
				package_com_google_android_exoplayer2_source_mappings = new string[]{
					"com/google/android/exoplayer2/source/MediaSource$MediaPeriodId:Com.Google.Android.Exoplayer2.Source.MediaSourceMediaPeriodId",
					"com/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher:Com.Google.Android.Exoplayer2.Source.MediaSourceEventListenerEventDispatcher",
					"com/google/android/exoplayer2/source/ShuffleOrder$DefaultShuffleOrder:Com.Google.Android.Exoplayer2.Source.ShuffleOrderDefaultShuffleOrder",
					"com/google/android/exoplayer2/source/ShuffleOrder$UnshuffledShuffleOrder:Com.Google.Android.Exoplayer2.Source.ShuffleOrderUnshuffledShuffleOrder"
				};
			}
			return Lookup (package_com_google_android_exoplayer2_source_mappings, klass);
		}

		/// <summary>
		/// Resolver for the upstream package, which has the largest table here with six entries.
		/// Five of them are nested in HttpDataSource.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_upstream_package (string klass)
		{
			if (package_com_google_android_exoplayer2_upstream_mappings == null) {
				package_com_google_android_exoplayer2_upstream_mappings = new string[]{
					"com/google/android/exoplayer2/upstream/HttpDataSource$BaseFactory:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceBaseFactory",
					"com/google/android/exoplayer2/upstream/HttpDataSource$HttpDataSourceException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceHttpDataSourceException",
					"com/google/android/exoplayer2/upstream/HttpDataSource$InvalidContentTypeException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceInvalidContentTypeException",
					"com/google/android/exoplayer2/upstream/HttpDataSource$InvalidResponseCodeException:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceInvalidResponseCodeException",
					"com/google/android/exoplayer2/upstream/HttpDataSource$RequestProperties:Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceRequestProperties",
					"com/google/android/exoplayer2/upstream/LoaderErrorThrower$Dummy:Com.Google.Android.Exoplayer2.Upstream.LoaderErrorThrowerDummy"
				};
			}
			return Lookup (package_com_google_android_exoplayer2_upstream_mappings, klass);
		}

		/// <summary>
		/// A single-entry table. Cache$CacheException maps to CacheCacheException, which holds both
		/// the outer and inner name, inside the Upstream.Cache namespace.
		/// </summary>
		static Type lookup_com_google_android_exoplayer2_upstream_cache_package (string klass)
		{
			if (package_com_google_android_exoplayer2_upstream_cache_mappings == null) {
				package_com_google_android_exoplayer2_upstream_cache_mappings = new string[]{
					"com/google/android/exoplayer2/upstream/cache/Cache$CacheException:Com.Google.Android.Exoplayer2.Upstream.Cache.CacheCacheException"
				};
			}
			return Lookup (package_com_google_android_exoplayer2_upstream_cache_mappings, klass);
		}
	}
}
