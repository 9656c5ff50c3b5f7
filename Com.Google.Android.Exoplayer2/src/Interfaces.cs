/*
 * Declares C# interfaces that mirror ExoPlayer Java interfaces for DRM callbacks, media
 * extraction, transport-stream payload reading, codec selection, metadata decoding, offline
 * downloading and composite loaders, so .NET code on Android can call Java implementations or
 * supply its own. Each interface derives from IJavaObject and IDisposable, so an implementation
 * stands for a Java peer object and disposing it releases that peer. Each member carries a
 * RegisterAttribute with three strings: the Java member name, its JNI signature, and a connector
 * that names a handler on an Invoker type. The runtime uses these strings to route calls between
 * Java and managed code. The types are linked through their parameters: an extractor is given an
 * IExtractorOutput, reads from an IExtractorInput, and the output hands out ITrackOutput objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Drm {
	/// <summary>
	/// At type level the attribute takes the slash-separated Java name, an empty signature, and the
	/// managed Invoker type that wraps a Java object implementing the interface. That last string
	/// has to match the managed type name exactly.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/drm/MediaDrmCallback", "", "Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker")]
	public interface IMediaDrmCallback : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The JNI signature reads as a java.util.UUID and an ExoMediaDrm$KeyRequest in, and a
		/// byte[] ([B) out. The $ marks KeyRequest as nested inside ExoMediaDrm, and the C# side
		/// flattens it to IExoMediaDrmKeyRequest.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("executeKeyRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest;)[B", "GetExecuteKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_Handler:Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker, Amazon.Exoplayer.Core")]
		byte [] ExecuteKeyRequest (global::Java.Util.UUID p0, IExoMediaDrmKeyRequest p1);

		/// <summary>
		/// Same shape as ExecuteKeyRequest except for the nested ProvisionRequest type in the
		/// second position. Because the two differ only in that parameter, their distinct handler
		/// names keep their dispatch apart.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("executeProvisionRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest;)[B", "GetExecuteProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_Handler:Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker, Amazon.Exoplayer.Core")]
		byte [] ExecuteProvisionRequest (global::Java.Util.UUID p0, IExoMediaDrmProvisionRequest p1);
	}
}

namespace Com.Google.Android.Exoplayer2.Extractor {

	/// <summary>
	/// Links the extraction types through its parameters: Init receives an IExtractorOutput, Read
	/// and Sniff receive an IExtractorInput, and Seek and Release take only scalars or nothing.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/Extractor", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorInvoker")]
	public interface IExtractor : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The signature means one ExtractorOutput argument and a void return. The text after the
		/// comma in the connector is the assembly the runtime searches for the Invoker type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "GetInit_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInvoker, Amazon.Exoplayer.Core")]
		void Init (IExtractorOutput p0);

		/// <summary>
		/// Takes an ExtractorInput and a PositionHolder and returns a Java int (the trailing I).
		/// PositionHolder is a concrete class, so it is bound as a class type rather than an
		/// I-prefixed interface.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I", "GetRead_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_Handler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInvoker, Amazon.Exoplayer.Core")]
		int Read (IExtractorInput p0, global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder p1);

		/// <summary>
		/// ()V is a method with no arguments and a void return. The handler name GetReleaseHandler
		/// carries no parameter suffix because there are no parameter codes to encode.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInvoker, Amazon.Exoplayer.Core")]
		void Release ();

		/// <summary>
		/// (JJ)V is two Java longs and a void return, matching the C# longs p0 and p1. The handler
		/// suffix _JJ repeats those codes, which keeps the name unique if another Seek overload
		/// appears.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("seek", "(JJ)V", "GetSeek_JJHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInvoker, Amazon.Exoplayer.Core")]
		void Seek (long p0, long p1);

		/// <summary>
		/// Z is the JNI code for boolean, so the Java boolean result arrives as a C# bool.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z", "GetSniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Handler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInvoker, Amazon.Exoplayer.Core")]
		bool Sniff (IExtractorInput p0);
	}

	/// <summary>
	/// Exposes a read position and a separate peek position, along with read, skip, peek and reset
	/// members. Where a method has two forms, the form with a trailing bool returns a boolean and
	/// the shorter form returns void; Read and Skip have a single form that returns an int.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/ExtractorInput", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker")]
	public interface IExtractorInput : global::Android.Runtime.IJavaObject, System.IDisposable {

		/// <summary>
		/// Java getters become read-only C# properties. The attribute sits on the get accessor and
		/// names getLength with signature ()J, a no-argument method returning a long.
		/// </summary>
		long Length {
			[global::Android.Runtime.RegisterAttribute ("getLength", "()J", "GetGetLengthHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// A second long getter, kept distinct from Position. AdvancePeekPosition and
		/// ResetPeekPosition are the only members named for it.
		/// </summary>
		long PeekPosition {
			[global::Android.Runtime.RegisterAttribute ("getPeekPosition", "()J", "GetGetPeekPositionHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// Read through getPosition with the same ()J shape as the other two getters.
		/// </summary>
		long Position {
			[global::Android.Runtime.RegisterAttribute ("getPosition", "()J", "GetGetPositionHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// Overloaded in both languages. Java tells the two forms apart by signature, (I)V against
		/// (IZ)Z, and C# by parameter count, so each form needs its own handler name, here suffixed
		/// _I and _IZ.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("advancePeekPosition", "(I)V", "GetAdvancePeekPosition_IHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		void AdvancePeekPosition (int p0);

		/// <summary>
		/// The extra boolean parameter and boolean result, (IZ)Z, make this the form that reports
		/// an outcome instead of returning nothing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("advancePeekPosition", "(IZ)Z", "GetAdvancePeekPosition_IZHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		bool AdvancePeekPosition (int p0, bool p1);

		/// <summary>
		/// [BII is a byte array followed by two ints, matching byte[] p0, int p1 and int p2. The
		/// handler suffix spells the array as arrayB.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("peekFully", "([BII)V", "GetPeekFully_arrayBIIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		void PeekFully (byte [] p0, int p1, int p2);

		/// <summary>
		/// Same arguments as the PeekFully above plus a trailing boolean, and a boolean return. Its
		/// handler suffix arrayBIIZ encodes the array and the three scalar codes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("peekFully", "([BIIZ)Z", "GetPeekFully_arrayBIIZHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		bool PeekFully (byte [] p0, int p1, int p2, bool p3);

		[global::Android.Runtime.RegisterAttribute ("read", "([BII)I", "GetRead_arrayBIIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		int Read (byte [] p0, int p1, int p2);

		/// <summary>
		/// ([BII)V has the same three arguments as Read but a void return, which is why the C#
		/// overloads differ in return type as well as in name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("readFully", "([BII)V", "GetReadFully_arrayBIIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		void ReadFully (byte [] p0, int p1, int p2);

		/// <summary>
		/// The boolean-returning form of ReadFully, selected in C# by passing the fourth bool
		/// argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("readFully", "([BIIZ)Z", "GetReadFully_arrayBIIZHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		bool ReadFully (byte [] p0, int p1, int p2, bool p3);

		/// <summary>
		/// No arguments and a void return. It is the only member that resets the peek position
		/// rather than advancing it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("resetPeekPosition", "()V", "GetResetPeekPositionHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		void ResetPeekPosition ();

		/// <summary>
		/// Java declares this method generic over E extends Throwable, and JavaTypeParameters
		/// records that bound. The JNI signature uses the erased type java/lang/Throwable, while C#
		/// accepts the broader Java.Lang.Object, so a value passed as p1 must be a Throwable to
		/// match the Java signature.
		/// </summary>
		[Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Throwable"})]
		[global::Android.Runtime.RegisterAttribute ("setRetryPosition", "(JLjava/lang/Throwable;)V", "GetSetRetryPosition_JLjava_lang_Throwable_Handler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		void SetRetryPosition (long p0, global::Java.Lang.Object p1);

		[global::Android.Runtime.RegisterAttribute ("skip", "(I)I", "GetSkip_IHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		int Skip (int p0);

		/// <summary>
		/// The void counterpart of Skip; its handler suffix _I is the same as Skip's but sits under
		/// a different method name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("skipFully", "(I)V", "GetSkipFully_IHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		void SkipFully (int p0);

		/// <summary>
		/// The boolean-returning form of SkipFully, (IZ)Z, following the same pattern as
		/// AdvancePeekPosition.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("skipFully", "(IZ)Z", "GetSkipFully_IZHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorInputInvoker, Amazon.Exoplayer.Core")]
		bool SkipFully (int p0, bool p1);
	}

	/// <summary>
	/// The type an extractor receives in Init. Track hands out an ITrackOutput for two ints,
	/// SeekMap takes an ISeekMap, and EndTracks takes no arguments.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/ExtractorOutput", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker")]
	public interface IExtractorOutput : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// No-argument void method; it is the only member here that passes no data.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("endTracks", "()V", "GetEndTracksHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker, Amazon.Exoplayer.Core")]
		void EndTracks ();

		/// <summary>
		/// The Java method is named seekMap, so the C# method shares the name SeekMap with the
		/// ISeekMap type it receives. That compiles because one is a method and the other an
		/// interface.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("seekMap", "(Lcom/google/android/exoplayer2/extractor/SeekMap;)V", "GetSeekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_Handler:Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker, Amazon.Exoplayer.Core")]
		void SeekMap (ISeekMap p0);

		/// <summary>
		/// (II) is two ints in, and the return is the TrackOutput interface, which surfaces on the
		/// C# side as ITrackOutput.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("track", "(II)Lcom/google/android/exoplayer2/extractor/TrackOutput;", "GetTrack_IIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker, Amazon.Exoplayer.Core")]
		ITrackOutput Track (int p0, int p1);
	}

	/// <summary>
	/// A factory whose single method yields the extractors described above.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/ExtractorsFactory", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactoryInvoker")]
	public interface IExtractorsFactory : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// ()[L...Extractor; returns a Java array of Extractor, which the binding presents as a C#
		/// IExtractor[].
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createExtractors", "()[Lcom/google/android/exoplayer2/extractor/Extractor;", "GetCreateExtractorsHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactoryInvoker, Amazon.Exoplayer.Core")]
		IExtractor [] CreateExtractors ();
	}

	/// <summary>
	/// Three read members: a long duration, a seekable flag, and GetSeekPoints, which maps a long
	/// to a SeekMapSeekPoints.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/SeekMap", "", "Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker")]
	public interface ISeekMap : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// getDurationUs with ()J returns a Java long.
		/// </summary>
		long DurationUs {
			[global::Android.Runtime.RegisterAttribute ("getDurationUs", "()J", "GetGetDurationUsHandler:Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// A Java boolean getter keeps its is prefix in the JNI name isSeekable, while the C#
		/// property becomes IsSeekable with signature ()Z.
		/// </summary>
		bool IsSeekable {
			[global::Android.Runtime.RegisterAttribute ("isSeekable", "()Z", "GetIsSeekableHandler:Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// The nested Java class SeekMap$SeekPoints is flattened to SeekMapSeekPoints. The method
		/// takes a single long, encoded as J.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getSeekPoints", "(J)Lcom/google/android/exoplayer2/extractor/SeekMap$SeekPoints;", "GetGetSeekPoints_JHandler:Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker, Amazon.Exoplayer.Core")]
		SeekMapSeekPoints GetSeekPoints (long p0);
	}

	/// <summary>
	/// Receives a Format, sample bytes from either an IExtractorInput or a ParsableByteArray, and
	/// per-sample metadata through SampleMetadata.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/TrackOutput", "", "Com.Google.Android.Exoplayer2.Extractor.ITrackOutputInvoker")]
	public interface ITrackOutput : global::Android.Runtime.IJavaObject, System.IDisposable {

		/// <summary>
		/// The Java method is named format, so the C# method Format shares its name with the Format
		/// class it takes. The parameter type is written fully qualified.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("format", "(Lcom/google/android/exoplayer2/Format;)V", "GetFormat_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Extractor.ITrackOutputInvoker, Amazon.Exoplayer.Core")]
		void Format (global::Com.Google.Android.Exoplayer2.Format p0);

		[global::Android.Runtime.RegisterAttribute ("sampleData", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;IZ)I", "GetSampleData_Lcom_google_android_exoplayer2_extractor_ExtractorInput_IZHandler:Com.Google.Android.Exoplayer2.Extractor.ITrackOutputInvoker, Amazon.Exoplayer.Core")]
		int SampleData (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput p0, int p1, bool p2);

		/// <summary>
		/// Same Java name as the overload above but with a ParsableByteArray and an int, returning
		/// void. The different first parameter type gives it a separate signature and handler name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sampleData", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;I)V", "GetSampleData_Lcom_google_android_exoplayer2_util_ParsableByteArray_IHandler:Com.Google.Android.Exoplayer2.Extractor.ITrackOutputInvoker, Amazon.Exoplayer.Core")]
		void SampleData (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0, int p1);

		/// <summary>
		/// (JIIIL...CryptoData;)V is a long, three ints, and a nested TrackOutput$CryptoData, with
		/// a void return. The IntDefAttribute with Flag = true marks p1 alone as a bit set formed
		/// by OR-ing the listed C constants; for example, BufferFlagKeyFrame combined with
		/// BufferFlagEncrypted marks one sample with both flags.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sampleMetadata", "(JIIILcom/google/android/exoplayer2/extractor/TrackOutput$CryptoData;)V", "GetSampleMetadata_JIIILcom_google_android_exoplayer2_extractor_TrackOutput_CryptoData_Handler:Com.Google.Android.Exoplayer2.Extractor.ITrackOutputInvoker, Amazon.Exoplayer.Core")]
		void SampleMetadata (long p0, [global::Android.Runtime.IntDefAttribute (Flag = true, Type = "Com.Google.Android.Exoplayer2.C", Fields = new string[] {"BufferFlagKeyFrame", "BufferFlagEndOfStream", "BufferFlagEncrypted", "BufferFlagDecodeOnly"})] int p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Extractor.TrackOutputCryptoData p4);
	}
}

namespace Com.Google.Android.Exoplayer2.Extractor.TS {

	/// <summary>
	/// Bound from the ts package into the capitalised TS namespace. It takes ParsableByteArray data
	/// in Consume, creates tracks on an IExtractorOutput, and exposes packet start, finish and seek
	/// calls.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/ts/ElementaryStreamReader", "", "Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker")]
	public interface IElementaryStreamReader : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Takes one ParsableByteArray and returns void. It lacks the boolean that
		/// ITsPayloadReader.Consume adds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Amazon.Exoplayer.Core")]
		void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0);

		/// <summary>
		/// Takes the output plus the nested TsPayloadReader$TrackIdGenerator, flattened to
		/// TsPayloadReaderTrackIdGenerator.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "GetCreateTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Amazon.Exoplayer.Core")]
		void CreateTracks (IExtractorOutput p0, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator p1);

		/// <summary>
		/// No-argument void method. Its handler name has no parameter suffix.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("packetFinished", "()V", "GetPacketFinishedHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Amazon.Exoplayer.Core")]
		void PacketFinished ();

		/// <summary>
		/// (JZ)V is a long and a boolean with a void return, matching the C# long p0 and bool p1.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("packetStarted", "(JZ)V", "GetPacketStarted_JZHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Amazon.Exoplayer.Core")]
		void PacketStarted (long p0, bool p1);

		/// <summary>
		/// ()V with no arguments, unlike IExtractor.Seek with (JJ)V. The two live on separate
		/// interfaces, so the shared name causes no clash.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("seek", "()V", "GetSeekHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Amazon.Exoplayer.Core")]
		void Seek ();
	}

	/// <summary>
	/// Receives section data through Consume once Init has supplied a TimestampAdjuster, an output
	/// and a track id generator.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/ts/SectionPayloadReader", "", "Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReaderInvoker")]
	public interface ISectionPayloadReader : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Same Java name and signature as IElementaryStreamReader.Consume. Only the Invoker type
		/// in the connector differs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReaderInvoker, Amazon.Exoplayer.Core")]
		void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0);

		/// <summary>
		/// The signature is identical to ITsPayloadReader.Init, and the connector differs only in
		/// the Invoker type named after the colon.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("init", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "GetInit_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReaderInvoker, Amazon.Exoplayer.Core")]
		void Init (global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster p0, IExtractorOutput p1, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator p2);
	}

	/// <summary>
	/// Consume, Init and Seek, with Init taking the same three arguments as the section reader's
	/// Init.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/ts/TsPayloadReader", "", "Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReaderInvoker")]
	public interface ITsPayloadReader : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// (ParsableByteArray;Z)V adds a boolean after the data, which distinguishes it from the
		/// one-argument Consume of the other readers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;Z)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ZHandler:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReaderInvoker, Amazon.Exoplayer.Core")]
		void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0, bool p1);

		/// <summary>
		/// Same JNI signature as ISectionPayloadReader.Init, bound separately through this
		/// interface's own Invoker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("init", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "GetInit_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReaderInvoker, Amazon.Exoplayer.Core")]
		void Init (global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster p0, IExtractorOutput p1, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator p2);

		/// <summary>
		/// No-argument void seek, the same shape as IElementaryStreamReader.Seek.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("seek", "()V", "GetSeekHandler:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReaderInvoker, Amazon.Exoplayer.Core")]
		void Seek ();
	}


	/// <summary>
	/// The nested Java interface TsPayloadReader$Factory is flattened to ITsPayloadReaderFactory.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/ts/TsPayloadReader$Factory", "", "Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReaderFactoryInvoker")]
	public interface ITsPayloadReaderFactory : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Returns android.util.SparseArray bound as the non-generic SparseArray, so elements come
		/// back as untyped Java objects that callers must cast.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createInitialPayloadReaders", "()Landroid/util/SparseArray;", "GetCreateInitialPayloadReadersHandler:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReaderFactoryInvoker, Amazon.Exoplayer.Core")]
		global::Android.Util.SparseArray CreateInitialPayloadReaders ();

		/// <summary>
		/// Takes an int and the nested TsPayloadReader$EsInfo class, and returns a TsPayloadReader
		/// presented as ITsPayloadReader.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createPayloadReader", "(ILcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$EsInfo;)Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader;", "GetCreatePayloadReader_ILcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_EsInfo_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReaderFactoryInvoker, Amazon.Exoplayer.Core")]
		ITsPayloadReader CreatePayloadReader (int p0, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderEsInfo p1);
	}
}

namespace Com.Google.Android.Exoplayer2.Mediacodec {

	/// <summary>
	/// Provides MediaCodecInfo lookups through a read-only property and a two-argument method.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/mediacodec/MediaCodecSelector", "", "Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelectorInvoker")]
	public interface IMediaCodecSelector : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// A getter returning the MediaCodecInfo class. The C# property drops the get prefix of
		/// getPassthroughDecoderInfo.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecInfo PassthroughDecoderInfo {
			[global::Android.Runtime.RegisterAttribute ("getPassthroughDecoderInfo", "()Lcom/google/android/exoplayer2/mediacodec/MediaCodecInfo;", "GetGetPassthroughDecoderInfoHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelectorInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// (Ljava/lang/String;Z) means the C# string p0 crosses to Java as a java.lang.String and
		/// p1 as a boolean.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getDecoderInfo", "(Ljava/lang/String;Z)Lcom/google/android/exoplayer2/mediacodec/MediaCodecInfo;", "GetGetDecoderInfo_Ljava_lang_String_ZHandler:Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelectorInvoker, Amazon.Exoplayer.Core")]
		global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecInfo GetDecoderInfo (string p0, bool p1);
	}
}

namespace Com.Google.Android.Exoplayer2.Metadata {

	/// <summary>
	/// A single method that turns a MetadataInputBuffer into a Metadata object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/metadata/MetadataDecoder", "", "Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderInvoker")]
	public interface IMetadataDecoder : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Both the parameter and the return are classes in the metadata package, written fully
		/// qualified with global::.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("decode", "(Lcom/google/android/exoplayer2/metadata/MetadataInputBuffer;)Lcom/google/android/exoplayer2/metadata/Metadata;", "GetDecode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_Handler:Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderInvoker, Amazon.Exoplayer.Core")]
		global::Com.Google.Android.Exoplayer2.Metadata.Metadata Decode (global::Com.Google.Android.Exoplayer2.Metadata.MetadataInputBuffer p0);
	}

	/// <summary>
	/// Pairs a creation method with a format check, both taking a Format.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/metadata/MetadataDecoderFactory", "", "Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactoryInvoker")]
	public interface IMetadataDecoderFactory : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Takes a Format and returns a MetadataDecoder, surfaced as IMetadataDecoder.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createDecoder", "(Lcom/google/android/exoplayer2/Format;)Lcom/google/android/exoplayer2/metadata/MetadataDecoder;", "GetCreateDecoder_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactoryInvoker, Amazon.Exoplayer.Core")]
		IMetadataDecoder CreateDecoder (global::Com.Google.Android.Exoplayer2.Format p0);

		/// <summary>
		/// Format in, boolean (Z) out.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)Z", "GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactoryInvoker, Amazon.Exoplayer.Core")]
		bool SupportsFormat (global::Com.Google.Android.Exoplayer2.Format p0);
	}


	/// <summary>
	/// A single callback receiving a Metadata object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/metadata/MetadataOutput", "", "Com.Google.Android.Exoplayer2.Metadata.IMetadataOutputInvoker")]
	public interface IMetadataOutput : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// One Metadata argument and a void return.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onMetadata", "(Lcom/google/android/exoplayer2/metadata/Metadata;)V", "GetOnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_Handler:Com.Google.Android.Exoplayer2.Metadata.IMetadataOutputInvoker, Amazon.Exoplayer.Core")]
		void OnMetadata (global::Com.Google.Android.Exoplayer2.Metadata.Metadata p0);
	}
}

namespace Com.Google.Android.Exoplayer2.Offline {

	/// <summary>
	/// Two read-only progress values, plus Download, Init and Remove, which take either a listener
	/// or nothing.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/offline/Downloader", "", "Com.Google.Android.Exoplayer2.Offline.IDownloaderInvoker")]
	public interface IDownloader : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// ()F returns a Java float, surfaced as a C# float property.
		/// </summary>
		float DownloadPercentage {
			[global::Android.Runtime.RegisterAttribute ("getDownloadPercentage", "()F", "GetGetDownloadPercentageHandler:Com.Google.Android.Exoplayer2.Offline.IDownloaderInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// ()J returns a Java long byte count property.
		/// </summary>
		long DownloadedBytes {
			[global::Android.Runtime.RegisterAttribute ("getDownloadedBytes", "()J", "GetGetDownloadedBytesHandler:Com.Google.Android.Exoplayer2.Offline.IDownloaderInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// Takes the nested Downloader$ProgressListener, flattened to IDownloaderProgressListener,
		/// and returns void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("download", "(Lcom/google/android/exoplayer2/offline/Downloader$ProgressListener;)V", "GetDownload_Lcom_google_android_exoplayer2_offline_Downloader_ProgressListener_Handler:Com.Google.Android.Exoplayer2.Offline.IDownloaderInvoker, Amazon.Exoplayer.Core")]
		void Download (global::Com.Google.Android.Exoplayer2.Offline.IDownloaderProgressListener p0);

		/// <summary>
		/// No-argument void method. Its handler GetInitHandler has no parameter suffix.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("init", "()V", "GetInitHandler:Com.Google.Android.Exoplayer2.Offline.IDownloaderInvoker, Amazon.Exoplayer.Core")]
		void Init ();

		/// <summary>
		/// No-argument void method, with the same shape as Init.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("remove", "()V", "GetRemoveHandler:Com.Google.Android.Exoplayer2.Offline.IDownloaderInvoker, Amazon.Exoplayer.Core")]
		void Remove ();
	}

	/// <summary>
	/// A callback interface nested in Downloader on the Java side, hence the $ in its registered
	/// name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/offline/Downloader$ProgressListener", "", "Com.Google.Android.Exoplayer2.Offline.IDownloaderProgressListenerInvoker")]
	public interface IDownloaderProgressListener : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// (Downloader;FJ)V passes the downloader itself, a float and a long, which maps to p0, p1
		/// and p2.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onDownloadProgress", "(Lcom/google/android/exoplayer2/offline/Downloader;FJ)V", "GetOnDownloadProgress_Lcom_google_android_exoplayer2_offline_Downloader_FJHandler:Com.Google.Android.Exoplayer2.Offline.IDownloaderProgressListenerInvoker, Amazon.Exoplayer.Core")]
		void OnDownloadProgress (global::Com.Google.Android.Exoplayer2.Offline.IDownloader p0, float p1, long p2);
	}
}

namespace Com.Google.Android.Exoplayer2.Source {

	/// <summary>
	/// A single factory method that combines several loaders into one.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/CompositeSequenceableLoaderFactory", "", "Com.Google.Android.Exoplayer2.Source.ICompositeSequenceableLoaderFactoryInvoker")]
	public interface ICompositeSequenceableLoaderFactory : global::Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// The C# params keyword lets callers pass loaders one by one. They still cross to Java as
		/// a single SequenceableLoader array, as the leading [L in the signature shows.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createCompositeSequenceableLoader", "([Lcom/google/android/exoplayer2/source/SequenceableLoader;)Lcom/google/android/exoplayer2/source/SequenceableLoader;", "GetCreateCompositeSequenceableLoader_arrayLcom_google_android_exoplayer2_source_SequenceableLoader_Handler:Com.Google.Android.Exoplayer2.Source.ICompositeSequenceableLoaderFactoryInvoker, Amazon.Exoplayer.Core")]
		global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader CreateCompositeSequenceableLoader (params global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader [] p0);
	}
}
