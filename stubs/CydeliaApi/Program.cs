// Stand-in of the remote video service: its web API (every route SdkClient calls) and the identity
// server's token, authorise and sign-up routes, on this machine with in-memory data.
// Start: dotnet run --project stubs/CydeliaApi -- --urls http://127.0.0.1:5080
using Belvolio.Cydelia.Sdk.Models;
using Microsoft.AspNetCore.Http.Features;
using Newtonsoft.Json;

namespace CydeliaApi
{
    /// <summary>
    /// One request as a route sees it: the signed-in user (or null), the query, the form and the
    /// route values.
    /// </summary>
    public class Req
    {
        public HttpContext Ctx; public User User; public IFormCollection Form;
        public long Id(string name) => long.Parse((string)Ctx.Request.RouteValues[name]);
        public string Q(string name) => Ctx.Request.Query[name].FirstOrDefault();
        public int PageQ => int.TryParse(Q("page"), out var p) ? p : 1;
        public bool Flag(string name) => bool.TryParse(Q(name), out var b) && b;
        public string F(string name) => Form?[name].FirstOrDefault();
        public IEnumerable<string> Fs(string name) => Form?[name].Where(v => v != null) ?? Enumerable.Empty<string>();
    }

    public static class Program
    {
        public static void Main(string[] args) => Build(args).Run();

        static object Ok(string message = "OK") => new BaseModel(null, true, message);
        static object Fail(string error) => new BaseModel(new List<string> { error }, false, null);
        static object Single(object item) => new { item, success = true };
        static object List<T>((List<T> Items, int TotalPages, int Total) page, int number) =>
            new { items = page.Items, page = number, perPage = Store.PerPage, totalPages = page.TotalPages, totalItems = page.Total, success = true };
        static IResult Json(object model, int status = 200) => Results.Content(JsonConvert.SerializeObject(model), "application/json", null, status);
        static IResult NotFound(string what) => Json(Fail($"{what} not found"), 404);

