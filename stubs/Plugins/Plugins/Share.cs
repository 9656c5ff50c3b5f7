// Stand-in of Plugin.Share (not served by the registry; a device's share sheet): each share is
// recorded in Shared.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.Share.Abstractions
{
    public class ShareMessage
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }

    public class ShareRectangle
    {
        public ShareRectangle(double x, double y, double width, double height)
        {
            X = x; Y = y; Width = width; Height = height;
        }

        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }
    }

    public class ShareOptions
    {
        public ShareRectangle PopoverAnchorRectangle { get; set; }
    }

    public interface IShare
    {
        Task<bool> Share(ShareMessage message, ShareOptions options = null);
    }
}

namespace Plugin.Share
{
    using Plugin.Share.Abstractions;

    public static class CrossShare
    {
        public static bool IsSupported => true;
        public static IShare Current { get; } = new ShareImplementation();
    }

    public class ShareImplementation : IShare
    {
        public static readonly List<ShareMessage> Shared = new List<ShareMessage>();

        /// <summary>
        /// Always reports success and ignores the options, unlike Plugin.Share, which opens the
        /// platform share sheet and uses the anchor rectangle for an iPad popover.
        /// </summary>
        public Task<bool> Share(ShareMessage message, ShareOptions options = null)
        {
            lock (Shared)
                Shared.Add(message);
            return Task.FromResult(true);
        }
    }
}
