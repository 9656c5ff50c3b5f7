/*
 * Holds a cache and two cache spans as event arguments, all set once by the constructor and
 * exposed read-only in the same order.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	public class SpanTouchedEventArgs : global::System.EventArgs
	{
		public SpanTouchedEventArgs (ICache p0, CacheSpan p1, CacheSpan p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		ICache p0;
		public ICache P0 {
			get { return p0; }
		}

		CacheSpan p1;
		public CacheSpan P1 {
			get { return p1; }
		}

		CacheSpan p2;
		public CacheSpan P2 {
			get { return p2; }
		}
	}
}
