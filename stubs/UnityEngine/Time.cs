// Stands in for UnityEngine.Time: the player's clock, advanced by a fixed step each frame.
namespace UnityEngine {
    public partial class Time {
        public static float time { get; internal set; }

        public static float deltaTime { get; internal set; } = 1f / 30f;
    }
}
