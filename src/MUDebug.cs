/*
 * Forwards log messages and exceptions unchanged to UnityEngine.Debug, which in the stub prints to
 * the console.
 */
using System;

namespace DebugExpend
{
    public class MUDebug
    {
        public static void Log(string message)
        {
            UnityEngine.Debug.Log(message);
        }

        public static void LogException(Exception exception)
        {
            UnityEngine.Debug.LogException(exception);
        }
    }
}
