/*
 * When Firebase issues a new instance ID token, the service reads that token, subscribes the
 * device to the "news" topic and stores the token with App.Current.SaveFCMPushRegId. This runs
 * again on every token refresh.
 */
using Android.App;
using Android.Util;
using Firebase.Iid;
using Firebase.Messaging;

namespace Belvolio.Cydelia.App.Droid.Helpers
{
    [Service] [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class UFFirebaseIIDService : FirebaseInstanceIdService
    {
        public override void OnTokenRefresh()
        {
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            SendRegistrationToServer(refreshedToken);
        }
        void SendRegistrationToServer(string token)
        {
            FirebaseMessaging.Instance.SubscribeToTopic("news");
            App.Current.SaveFCMPushRegId(token);
        }
    }
}
