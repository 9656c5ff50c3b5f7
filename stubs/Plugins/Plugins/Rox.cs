// Stand-in of the Rox video view (not served by the registry; a platform video player): keeps the
// source and the play state the app sets and reads; no video is decoded.
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rox
{
    public enum VideoStateType { Empty, Playing, Paused, Stopped, Ended }

    public class VideoView : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(VideoView));
        public static readonly BindableProperty VideoStateProperty =
            BindableProperty.Create(nameof(VideoState), typeof(VideoStateType), typeof(VideoView), VideoStateType.Empty);

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public VideoStateType VideoState
        {
            get => (VideoStateType)GetValue(VideoStateProperty);
            set => SetValue(VideoStateProperty, value);
        }

        public bool AutoPlay { get; set; }
        public bool LoopPlay { get; set; }
        public bool ShowController { get; set; }
        public bool FullScreen { get; set; }

        public Task Start()
        {
            if (!string.IsNullOrEmpty(Source))
                VideoState = VideoStateType.Playing;
            return Task.CompletedTask;
        }

        public Task Stop()
        {
            VideoState = VideoStateType.Stopped;
            return Task.CompletedTask;
        }
    }
}
