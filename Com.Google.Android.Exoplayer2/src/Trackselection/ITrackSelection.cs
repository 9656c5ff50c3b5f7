/*
 * Declares the managed face of the Java TrackSelection interface and its nested Factory, so C#
 * code can call a Java track selection or supply one that Java calls back. Each member carries a
 * Register attribute pairing it with a Java method name and JNI signature, and naming a handler on
 * the matching Invoker type, which the Android runtime uses to route calls across the bridge. Both
 * interfaces extend IJavaObject and IDisposable, so every instance wraps a Java object reference
 * that should be disposed once it is no longer needed. The factory's CreateTrackSelection takes a
 * TrackGroup plus an int array declared with params, so callers may list the ints inline.
 */
namespace Com.Google.Android.Exoplayer2.Trackselection
{

	/// <summary>
	/// <para>A track selection, which is a selection of <code>Format</code>s contained in a <code>TrackGroup</code>.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/trackselection/TrackSelection
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/trackselection/TrackSelection", "", "Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker")]
	public interface ITrackSelection : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Only a getter is bound, so the interface offers no way to assign the selected format
		/// directly.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Format SelectedFormat {
			// The JNI signature means no arguments and a Format object returned; the third string
			// names the handler on ITrackSelectionInvoker that connects a Java call to a C#
			// implementation.
			[global::Android.Runtime.Register("getSelectedFormat", "()Lcom/google/android/exoplayer2/Format;", "GetGetSelectedFormatHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// Counts positions within the selection, running from zero to one less than Length(), not
		/// positions in the TrackGroup. If a selection held group tracks 1 and 3, selection index 1
		/// would match group index 3, so GetIndexInTrackGroup(1) gives 3 and IndexOf(3) gives 1.
		/// </summary>
		int SelectedIndex {
			// The "I" return is JNI's 32-bit int, which lines up exactly with C# int.
			[global::Android.Runtime.Register("getSelectedIndex", "()I", "GetGetSelectedIndexHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// The same selected track as SelectedIndex, but counted in the TrackGroup's numbering; in
		/// the example above, it would be 3 where SelectedIndex is 1.
		/// </summary>
		int SelectedIndexInTrackGroup {
			// The signature takes no arguments and returns a JNI int, like the other index
			// getters.
			[global::Android.Runtime.Register("getSelectedIndexInTrackGroup", "()I", "GetGetSelectedIndexInTrackGroupHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// Typed only as Java.Lang.Object, so the caller must know or test the concrete Java type
		/// before using it.
		/// </summary>
		global::Java.Lang.Object SelectionData {
			// The JNI return type is java.lang.Object, so the binding adds no narrower type.
			[global::Android.Runtime.Register("getSelectionData", "()Ljava/lang/Object;", "GetGetSelectionDataHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// Exposed as a bare int rather than an enum, so the C# type system does not check which
		/// values are meaningful.
		/// </summary>
		int SelectionReason {
			// No arguments and an int return, matching the property's C# type.
			[global::Android.Runtime.Register("getSelectionReason", "()I", "GetGetSelectionReasonHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// The group that every index from GetIndexInTrackGroup and SelectedIndexInTrackGroup
		/// refers to.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Source.TrackGroup TrackGroup {
			// The signature's return path puts TrackGroup in the source package, which matches the
			// C# namespace used for the property type.
			[global::Android.Runtime.Register("getTrackGroup", "()Lcom/google/android/exoplayer2/source/TrackGroup;", "GetGetTrackGroupHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
			get;
		}

		/// <summary>
		/// <para>Blacklists the track at the given index in the selection, making it ineligible for selection by calls to TrackSelection.updateSelectedTrack(long, long, long) for the specified period of time.</para><para>The return value indicates whether the blacklisting operation succeeded.</para>
		/// </summary>
		/// <java-name>
		/// blacklist
		/// </java-name>
		[global::Android.Runtime.Register("blacklist", "(IJ)Z", "GetBlacklist_IJHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		bool Blacklist(int p0, long p1);

		/// <summary>
		/// <para>Disables this track selection.</para>
		/// </summary>
		/// <java-name>
		/// disable
		/// </java-name>
		[global::Android.Runtime.Register("disable", "()V", "GetDisableHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		void Disable();

		/// <summary>
		/// <para>Enables this track selection.</para>
		/// </summary>
		/// <java-name>
		/// enable
		/// </java-name>
		[global::Android.Runtime.Register("enable", "()V", "GetEnableHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		void Enable();

		/// <summary>
		/// <para>Returns a new number for the size of the queue to retain.</para>
		/// </summary>
		/// <java-name>
		/// evaluateQueueSize
		/// </java-name>
		[global::Android.Runtime.Register("evaluateQueueSize", "(JLjava/util/List;)I", "GetEvaluateQueueSize_JLjava_util_List_Handler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		int EvaluateQueueSize(long p0, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1);

		/// <summary>
		/// <para>Returns the format of the individual track at a given index in the selection.</para>
		/// </summary>
		/// <java-name>
		/// getFormat
		/// </java-name>
		[global::Android.Runtime.Register("getFormat", "(I)Lcom/google/android/exoplayer2/Format;", "GetGetFormat_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		global::Com.Google.Android.Exoplayer2.Format GetFormat(int p0);

		/// <summary>
		/// <para>Returns the index in the TrackGroup of the track at a given index in the selection.</para>
		/// </summary>
		/// <java-name>
		/// getIndexInTrackGroup
		/// </java-name>
		[global::Android.Runtime.Register("getIndexInTrackGroup", "(I)I", "GetGetIndexInTrackGroup_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		int GetIndexInTrackGroup(int p0);

		/// <summary>
		/// <para>Returns the index in the selection of the individual track with a given format.</para>
		/// </summary>
		/// <java-name>
		/// indexOf
		/// </java-name>
		[global::Android.Runtime.Register("indexOf", "(Lcom/google/android/exoplayer2/Format;)I", "GetIndexOf_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		int IndexOf(global::Com.Google.Android.Exoplayer2.Format p0);

		/// <summary>
		/// <para>Returns the index in the selection of the individual track with a given index in the TrackGroup.</para>
		/// </summary>
		/// <java-name>
		/// indexOf
		/// </java-name>
		[global::Android.Runtime.Register("indexOf", "(I)I", "GetIndexOf_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		int IndexOf(int p0);

		/// <summary>
		/// <para>Returns the number of tracks in the selection.</para>
		/// </summary>
		/// <java-name>
		/// length
		/// </java-name>
		[global::Android.Runtime.Register("length", "()I", "GetLengthHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		int Length();

		/// <summary>
		/// <para>Called to notify the selection of playback speed change.</para>
		/// </summary>
		/// <java-name>
		/// onPlaybackSpeed
		/// </java-name>
		[global::Android.Runtime.Register("onPlaybackSpeed", "(F)V", "GetOnPlaybackSpeed_FHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		void OnPlaybackSpeed(float p0);

		/// <summary>
		/// <para>Updates the selected track.</para>
		/// </summary>
		/// <java-name>
		/// updateSelectedTrack
		/// </java-name>
		[global::Android.Runtime.Register("updateSelectedTrack", "(JJJ)V", "GetUpdateSelectedTrack_JJJHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, Amazon.Exoplayer.Core")]
		void UpdateSelectedTrack(long p0, long p1, long p2);

	}

	/// <summary>
	/// <para>Factory for creating track selections.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/trackselection/TrackSelection$Factory
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/trackselection/TrackSelection$Factory", "", "Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactoryInvoker")]
	public interface ITrackSelectionFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Creates a new selection.</para>
		/// </summary>
		/// <returns>The created selection.</returns>
		/// <java-name>
		/// createTrackSelection
		/// </java-name>
		[global::Android.Runtime.Register("createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetCreateTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayIHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactoryInvoker, Amazon.Exoplayer.Core")]
		global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection CreateTrackSelection(global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, params int[] p1);

	}
}
