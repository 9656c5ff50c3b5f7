using System;

namespace Belvolio.Cydelia.App.Helpers
{
    /// <summary>
    /// Hands the app's Suspended event on to a target that it holds weakly, so the app does not keep
    /// a subscriber alive; once the target has been collected the relay unsubscribes itself. The
    /// handler must not capture the target.
    /// </summary>
    public sealed class SuspendedRelay<T> where T : class
    {
        private readonly WeakReference<T> mTarget;
        private readonly Action<T, object, EventArgs> mHandler;

        private SuspendedRelay(T target, Action<T, object, EventArgs> handler)
        {
            mTarget = new WeakReference<T>(target);
            mHandler = handler;
        }

        public static void Subscribe(T target, Action<T, object, EventArgs> handler)
        {
            App.Current.Suspended += new SuspendedRelay<T>(target, handler).Handle;
        }

        private void Handle(object sender, EventArgs e)
        {
            if (mTarget.TryGetTarget(out var target))
                mHandler(target, sender, e);
            else
                App.Current.Suspended -= Handle;
        }
    }
}
