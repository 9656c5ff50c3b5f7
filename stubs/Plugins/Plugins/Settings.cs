// Stand-in of Plugin.Settings (not served by the registry): a working key/value store kept in a
// JSON file, so settings survive a restart. PLUGIN_SETTINGS_FILE names the file.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        T GetValueOrDefault<T>(string key, T defaultValue);
        bool AddOrUpdateValue<T>(string key, T value);
        void Remove(string key);
    }
}

namespace Plugin.Settings
{
    using Plugin.Settings.Abstractions;

    public static class CrossSettings
    {
        static ISettings sCurrent;

        public static ISettings Current => sCurrent ?? (sCurrent = new FileSettings(
            Environment.GetEnvironmentVariable("PLUGIN_SETTINGS_FILE")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "belvolio-settings.json")));
    }

    class FileSettings : ISettings
    {
        readonly string mPath;
        readonly object mLock = new object();

        public FileSettings(string path)
        {
            mPath = path;
        }

        /// <summary>
        /// Any type that Json.NET can convert is accepted here, while Plugin.Settings stores only a
        /// fixed set of simple types such as bool, int, string and DateTime and throws for others.
        /// </summary>
        public T GetValueOrDefault<T>(string key, T defaultValue)
        {
            lock (mLock)
            {
                var values = Read();
                return values.TryGetValue(key, out var value) && value.Type != JTokenType.Null ? value.ToObject<T>() : defaultValue;
            }
        }

        public bool AddOrUpdateValue<T>(string key, T value)
        {
            lock (mLock)
            {
                var values = Read();
                values[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
                Write(values);
                return true;
            }
        }

        public void Remove(string key)
        {
            lock (mLock)
            {
                var values = Read();
                if (values.Remove(key))
                    Write(values);
            }
        }

        Dictionary<string, JToken> Read() => File.Exists(mPath)
            ? JsonConvert.DeserializeObject<Dictionary<string, JToken>>(File.ReadAllText(mPath)) ?? new Dictionary<string, JToken>()
            : new Dictionary<string, JToken>();

        void Write(Dictionary<string, JToken> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(mPath)));
            File.WriteAllText(mPath, JsonConvert.SerializeObject(values, Formatting.Indented));
        }
    }
}
