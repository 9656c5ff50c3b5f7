// Stand-in of the remote video service: its in-memory data and the rules of each route.
using Belvolio.Cydelia.Sdk.Models;

namespace CydeliaApi
{
    public class User
    {
        public string Username, Password, Name, Email, Role = "registered", PushId, ClosedReason;
        public byte[] ProfilePic;
        public HashSet<long> Channels = new(), Tags = new(), Watched = new();
    }

    public class Channel
    {
        public long Id; public long? ParentId; public string Name, Slug, Description; public bool Hidden;
    }

    public class Video
    {
        public long Id, ChannelId; public string Title, Description, Publisher; public DateTime Added;
        public bool Live; public int Duration, Views; public List<long> Tags = new();
        public HashSet<string> Likes = new(), Dislikes = new();
    }

    public class Comment
    {
        public long Id, VideoId; public string Username, Body; public DateTime Date;
        public HashSet<string> Likes = new(), Dislikes = new(), Reports = new();
    }

    public class Notification
    {
        public long Id; public string Username, Body; public long? VideoId; public DateTime Date; public bool Seen;
    }

    /// <summary>
    /// Everything the service holds, seeded with a few channels, tags, videos, comments and one
    /// user (demo / demo123). Every member is called under the lock of the caller.
    /// </summary>
    public class Store
    {
        public const int PerPage = 10;
        public readonly List<User> Users = new();
        public readonly List<Channel> Channels = new();
        public readonly List<TagDto> Tags = new();
        public readonly List<Video> Videos = new();
        public readonly List<Comment> Comments = new();
        public readonly List<Notification> Notifications = new();
        public readonly Dictionary<string, string> Content = new();
        public readonly Dictionary<string, (User User, DateTime Expires)> AccessTokens = new();
        public readonly Dictionary<string, User> RefreshTokens = new(), Codes = new();
        long mNextId = 1000;

        public Store()
        {
            var now = DateTime.UtcNow;
            Users.Add(new User { Username = "demo", Password = "demo123", Name = "Demo User", Email = "demo@videohub.test", Role = "publisher" });
            Channels.Add(new Channel { Id = 1, Name = "Music", Slug = "music", Description = "Live sessions and clips" });
            Channels.Add(new Channel { Id = 2, Name = "Sport", Slug = "sport", Description = "Highlights and interviews" });
            Channels.Add(new Channel { Id = 3, Name = "Clubs", Slug = "clubs", Description = "The clubs" });
            Channels.Add(new Channel { Id = 4, Name = "Plus", Slug = "plus", Description = "For subscribers", Hidden = true });
            Channels.Add(new Channel { Id = 5, Name = "North Club", Slug = "north-club", Description = "Club in the north", ParentId = 3 });
            Channels.Add(new Channel { Id = 6, Name = "South Club", Slug = "south-club", Description = "Club in the south", ParentId = 3 });
            Channels.Add(new Channel { Id = 23, Name = "News", Slug = "news", Description = "The app's news channel", ParentId = 4 });
            Channels.Add(new Channel { Id = 24, Name = "Interviews", Slug = "interviews", Description = "Long talks for subscribers", ParentId = 4 });
            foreach (var (id, name) in new[] { (1L, "jazz"), (2L, "football"), (3L, "news"), (4L, "behind the scenes") })
                Tags.Add(new TagDto(id, name));
            for (var i = 1; i <= 28; i++)
            {
                Videos.Add(new Video
                {
                    Id = i, ChannelId = i > 26 ? 24 : i > 24 ? 23 : new long[] { 1, 2, 5, 6, 4 }[i % 5], Title = $"Video {i}", Description = $"What do you think of video {i}?",
                    Publisher = i % 3 == 0 ? "demo" : "studio", Added = now.AddDays(-i), Duration = 60 + i, Tags = { 1 + i % 4 }, Live = i == 2
                });
            }
            Comments.Add(new Comment { Id = 1, VideoId = 1, Username = "studio", Body = "First!", Date = now.AddHours(-5) });
            Comments.Add(new Comment { Id = 2, VideoId = 1, Username = "demo", Body = "Great set", Date = now.AddHours(-2) });
            Notifications.Add(new Notification { Id = 1, Username = "demo", Body = "A new video is up on Music", VideoId = 1, Date = now.AddHours(-1) });
            Content["welcome-page-message"] = "Welcome to the video hub";
            Content["welcome-page-video-url"] = "media/1";
            Content["register-page-message"] = "Register to comment and vote";
            Content["register-page-video-limit-message"] = "Guests can watch {GuestVideoLimit} videos";
            Content["upgrade-page-message"] = "Upgrade for the Plus channel";
            Content["close-account-page-message"] = "We are sorry to see you go";
            Content["close-account-page-reasons-list"] = "Too many emails|Not interested|Other";
            Content["help-page-url"] = "https://help.videohub.test/";
            Content["privacy-page-url"] = "https://help.videohub.test/privacy";
            Content["terms-page-url"] = "https://help.videohub.test/terms";
            Content["clubs-channel-slug"] = "clubs";
            Content["zenrirel-plus-channel-slug"] = "plus";
        }

