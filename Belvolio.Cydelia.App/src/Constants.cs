/*
 * Gathers app-wide settings in one static class: animation and delay timings, guest-mode limits,
 * identity and API base addresses, OAuth endpoints, redirect and scope values, push notification
 * keys, and the titles and messages shown for network, sign-in, playback, channel and comment
 * errors. The two base addresses are read from environment variables once, when the class is first
 * initialised. The auth endpoints are then built from the auth base.
 */
using System.Collections.Generic;

namespace Belvolio.Cydelia.App
{
	public static class Constants
	{
		/// <summary>
		/// Because these values are const, they are copied into compiled callers, so changing one
		/// means the callers must be rebuilt.
		/// </summary>
		public const bool AllowGuestMode = false;
		public const int GuestVideoLimit = 20;
		/// <summary>
		/// This is unsigned because the Xamarin.Forms animation calls take a uint length.
		/// PopButtonBehaviour uses it for each half of its pop, so one tap runs about 200 ms.
		/// </summary>
		public const uint AnimationTimeMS = 100;
		public const int ShortDelayTimeMS = 150;
		public const int LongDelayTimeMS = 1500;
		public const int VoteSettleTimeMS = 2000;
		
		#region zenrirel api urls
		/// <summary>
		/// If the variable is unset, the fallback is used. An override must end in a slash, because
		/// the auth paths below are appended with no separator.
		/// </summary>
		public static readonly string AuthBaseUrl = System.Environment.GetEnvironmentVariable("CYDELIA_AUTH_URL") ?? "https://identity.videoservice.example/";
		public static readonly string ApiBaseUrl = System.Environment.GetEnvironmentVariable("CYDELIA_API_URL") ?? "https://api.videoservice.example";
		public const string AppShareUrl = "https://share.videoservice.example/appshare";
		#endregion
		
		#region auth 
		public static readonly string AuthSignupUrl = AuthBaseUrl + "Account/Signup";
		public static readonly string AuthAuthoriseUrl = AuthBaseUrl + "connect/authorize";
		public const string AuthScheme = "com-belvolio-cydelia-auth";
		public const string AuthHost = "app";
		public const string AuthRedirectUrl = AuthScheme + "://" + AuthHost + "/";
		public static readonly string AuthAccessTokenUrl = AuthBaseUrl + "connect/token";
		public const string AuthClientID = "YOUR_CLIENT_ID";
		public const string AuthScope = "email profile openid roles offline_access";
		#endregion auth
		
		public const int MaxTitleLength = 50;
		public const int ProfilePicSize = 360;
		/// <summary>
		/// Starts with two line breaks so it can be appended after another message.
		/// </summary>
		public const string NetworkRetryMsg = "\n\nPlease make sure you have a network connection and try again";
		
		public const string NetworkErrorTitle = "Network Error";
		public const string NetworkErrorMsg = "The network or the server is unreachable. \n\nPlease make sure you have a network connection and try again";
		public const string AuthErrorTitle = "Sign-in Error";
		public const string AuthErrorMsg = "The ZENRIREL app failed to sign in. \n\nPlease make sure you have a network connection and try again";
		public const string VideoErrorTitle = "Video Player Error";
		public const string VideoErrorMsg = "Playback failed. \n\nPlease make sure you have a network connection and try again";
		public const string VideoListErrorTitle = "Videos Not Available";
		public const string VideoListErrorMsg = "Unable to get videos\n\nPlease make sure you have a network connection and try again";
		public const string ChannelUnfollowErrorTitle = "Unfollow Channel";
		public const string ChannelUnfollowErrorMsg = "You need to be following at least one channel.\n\nSee all channels available in Menu > Settings > Channels";
		public const string ChannelFollowErrorTitle = "Follow Channel";
		public const string ChannelFollowErrorMsg = "Unable to follow or unfollow channel\n\nPlease make sure you have a network connection and try again";
		public const string AddCommentErrorTitle = "Add Comment";
		public const string AddCommentErrorMsg = "Add comment failed\n\nPlease make sure you have a network connection and try again";
		public const string ChannelsErrorTitle = "Channels List Unavailable";
		public const string ChannelsErrorMsg = "Unable to get channels\n\nPlease make sure you have a network connection and try again";
		public const string PushDefaultTopic = "news";
		public const string PushChannelKey = "channelSlug";
		public const string PushContentKey = "contentId";
	}
}
