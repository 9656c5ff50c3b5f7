// Stand-in of Plugin.Media (not served by the registry; a device's photo picker): picking a photo
// returns the file the caller set in PhotoPath (or PLUGIN_MEDIA_PHOTO); none set means cancelled.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsPickPhotoSupported { get; }
        Task<MediaFile> PickPhotoAsync();
    }

    public class MediaFile : IDisposable
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);

        public void Dispose()
        {
        }
    }
}

namespace Plugin.Media
{
    using Plugin.Media.Abstractions;

    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation : IMedia
    {
        public static string PhotoPath = Environment.GetEnvironmentVariable("PLUGIN_MEDIA_PHOTO");

        public bool IsPickPhotoSupported => true;

        public Task<MediaFile> PickPhotoAsync() =>
            Task.FromResult(string.IsNullOrEmpty(PhotoPath) ? null : new MediaFile(PhotoPath));
    }
}