        public long NextId() => ++mNextId;

        public User UserByToken(string token) =>
            token != null && AccessTokens.TryGetValue(token, out var t) && t.Expires > DateTime.UtcNow
                && t.User.ClosedReason == null ? t.User : null;

        public User CheckPassword(string username, string password) =>
            Users.FirstOrDefault(u => string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase) && u.Password == password && u.ClosedReason == null);

        public (string Access, string Refresh) IssueTokens(User user)
        {
            var access = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            AccessTokens[access] = (user, DateTime.UtcNow.AddHours(1));
            RefreshTokens[refresh] = user;
            return (access, refresh);
        }

        public string Register(string name, string email, string username, string password)
        {
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password) || string.IsNullOrWhiteSpace(email))
                return "Username, email and password are required";
            if (Users.Any(u => string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase) || string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase)))
                return "That username or email is already registered";
            Users.Add(new User { Username = username, Password = password, Name = name ?? username, Email = email });
            return null;
        }

        public static (List<T> Items, int TotalPages, int Total) Page<T>(IEnumerable<T> all, int page)
        {
            var list = all.ToList();
            page = Math.Max(page, 1);
            return (list.Skip((page - 1) * PerPage).Take(PerPage).ToList(), (list.Count + PerPage - 1) / PerPage, list.Count);
        }

        public int Followers(long channelId) => Users.Count(u => u.Channels.Contains(channelId));

        public ChannelDto ToDto(Channel c) =>
            new ChannelDto(c.Id, c.Name, $"https://img.videohub.test/channel/{c.Slug}.jpg", c.Description, Followers(c.Id), Channels.Any(s => s.ParentId == c.Id));

        public IEnumerable<Video> Visible => Videos.OrderByDescending(v => v.Added);

        public ContentDto ToDto(Video v, User user)
        {
            var channel = Channels.First(c => c.Id == v.ChannelId);
            return new ContentDto
            {
                ContentId = v.Id, ContentName = v.Title, ChannelId = v.ChannelId, ChannelName = channel.Name, ChannelDescription = channel.Description,
                ConversationStarter = v.Description, IsFollowing = user?.Channels.Contains(v.ChannelId) == true, CommentCount = Comments.Count(c => c.VideoId == v.Id),
                Likes = v.Likes.Count, Dislikes = v.Dislikes.Count, DateAdded = v.Added, ThumbnailUrl = $"https://img.videohub.test/video/{v.Id}.jpg",
                PosterUrl = $"https://img.videohub.test/video/{v.Id}-poster.jpg", PublisherName = v.Publisher, PublisherThumbnailUrl = $"https://img.videohub.test/user/{v.Publisher}.jpg",
                IsFeatured = v.Id == 1, HasLiked = user != null && v.Likes.Contains(user.Username), HasDisliked = user != null && v.Dislikes.Contains(user.Username),
                HasProfanity = false, Tags = v.Tags.Select(t => Tags.First(x => x.TagId == t)).ToList(), IsLive = v.Live, OnAir = v.Live,
                LiveStartDate = v.Live ? v.Added : null, Duration = v.Duration
            };
        }

        public FeedItemDto ToFeedItem(Video v, User user)
        {
            var c = ToDto(v, user);
            return new FeedItemDto
            {
                ItemId = c.ContentId, ItemType = "video", PosterImageUrl = c.PosterUrl, ChannelId = c.ChannelId, ChannelName = c.ChannelName,
                ChannelDescription = c.ChannelDescription, IsFollowing = c.IsFollowing, VideoName = c.ContentName, ConversationStarter = c.ConversationStarter,
                VideoCreatedOn = c.DateAdded, Likes = c.Likes, Dislikes = c.Dislikes, Tags = c.Tags, VideoThumbnailUrl = c.ThumbnailUrl,
                PublisherThumbnail = c.PublisherThumbnailUrl, PublisherName = c.PublisherName, HasLiked = c.HasLiked, HasDisliked = c.HasDisliked,
                IsLive = c.IsLive, OnAir = c.OnAir, IsFeatured = c.IsFeatured, LiveStartDateTime = c.LiveStartDate, FollowerCount = Followers(v.ChannelId)
            };
        }

        public CommentDto ToDto(Comment c, User user) => new CommentDto
        {
            CommentId = c.Id, Username = c.Username, UserThumbUrl = $"https://img.videohub.test/user/{c.Username}.jpg", CommentBody = c.Body,
            Likes = c.Likes.Count, Dislikes = c.Dislikes.Count, HasLiked = user != null && c.Likes.Contains(user.Username),
            HasDisliked = user != null && c.Dislikes.Contains(user.Username), CommentDate = c.Date
        };

        /// <summary>
        /// An up vote takes back the user's down vote and the other way round.
        /// </summary>
        public static void Vote(HashSet<string> to, HashSet<string> from, string username)
        {
            from.Remove(username);
            to.Add(username);
        }
    }
}
