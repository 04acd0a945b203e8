// Stands in for Unity's engine: input, which the host sets for each frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        // Screen pixels, origin bottom left.
        public static Vector3 mousePosition;
        // This frame's touches.
        public static Touch[] touches = new Touch[0];
        internal static readonly bool[] down = new bool[3];
        internal static readonly bool[] up = new bool[3];
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetMouseButtonDown(int button)
        {
            return down[button];
        }

        public static bool GetMouseButtonUp(int button)
        {
            return up[button];
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }

        /// <summary>
        /// Gives the host's value as set, with none of the smoothing or input settings Unity
        /// applies.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            float value;
            return Player.Axes.TryGetValue(axisName, out value) ? value : 0;
        }

        public static bool GetButton(string buttonName)
        {
            return Player.Buttons.Contains(buttonName);
        }

        internal static void EndFrame()
        {
            Array.Clear(down);
            Array.Clear(up);
            keysDown.Clear();
            touches = new Touch[0];
        }
    }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Ended,
        Canceled
    }

    public enum KeyCode
    {
        Escape = 27
    }
}
