// Stands in for UnityEngine.Input: key queries by key name. The player presses a key for one frame.
using System.Collections.Generic;

namespace UnityEngine {
    public partial class Input {
        static HashSet<string> pressed = new HashSet<string>();
        static HashSet<string> down = new HashSet<string>();
        static HashSet<string> up = new HashSet<string>();

        public static bool GetKeyDown(string name) {
            return down.Contains(name);
        }

        public static bool GetKey(string name) {
            return down.Contains(name);
        }

        public static bool GetKeyUp(string name) {
            return up.Contains(name);
        }

        public static float GetAxis(string axisName) {
            switch (axisName) {
                case "Horizontal":
                    return Axis("d", "right") - Axis("a", "left");
                case "Vertical":
                    return Axis("w", "up") - Axis("s", "down");
            }
            return 0f;
        }

        static float Axis(string key, string arrow) {
            return GetKey(key) || GetKey(arrow) ? 1f : 0f;
        }

        internal static void Press(string name) {
            pressed.Add(name);
        }

        /// <summary>
        /// Keys pressed since the last frame are down in this one and up in the next.
        /// </summary>
        internal static void NextFrame() {
            up = down;
            down = pressed;
            pressed = new HashSet<string>();
        }

        internal static void Clear() {
            pressed.Clear();
            down.Clear();
            up.Clear();
        }
    }
}
