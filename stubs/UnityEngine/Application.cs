// Stands in for UnityEngine.Application: Unity 4 level loading (done by the player at the start of
// the next frame) and Quit.
namespace UnityEngine {
    public partial class Application {
        internal static string pendingLevel;

        public static string loadedLevelName {
            get { return Host.Player.CurrentScene; }
        }

        public static void LoadLevel(string name) {
            pendingLevel = name;
        }

        public static void Quit() {
            Host.Player.Quitted = true;
        }
    }
}
