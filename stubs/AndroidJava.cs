// Stands in for the engine's bridge to the Android device (UnityEngine.AndroidJavaClass and
// AndroidJavaObject). The only question the game asks it is the device's android_id, answered
// from the setting GAME_DEVICE_ID (default: derived from the machine name).
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        // What the object is, e.g. "com.example.Player.currentActivity.getContentResolver()".
        internal readonly string description;

        internal AndroidJavaObject(string description)
        {
            this.description = description;
        }

        public T Call<T>(string methodName, params object[] args)
        {
            return Answer<T>(description + "." + methodName + "()");
        }

        // Java objects are answered with a new stand-in object; anything else with its default.
        internal static T Answer<T>(string description)
        {
            if (typeof(T) == typeof(AndroidJavaObject))
            {
                return (T)(object)new AndroidJavaObject(description);
            }
            return default(T);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            return Answer<T>(description + "." + fieldName);
        }

        // Settings$Secure.getString(resolver, "android_id") answers the device id.
        public T CallStatic<T>(string methodName, params object[] args)
        {
            if (typeof(T) == typeof(string) && methodName == "getString"
                && args.Length == 2 && (args[1] as string) == "android_id")
            {
                return (T)(object)DeviceId();
            }
            return Answer<T>(description + "." + methodName + "()");
        }

        private static string DeviceId()
        {
            byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName));
            string derived = Convert.ToHexString(hash, 0, 8).ToLowerInvariant();
            return Host.Setting("GAME_DEVICE_ID", derived);
        }
    }
}
