/*
 * Turns each incoming Firebase push message into an Android notification that opens MainActivity
 * when tapped. The optional "contentId" and "channelSlug" data entries are passed along as intent
 * extras. Any exception while building or posting the notification is caught and only logged, so a
 * failing message never ends the service.
 */
using System;
using Android.App;
using Android.Util;
using Firebase.Iid;
using Firebase.Messaging;

namespace Belvolio.Cydelia.App.Droid.Helpers
{
    [Service] [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        const string TAG = "MyFirebaseMsgService";

        public override void OnMessageReceived(RemoteMessage message)
        {
            try
            {
                // If the message has no notification part, reading Title throws, and the catch
                // below logs it, so only messages with a notification payload are shown.
                var notification = message.GetNotification();
                Log.Debug(TAG, "Notification Message title: " + notification.Title);

                var intent = new Android.Content.Intent(this, typeof(MainActivity));
                if (message.Data.ContainsKey("contentId"))
                {
                    intent.PutExtra("contentId", message.Data["contentId"]);
                }
                if (message.Data.ContainsKey("channelSlug"))
                {
                    intent.PutExtra("channelSlug", message.Data["channelSlug"]);
                }
                // Request code 0 with UpdateCurrent makes each new pending intent replace the
                // extras of the previous one. OneShot lets it fire only once.
                var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot | PendingIntentFlags.UpdateCurrent);
                var notificationBuilder = new Android.Support.V4.App.NotificationCompat.Builder(this)
                    .SetContentTitle(notification.Title)
                    .SetContentText(notification.Body)
                    .SetAutoCancel(true)
                    .SetContentIntent(pendingIntent)
                    .SetSmallIcon(Resource.Drawable.ic_push)
                    .SetPriority((int)Android.App.NotificationPriority.High)
                    .SetSound(Android.Media.RingtoneManager.GetDefaultUri(Android.Media.RingtoneType.Notification));

                var notificationManager = GetSystemService(Android.Content.Context.NotificationService) as NotificationManager;
                // The fixed ID 0 makes each new message replace the notification already shown
                // instead of adding another.
                notificationManager.Notify(0, notificationBuilder.Build());
            }
            catch (Exception e)
            {
                Log.Debug(TAG, "Notification Message failed: " + e.Message);
            }

        }
    }
}
