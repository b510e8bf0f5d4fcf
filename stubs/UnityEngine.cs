// Stand-in for the Unity engine, which is not rebuilt here: only what the game's scripts call.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android
    }

    public class Application
    {
        /// <summary>
        /// Unlike Unity, where this is a read-only property naming the running player, here it is a
        /// settable field starting at LinuxPlayer.
        /// </summary>
        public static RuntimePlatform platform;
        public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
    }

    public class WWW
    {
        /// <summary>
        /// Unlike Unity, which downloads asynchronously with isDone first false, this stub reads
        /// the file at once and is always done.
        /// </summary>
        public bool isDone = true;
        public byte[] bytes;

        public WWW(string url)
        {
            bytes = File.ReadAllBytes(url);
        }
    }

    public class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
