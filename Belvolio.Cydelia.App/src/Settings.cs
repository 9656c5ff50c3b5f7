using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace Belvolio.Cydelia.App
{
  /// <summary>
  /// This is the Settings static class that can be used in your Core solution or in any
  /// of your client applications. All settings are laid out the same exact way with getters
  /// and setters. 
  /// </summary>
  public static class Settings
  {
    #region Helper Regions
    /// <summary>
    /// Gets the bool value or default.
    /// </summary>
    /// <returns>The bool value or default.</returns>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static bool GetBool([CallerMemberName] string name = null)
    {
      // With [CallerMemberName] the calling property's name becomes the storage key, so renaming a
      // property leaves its stored value behind and the property reads back the default. A missing
      // key reads false.
      return AppSettings.GetValueOrDefault(name, false);
    }
    /// <summary>
    /// Gets the int value or default.
    /// </summary>
    /// <returns>The int value or default.</returns>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static int GetInt([CallerMemberName] string name = null)
    {
      // A missing key reads 0.
      return AppSettings.GetValueOrDefault(name, 0);
    }
    /// <summary>
    /// Gets the long value or default.
    /// </summary>
    /// <returns>The long value or default.</returns>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static long GetLong([CallerMemberName] string name = null)
    {
      return AppSettings.GetValueOrDefault(name, 0L);
    }
    /// <summary>
    /// Gets the string value or default.
    /// </summary>
    /// <returns>The string value or default.</returns>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static string GetString([CallerMemberName] string name = null)
    {
      // A missing key reads null, not an empty string.
      return AppSettings.GetValueOrDefault(name, (string)null);
    }
    /// <summary>
    /// Gets the array of int or null.
    /// </summary>
    /// <returns>The array of int or null.</returns>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static int[] GetArrayOfInt([CallerMemberName] string name = null)
    {
      var str = GetString(name);
      // A missing key and an empty string both read as null, so an empty array written by Set
      // comes back as null, not as an empty array.
      if (String.IsNullOrEmpty(str))
        return null;
      // Values are stored as comma-joined text, so {3, 14} reads back from "3,14". A malformed
      // entry makes int.Parse throw rather than being skipped.
      return str.Split(',').Select(p => int.Parse(p)).ToArray();
    }
    /// <summary>
    /// Gets the array of long or null.
    /// </summary>
    /// <returns>The array of long or null.</returns>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static long[] GetArrayOfLong([CallerMemberName] string name = null)
    {
      var str = GetString(name);
      if (String.IsNullOrEmpty(str))
        return null;
      // Uses the same format as the int list. long.Parse throws on an entry that is not a whole
      // number.
      return str.Split(',').Select(p => long.Parse(p)).ToArray();
    }
    /// <summary>
    /// Sets a value
    /// </summary>
    /// <param name="value">Value.</param>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static void Set(bool value, [CallerMemberName] string name = null)
    {
      AppSettings.AddOrUpdateValue(name, value);
    }
    /// <summary>
    /// Sets a value
    /// </summary>
    /// <param name="value">Value.</param>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static void Set(int value, [CallerMemberName] string name = null)
    {
      AppSettings.AddOrUpdateValue(name, value);
    }
    /// <summary>
    /// Sets a value
    /// </summary>
    /// <param name="value">Value.</param>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static void Set(long value, [CallerMemberName] string name = null)
    {
      AppSettings.AddOrUpdateValue(name, value);
    }
    /// <summary>
    /// Sets a value
    /// </summary>
    /// <param name="value">Value.</param>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static void Set(string value, [CallerMemberName] string name = null)
    {
      AppSettings.AddOrUpdateValue(name, value);
    }
    /// <summary>
    /// Sets a value
    /// </summary>
    /// <param name="value">Value.</param>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static void Set(int[] value, [CallerMemberName] string name = null)
    {
      // Null is stored as a null string so the reader treats it as absent and returns null.
      if (value == null)
        Set((string)null, name);
      else
        Set(string.Join(",", value), name);
    }
    /// <summary>
    /// Sets a value
    /// </summary>
    /// <param name="value">Value.</param>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static void Set(long[] value, [CallerMemberName] string name = null)
    {
      if (value == null)
        Set((string)null, name);
      else
        Set(string.Join(",", value), name);
    }
    /// <summary>
    /// Clear the specified value.
    /// </summary>
    /// <param name="name">Name of the property - leave null to use recommended setting.</param>
    private static void Clear([CallerMemberName] string name = null)
    {
      // Removes the key entirely, so the next read gets the getter's default.
      AppSettings.Remove(name);
    }
    #endregion
    #region Implementation details
		/// <summary>
		/// Gets the app settings.
		/// </summary>
		/// <value>The app settings.</value>
    static ISettings AppSettings
    {
      get
      {
        // Resolved on every access rather than held in a field, so each read and write goes to the
        // current settings store.
        return CrossSettings.Current;
      }
    }
    #endregion
    #region General
    /// <summary>
    /// Gets or sets a value indicating whether this app is onboarded yet.
    /// </summary>
    /// <value><c>true</c> if this instance is onboarded; otherwise, <c>false</c>.</value>
    public static bool IsOnboarded
    {
      get
      {
        return GetBool();
      }
      set
      {
        Set(value);
      }
    }
    /// <summary>
    /// Gets a value indicating whether this instance is authenticated.
    /// </summary>
    /// <value><c>true</c> if this instance is authenticated; otherwise, <c>false</c>.</value>
    public static bool IsAuthenticated
    {
      get
      {
        // There is no separate signed-in flag. Setting the token to null or empty makes this
        // report signed out.
        return !string.IsNullOrEmpty(AuthAccessToken);
      }
    }
    /// <summary>
    /// Gets or sets the auth access token.
    /// </summary>
    /// <value>The auth access token.</value>
    public static string AuthAccessToken
    {
      get
      {
        return GetString();
      }
      set
      {
        Set(value);
      }
    }
    /// <summary>
    /// Gets or sets the number of videos a guest user has watched since last guest message.
    /// </summary>
    /// <value>The guest videos watched.</value>
    public static int GuestVideosWatched
    {
      get
      {
        // Reads 0 until first written. The count only changes when a caller sets it.
        return GetInt();
      }
      set
      {
        Set(value);
      }
    }
    /// <summary>
    /// Gets or sets the Firebase Cloud Message push Id.
    /// </summary>
    /// <value>The FCM push reg identifier.</value>
    public static string FCMPushRegId
    {
      get
      {
        return GetString();
      }
      set
      {
        Set(value);
      }
    }
    /// <summary>
    /// Gets or sets a value indicating whether the FCM push id has been sent to the server or not.
    /// </summary>
    /// <value><c>true</c> if FCM push reg identifier is sent; otherwise, <c>false</c>.</value>
    public static bool FCMPushRegIdSent
    {
      get
      {
        // Kept under its own key, apart from FCMPushRegId, so storing a new id does not by itself
        // reset this to false.
        return GetBool();
      }
      set
      {
        Set(value);
      }
    }
    /// <summary>
    /// Gets or sets the last clubs channel identifier viewed.
    /// </summary>
    /// <value>The last clubs channel identifier.</value>
    public static long LastClubsChannelID
    {
      get
      {
        // Reads 0 when no channel has been stored yet.
        return GetLong();
      }
      set
      {
        Set(value);
      }
    }
    #endregion
  }
}
