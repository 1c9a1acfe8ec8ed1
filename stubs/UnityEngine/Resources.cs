// Stands in for UnityEngine.Resources and the engine's scene files: prefabs, audio clips and scene
// roots are read from the placeholder assets file Resources/assets.txt (format in RULES: `prefab PATH`,
// `scene NAME`, `clip PATH`, then indented objects with `Type(prop=value;...)`, `@x,y,z` and
// `message=ns/var` tokens).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine {
    public partial class Resources {
        static Dictionary<string, Object> assets;
        static Dictionary<string, List<GameObject>> scenes;

        public static Object Load(string path) {
            Read();
            return assets.TryGetValue(path, out var asset) ? asset : null;
        }

        internal static List<GameObject> Scene(string name) {
            Read();
            return scenes.TryGetValue(name, out var roots) ? roots : null;
        }

        /// <summary>
        /// Parses the whole text file once, on the first Load or Scene call, unlike Unity, which
        /// loads each asset from the built Resources folders when asked for it.
        /// </summary>
        static void Read() {
            if (assets != null) {
                return;
            }
            assets = new Dictionary<string, Object>();
            scenes = new Dictionary<string, List<GameObject>>();
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", "assets.txt");
            if (!File.Exists(file)) {
                file = Path.Combine("Resources", "assets.txt");
            }
            string prefab = null;
            List<GameObject> roots = null;
            var open = new List<GameObject>();
            foreach (var raw in File.ReadAllLines(file)) {
                var text = raw.Trim();
                if (text.Length == 0 || text[0] == '#') {
                    continue;
                }
                int depth = (raw.Length - raw.TrimStart().Length) / 2;
                var words = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (depth == 0) {
                    prefab = words[0] == "prefab" ? words[1] : null;
                    roots = words[0] == "scene" ? (scenes[words[1]] = new List<GameObject>()) : null;
                    if (words[0] == "clip") {
                        assets[words[1]] = new AudioClip { name = Path.GetFileName(words[1]) };
                    }
                    continue;
                }
                var go = new GameObject(words[0], true);
                if (depth == 1) {
                    if (prefab != null) {
                        assets[prefab] = go;
                    } else {
                        roots.Add(go);
                    }
                } else {
                    go.transform.Attach(open[depth - 2].transform);
                }
                open.RemoveRange(depth - 1, open.Count - depth + 1);
                open.Add(go);
                for (int i = 1; i < words.Length; i++) {
                    Apply(go, words[i]);
                }
            }
        }

        static void Apply(GameObject go, string token) {
            if (token[0] == '@') {
                go.transform.localPosition = (Vector3)Convert(token.Substring(1), typeof(Vector3));
            } else if (char.IsUpper(token[0])) {
                int open = token.IndexOf('(');
                var name = open < 0 ? token : token.Substring(0, open);
                var type = Type.GetType("UnityEngine." + name) ?? Type.GetType("UnityEngine.UI." + name) ?? Type.GetType(name);
                var c = go.AddComponent(type);
                if (open >= 0) {
                    foreach (var prop in token.Substring(open + 1, token.Length - open - 2).Split(';')) {
                        int eq = prop.IndexOf('=');
                        Set(c, prop.Substring(0, eq), prop.Substring(eq + 1));
                    }
                }
            } else {
                int eq = token.IndexOf('=');
                pelvatra.Hooks.Add(go, token.Substring(0, eq), token.Substring(eq + 1));
            }
        }

        /// <summary>
        /// Sets a field or property by name, public or internal (assets-only settings such as
        /// SkinnedMeshRenderer's blendShapes are internal).
        /// </summary>
        static void Set(object target, string key, string value) {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var field = target.GetType().GetField(key, flags);
            if (field != null) {
                field.SetValue(target, Convert(value, field.FieldType));
            } else {
                var property = target.GetType().GetProperty(key, flags);
                property.SetValue(target, Convert(value, property.PropertyType));
            }
        }

        static object Convert(string value, Type type) {
            if (typeof(Object).IsAssignableFrom(type)) {
                return Load(value);
            }
            if (type == typeof(string[])) {
                return value.Split(',');
            }
            if (type == typeof(Vector3) || type == typeof(Color)) {
                var n = Array.ConvertAll(value.Split(','), s => float.Parse(s, CultureInfo.InvariantCulture));
                if (type == typeof(Vector3)) {
                    return new Vector3(n[0], n[1], n[2]);
                }
                return new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1f);
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
