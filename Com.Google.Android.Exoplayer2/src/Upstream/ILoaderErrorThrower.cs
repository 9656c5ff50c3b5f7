namespace Com.Google.Android.Exoplayer2.Upstream
{

	/// <summary>
	/// <para>Provides interface to allow a <code>Loader</code> user to check and throw a <code>IOException</code> caused by an error during the actual load.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/upstream/LoaderErrorThrower
	/// </java-name>
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/LoaderErrorThrower", "", "Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrowerInvoker")]
	public interface ILoaderErrorThrower : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// <para>Throws any fatal error that has occurred.</para>
		/// </summary>
		/// <exception cref="Java.IO.IOException">Any fatal error.</exception>
		/// <java-name>
		/// maybeThrowError
		/// </java-name>
		[global::Android.Runtime.Register("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrowerInvoker, Amazon.Exoplayer.Core")]
		void MaybeThrowError();

		/// <summary>
		/// <para>Throws any fatal error that has occurred, or any non-fatal error that has affected a load associated with a specified minimum retry count.</para>
		/// </summary>
		/// <exception cref="Java.IO.IOException">Any fatal error, or a non-fatal error that has affected a load associated with the specified minimum retry count.</exception>
		/// <java-name>
		/// maybeThrowError
		/// </java-name>
		[global::Android.Runtime.Register("maybeThrowError", "(I)V", "GetMaybeThrowError_IHandler:Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrowerInvoker, Amazon.Exoplayer.Core")]
		void MaybeThrowError(int p0);

	}
}