        public static WebApplication Build(string[] args, Store store = null)
        {
            store ??= new Store();
            var app = WebApplication.CreateBuilder(args).Build();

            void Route(string verb, string pattern, bool auth, Func<Req, object> handler) =>
                app.MapMethods(pattern, new[] { verb }, async (HttpContext ctx) =>
                {
                    var req = new Req { Ctx = ctx, Form = ctx.Request.HasFormContentType ? await ctx.Request.ReadFormAsync() : null };
                    var header = ctx.Request.Headers.Authorization.FirstOrDefault();
                    lock (store)
                    {
                        req.User = header != null && header.StartsWith("Bearer ") ? store.UserByToken(header.Substring(7)) : null;
                        if (auth && req.User == null)
                            return Json(Fail("Authorization has been denied for this request"), 401);
                        var result = handler(req);
                        return result as IResult ?? Json(result);
                    }
                });

            Channel FindChannel(long id) => store.Channels.FirstOrDefault(c => c.Id == id);
            Video FindVideo(long id) => store.Videos.FirstOrDefault(v => v.Id == id);
            Comment FindComment(long id) => store.Comments.FirstOrDefault(c => c.Id == id);

            // channels
            Route("GET", "/api/v1/channel", false, r => List(Store.Page(store.Channels.Where(c => !c.Hidden || r.Flag("includeHidden")).Select(store.ToDto), r.PageQ), r.PageQ));
            Route("GET", "/api/v1/channel/following", true, r => List(Store.Page(store.Channels.Where(c => r.User.Channels.Contains(c.Id)).Select(store.ToDto), r.PageQ), r.PageQ));
            Route("GET", "/api/v1/channel/byslug/{slug}", false, r =>
                store.Channels.FirstOrDefault(c => c.Slug == (string)r.Ctx.Request.RouteValues["slug"]) is Channel c ? Single(store.ToDto(c)) : NotFound("Channel"));
            Route("GET", "/api/v1/channel/{channelId:long}/channels", false, r => FindChannel(r.Id("channelId")) is Channel c
                ? List(Store.Page(store.Channels.Where(s => s.ParentId == c.Id && (!s.Hidden || r.Flag("includeHidden"))).Select(store.ToDto), 1), 1) : NotFound("Channel"));
            Route("GET", "/api/v1/channel/{channelId:long}/videos", false, r => FindChannel(r.Id("channelId")) is Channel c
                ? List(Store.Page(store.Visible.Where(v => v.ChannelId == c.Id).Select(v => store.ToDto(v, r.User)), r.PageQ), r.PageQ) : NotFound("Channel"));
            Route("POST", "/api/v1/channel/{channelId:long}/follow", true, r =>
                FindChannel(r.Id("channelId")) is Channel c ? (r.User.Channels.Add(c.Id) ? Ok() : Fail("Already following this channel")) : NotFound("Channel"));
            Route("POST", "/api/v1/channel/{channelId:long}/unfollow", true, r =>
                FindChannel(r.Id("channelId")) is Channel c ? (r.User.Channels.Remove(c.Id) ? Ok() : Fail("Not following this channel")) : NotFound("Channel"));

            // comments
            Route("GET", "/api/v1/comment/latest", false, r =>
                List(Store.Page(store.Comments.OrderByDescending(c => c.Date).Select(c => store.ToDto(c, r.User)), r.PageQ), r.PageQ));
            Route("POST", "/api/v1/comment/{commentId:long}/upvote", true, r =>
                FindComment(r.Id("commentId")) is Comment c ? Do(() => Store.Vote(c.Likes, c.Dislikes, r.User.Username)) : NotFound("Comment"));
            Route("POST", "/api/v1/comment/{commentId:long}/downvote", true, r =>
                FindComment(r.Id("commentId")) is Comment c ? Do(() => Store.Vote(c.Dislikes, c.Likes, r.User.Username)) : NotFound("Comment"));
            Route("POST", "/api/v1/comment/{commentId:long}/report", true, r =>
                FindComment(r.Id("commentId")) is Comment c ? Do(() => c.Reports.Add(r.User.Username)) : NotFound("Comment"));

            // content
            Route("GET", "/api/v1/content/latest", false, r => List(Store.Page(store.Visible.Select(v => store.ToDto(v, r.User)), r.PageQ), r.PageQ));
            Route("GET", "/api/v1/content/log", true, r =>
                store.Visible.Where(v => v.Publisher == r.User.Username && v.Added >= DateTime.UtcNow.AddDays(-int.Parse(r.Q("days") ?? "30"))).Select(v => store.ToDto(v, r.User)).ToList());
            Route("GET", "/api/v1/content/{contentId:long}", false, r => FindVideo(r.Id("contentId")) is Video v ? Single(store.ToDto(v, r.User)) : NotFound("Content"));
            Route("POST", "/api/v1/content/{contentId:long}/upvote", true, r =>
                FindVideo(r.Id("contentId")) is Video v ? Do(() => Store.Vote(v.Likes, v.Dislikes, r.User.Username)) : NotFound("Content"));
            Route("POST", "/api/v1/content/{contentId:long}/downvote", true, r =>
                FindVideo(r.Id("contentId")) is Video v ? Do(() => Store.Vote(v.Dislikes, v.Likes, r.User.Username)) : NotFound("Content"));
            Route("GET", "/api/v1/content/{contentId:long}/comments/{page:int}", false, r => FindVideo(r.Id("contentId")) is Video v
                ? List(Store.Page(store.Comments.Where(c => c.VideoId == v.Id).OrderByDescending(c => c.Date).Select(c => store.ToDto(c, r.User)), (int)r.Id("page")), (int)r.Id("page"))
                : NotFound("Content"));
            Route("POST", "/api/v1/content/{contentId:long}/comments", true, r =>
            {
                if (FindVideo(r.Id("contentId")) is not Video v)
                    return NotFound("Content");
                if (string.IsNullOrWhiteSpace(r.F("commentBody")))
                    return Fail("Comment body is required");
                store.Comments.Add(new Comment { Id = store.NextId(), VideoId = v.Id, Username = r.User.Username, Body = r.F("commentBody").Trim(), Date = DateTime.UtcNow });
                return Ok();
            });
            Route("POST", "/api/v1/content/{contentId:long}/watched", true, r =>
                FindVideo(r.Id("contentId")) is Video v ? Do(() => { v.Views++; r.User.Watched.Add(v.Id); }) : NotFound("Content"));
            Route("POST", "/api/v1/content/{contentId:long}/watch", false, r =>
                FindVideo(r.Id("contentId")) is Video v ? Single($"{r.Ctx.Request.Scheme}://{r.Ctx.Request.Host}/media/{v.Id}") : NotFound("Content"));
            Route("GET", "/media/{mediaId:long}", false, r => FindVideo(r.Id("mediaId")) is Video v
                ? Results.Text($"#EXTM3U\n#EXT-X-TARGETDURATION:{v.Duration}\n#EXTINF:{v.Duration},\nvideo-{v.Id}.ts\n#EXT-X-ENDLIST\n", "application/vnd.apple.mpegurl")
                : NotFound("Media"));
            Route("GET", "/api/v1/customcontent", false, r =>
                new { items = store.Content.Select(c => new CustomContentDto(c.Key, c.Value)).ToList(), page = 1, totalPages = 1, totalItems = store.Content.Count, success = true });

            // feeds
            Route("GET", "/api/v1/feed/trending", false, r =>
            {
                var since = DateTime.UtcNow.AddDays(-(int.TryParse(r.Q("days"), out var d) ? d : 30));
                var trending = store.Videos.Where(v => v.Added >= since).OrderByDescending(v => v.Likes.Count - v.Dislikes.Count + v.Views).ThenByDescending(v => v.Added);
                return List(Store.Page(trending.Select(v => store.ToFeedItem(v, r.User)), r.PageQ), r.PageQ);
            });
            Route("GET", "/api/v1/feed/myfeed", true, r => List(Store.Page(store.Visible
                .Where(v => r.User.Channels.Contains(v.ChannelId) || v.Tags.Any(r.User.Tags.Contains)).Select(v => store.ToFeedItem(v, r.User)), r.PageQ), r.PageQ));
            Route("GET", "/api/v1/feed/guestfeed", false, r =>
            {
                var tags = r.Ctx.Request.Query["tIds"].Select(long.Parse).ToHashSet();
                var channels = r.Ctx.Request.Query["cIds"].Select(long.Parse).ToHashSet();
                if (tags.Count == 0 && channels.Count == 0)
                    return Json(Fail("Either tIds or cIds is required"), 400);
                return List(Store.Page(store.Visible.Where(v => channels.Contains(v.ChannelId) || v.Tags.Any(tags.Contains)).Select(v => store.ToFeedItem(v, r.User)), r.PageQ), r.PageQ);
            });
            Route("GET", "/api/v1/feed/live", false, r =>
            {
                var since = DateTime.UtcNow.AddDays(-(int.TryParse(r.Q("days"), out var d) ? d : 30));
                return List(Store.Page(store.Visible.Where(v => v.Live && v.Added >= since).Select(v => store.ToDto(v, r.User)), r.PageQ), r.PageQ);
            });

            // publisher
            Route("GET", "/api/v1/publisher/videos/{page:int}", true, r =>
                List(Store.Page(store.Visible.Where(v => v.Publisher == r.User.Username).Select(v => store.ToDto(v, r.User)), (int)r.Id("page")), (int)r.Id("page")));
            Route("POST", "/api/v1/publisher/videos/{contentId:long}", true, r =>
            {
                if (FindVideo(r.Id("contentId")) is not Video v)
                    return NotFound("Content");
                if (v.Publisher != r.User.Username)
                    return Json(Fail("Only the publisher may edit this video"), 403);
                if (string.IsNullOrWhiteSpace(r.F("title")))
                    return Fail("Title is required");
                v.Title = r.F("title").Trim();
                v.Description = r.F("convoStarter");
                // Each tag is given by its id (as the app sends them) or by its name.
                v.Tags = r.Fs("tags").Select(name => name.Trim()).Where(name => name.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase).Select(name =>
                {
                    var tag = store.Tags.FirstOrDefault(t => t.TagId.ToString() == name || string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (tag == null)
                        store.Tags.Add(tag = new TagDto(store.NextId(), name));
                    return tag.TagId.Value;
                }).ToList();
                return Ok();
            });

            // tags
            Route("GET", "/api/v1/tag", false, r => List(Store.Page(store.Tags, r.PageQ), r.PageQ));
            Route("GET", "/api/v1/tag/selected", true, r => List(Store.Page(store.Tags.Where(t => r.User.Tags.Contains(t.TagId.Value)), r.PageQ), r.PageQ));

            // user
            Route("GET", "/api/v1/user/profile", true, r => Single(new UserProfileDto
            {
                Name = r.User.Name, Username = r.User.Username, Email = r.User.Email, UserRole = r.User.Role, IsSocialLogin = false,
                ProfilePicUrl = r.User.ProfilePic == null ? null : $"{r.Ctx.Request.Scheme}://{r.Ctx.Request.Host}/profile-pics/{r.User.Username}"
            }));
            Route("GET", "/profile-pics/{username}", false, r =>
                store.Users.FirstOrDefault(u => u.Username == (string)r.Ctx.Request.RouteValues["username"])?.ProfilePic is byte[] pic ? Results.Bytes(pic, "image/jpeg") : NotFound("Picture"));
            Route("POST", "/api/v1/user/profile", true, r =>
            {
                var (name, username, email) = (r.F("name"), r.F("username"), r.F("email"));
                if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(email))
                    return Fail("Username and email are required");
                if (store.Users.Any(u => u != r.User && (string.Equals(u.Username, username, StringComparison.OrdinalIgnoreCase) || string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase))))
                    return Fail("That username or email is already registered");
                foreach (var v in store.Videos.Where(v => v.Publisher == r.User.Username)) v.Publisher = username;
                foreach (var c in store.Comments.Where(c => c.Username == r.User.Username)) c.Username = username;
                (r.User.Name, r.User.Username, r.User.Email) = (name, username, email);
                return Ok();
            });
            Route("POST", "/api/v1/user/profile/pic", true, r =>
            {
                var file = r.Form?.Files["profilePic"];
                if (file == null || file.Length == 0)
                    return Fail("A picture is required");
                using var memory = new MemoryStream();
                file.CopyTo(memory);
                r.User.ProfilePic = memory.ToArray();
                return Ok();
            });
            Route("POST", "/api/v1/user/profile/channels", true, r =>
            {
                var ids = r.Fs("channels").Select(long.Parse).ToList();
                if (ids.Any(id => FindChannel(id) == null))
                    return Fail("Unknown channel");
                r.User.Channels = ids.ToHashSet();
                return Ok();
            });
            Route("POST", "/api/v1/user/profile/tags", true, r =>
            {
                var ids = r.Fs("tags").Select(long.Parse).ToList();
                if (ids.Any(id => store.Tags.All(t => t.TagId != id)))
                    return Fail("Unknown tag");
                r.User.Tags = ids.ToHashSet();
                return Ok();
            });
            Route("GET", "/api/v1/user/notifications", true, r => List(Store.Page(store.Notifications.Where(n => n.Username == r.User.Username).OrderByDescending(n => n.Date)
                .Select(n => new NotificationDto { NotificationId = n.Id, NotificationDate = n.Date, HasBeenSeen = n.Seen, NotificationBody = n.Body, ContentId = n.VideoId,
                    ContentThumbUrl = n.VideoId == null ? null : $"https://img.videohub.test/video/{n.VideoId}.jpg" }), r.PageQ), r.PageQ));
            Route("POST", "/api/v1/user/notification/{notificationId:long}", true, r =>
                store.Notifications.FirstOrDefault(n => n.Id == r.Id("notificationId") && n.Username == r.User.Username) is Notification n ? Do(() => n.Seen = true) : NotFound("Notification"));
            Route("POST", "/api/v1/user/close", true, r =>
            {
                r.User.ClosedReason = r.F("reason") ?? "";
                return Ok();
            });
            Route("POST", "/api/v1/user/upgrade", true, r =>
            {
                if (!double.TryParse(r.F("amountPaid"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var paid) || paid <= 0
                    || string.IsNullOrWhiteSpace(r.F("paymentReference")) || !TimeSpan.TryParse(r.F("subPeriod"), out _))
                    return Fail("A payment, its reference and the subscription period are required");
                r.User.Role = "subscriber";
                return Ok();
            });
            Route("POST", "/api/v1/user/password", true, r =>
            {
                if (r.F("oldPassword") != r.User.Password)
                    return Fail("The current password is wrong");
                if (string.IsNullOrWhiteSpace(r.F("newPassword")))
                    return Fail("The new password is required");
                r.User.Password = r.F("newPassword");
                return Ok();
            });
            Route("POST", "/api/v1/user/push", true, r =>
            {
                if (string.IsNullOrWhiteSpace(r.F("pushId")))
                    return Fail("The push registration id is required");
                r.User.PushId = r.F("pushId");
                return Ok();
            });

            // identity server
            Route("POST", "/connect/token", false, r =>
            {
                User user = null;
                switch (r.F("grant_type"))
                {
                    case "password":
                        user = store.CheckPassword(r.F("username"), r.F("password"));
                        break;
                    case "refresh_token":
                        if (r.F("refresh_token") is string refresh && store.RefreshTokens.Remove(refresh, out var owner) && owner.ClosedReason == null)
                            user = owner;
                        break;
                    // This stub redeems a code with only the code itself and does not check
                    // client_id, redirect_uri or a PKCE code_verifier, while an OAuth 2.0 token
                    // endpoint must check that the code was issued to this client and that
                    // redirect_uri matches the one given at /connect/authorize.
                    case "authorization_code":
                        if (r.F("code") is string code && store.Codes.Remove(code, out var signedIn) && signedIn.ClosedReason == null)
                            user = signedIn;
                        break;
                    default:
                        return Json(new { error = "unsupported_grant_type" }, 400);
                }
                if (user == null)
                    return Json(new { error = "invalid_grant", error_description = "invalid_username_or_password" }, 400);
                var (access, refreshToken) = store.IssueTokens(user);
                return new { access_token = access, token_type = "Bearer", expires_in = 3600, refresh_token = refreshToken, scope = r.F("scope") };
            });
            Route("GET", "/connect/authorize", false, r => Results.Content(
                "<html><body><form method=\"post\"><input name=\"username\"/><input name=\"password\" type=\"password\"/><button>Sign in</button></form>" +
                $"<a href=\"/Account/Signup?returnUrl={Uri.EscapeDataString(r.Ctx.Request.Path + r.Ctx.Request.QueryString)}\">Create an account</a></body></html>", "text/html"));
            Route("GET", "/Account/Signup", false, r => Results.Content(
                "<html><body><form method=\"post\"><input name=\"name\"/><input name=\"email\"/><input name=\"username\"/><input name=\"password\" type=\"password\"/><button>Sign up</button></form></body></html>", "text/html"));
            // This stub signs in and redirects to any redirect_uri without reading response_type
            // or client_id and without storing a code_challenge, while an OAuth 2.0 authorization
            // server checks the client and its registered redirect URI before it redirects.
            Route("POST", "/connect/authorize", false, r =>
            {
                var user = store.CheckPassword(r.F("username"), r.F("password"));
                var redirect = r.Q("redirect_uri");
                if (string.IsNullOrEmpty(redirect))
                    return Json(new { error = "invalid_request" }, 400);
                var separator = redirect.Contains('?') ? "&" : "?";
                if (user == null)
                    return Results.Redirect($"{redirect}{separator}error=access_denied&state={Uri.EscapeDataString(r.Q("state") ?? "")}");
                var code = Guid.NewGuid().ToString("N");
                store.Codes[code] = user;
                return Results.Redirect($"{redirect}{separator}code={code}&state={Uri.EscapeDataString(r.Q("state") ?? "")}");
            });
            // Sign-out page: sends the browser back to the app's own link, the redirect registered for it.
            Route("GET", "/connect/logout/app", false, r => Results.Redirect("com-belvolio-cydelia-auth://app/logout"));
            // From the sign-up page (returnUrl set) a new account goes back to the sign-in page.
            Route("POST", "/Account/Signup", false, r =>
                store.Register(r.F("name"), r.F("email"), r.F("username"), r.F("password")) is string error ? Json(Fail(error), 400)
                : r.Q("returnUrl") is string back && back.StartsWith("/") ? Results.Redirect(back) : Ok("Account created"));

            return app;
        }

        static object Do(Action action)
        {
            action();
            return Ok();
        }
    }
}
