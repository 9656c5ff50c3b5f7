/*
 * Holds a cache and a cache span as event arguments; the constructor sets both, and properties
 * expose them read-only.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	public class SpanRemovedEventArgs : global::System.EventArgs
	{
		public SpanRemovedEventArgs (ICache p0, CacheSpan p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		ICache p0;
		public ICache P0 {
			get { return p0; }
		}

		CacheSpan p1;
		public CacheSpan P1 {
			get { return p1; }
		}
	}
}
