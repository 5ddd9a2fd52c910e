// A plain stand-in for the Unity engine, which is not on these machines: only the members that src/
// calls. example/Play.cs does the engine's part of creating the scene and running its frames.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Base of the game's scripts.
    /// </summary>
    public class MonoBehaviour
    {
        /// <summary>
        /// Writes the message as one line to the console log, standard error.
        /// </summary>
        public static void print(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    /// <summary>
    /// The keys that src/ names.
    /// </summary>
    public enum KeyCode { C, D, J, K, L, R, S, U, W }

    /// <summary>
    /// The keyboard as the scripts see it during one frame.
    /// </summary>
    public static class Input
    {
        /// <summary>
        /// The keys that went down in the current frame; the host sets them before each Update.
        /// </summary>
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// A UI label holding its string.
    /// </summary>
    public class Text
    {
        public string text;
    }
}
