/*
 * Animation helpers for views, plus a walk up the parent chain.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Helpers
{
    public static class ViewExtensions
    {
        /// <summary>
        /// Runs a named animation on a 16 ms tick, passing each value to fettle only while the view
        /// is still alive, and completes with the finished flag, which is true when cancelled.
        /// </summary>
        public static async Task<bool> DoubleAnimation<T>(this T view, string name, double startValue, double endValue, Action<T, double> fettle, uint lengthMS = 250, Easing easing = null)
            where T : View
        {
            var tcs = new TaskCompletionSource<bool>();
            var weakView = new WeakReference<T>(view);

            new Animation(val =>
            {
                T v;
                if (weakView.TryGetTarget(out v))
                {
                    fettle(v, val);
                }
            }, startValue, endValue, easing).Commit(view, name, 16, lengthMS, null, (v, c) => tcs.SetResult(c), null);

            return await tcs.Task;
        }

        public static Task<bool> LeftMarginTo(this View view, double endPos, uint lengthMS = 250, Easing easing = null)
        {
            // Top, Right and Bottom are captured once: animating (10,5,0,5) to 50 ends at
            // (50,5,0,5).
            var origMargin = view.Margin;
            var result = DoubleAnimation(view, nameof(LeftMarginTo), origMargin.Left, endPos,
                (v, value) => v.Margin = new Thickness(value, origMargin.Top, origMargin.Right, origMargin.Bottom), lengthMS, easing);

            return result;
        }

        public static T FindAncestor<T>(this Element view) where T : class
        {
            // Starts at the parent, so the view itself is never returned; null if no ancestor is a
            // T.
            var parent = view.Parent;

            while (parent != null && !(parent is T))
            {
                parent = parent.Parent;
            }

            return parent as T;
        }
    }
}
