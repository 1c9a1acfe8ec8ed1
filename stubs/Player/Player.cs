// Stands in for Unity's player: loads scene "menu", runs frames of a fixed 1/30 s step and reads
// commands from standard input (frames N, key K, enter NAME, exit NAME, click NAME, show, quit).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using pelvatra.messages;
using UnityEngine;

namespace Host {
    public static class Player {
        /// <summary>
        /// Each frame advances Time.time and physics by this one fixed step, unlike Unity, where
        /// frame time varies and physics runs on its own fixed timestep, zero or more times per
        /// frame.
        /// </summary>
        const float Step = 1f / 30f;
        static readonly HashSet<string> reported = new HashSet<string>();

        public static bool Quitted { get; internal set; }

        public static string CurrentScene { get; private set; }

        public static void Main(string[] args) {
            LoadScene("menu");
            Frames(1);
            string line;
            while (!Quitted && (line = Console.ReadLine()) != null) {
                Command(line);
            }
        }

        public static void Reset() {
            DestroyAll();
            UnityEngine.Input.Clear();
            UnityEngine.Time.time = 0f;
            Application.pendingLevel = null;
            CurrentScene = null;
            Quitted = false;
            reported.Clear();
        }

        /// <summary>
        /// Destroys every live object and instantiates the scene's roots; they get Start in the next frame.
        /// </summary>
        public static void LoadScene(string name) {
            var roots = Resources.Scene(name);
            if (roots == null) {
                Console.WriteLine("error: no scene " + name);
                return;
            }
            DestroyAll();
            foreach (var root in roots) {
                UnityEngine.Object.Instantiate(root);
            }
            CurrentScene = name;
            Console.WriteLine("scene " + name);
        }

        public static void Frames(int n) {
            for (int i = 0; i < n && !Quitted; i++) {
                Frame();
            }
        }

        public static void Command(string line) {
            var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) {
                return;
            }
            switch (words[0]) {
                case "frames":
                    Frames(int.Parse(words[1], CultureInfo.InvariantCulture));
                    break;
                case "key":
                    UnityEngine.Input.Press(words[1]);
                    break;
                case "enter":
                case "exit":
                case "click":
                    var go = GameObject.Find(words[1]);
                    if (go == null) {
                        Console.WriteLine("error: no object " + words[1]);
                    } else {
                        pelvatra.Hooks.Send(go, words[0]);
                    }
                    break;
                case "show":
                    foreach (var root in GameObject.live.ToArray()) {
                        if (root.transform.parent == null) {
                            Show(root);
                        }
                    }
                    break;
                case "quit":
                    Quitted = true;
                    break;
                default:
                    Console.WriteLine("error: unknown command " + line.Trim());
                    break;
            }
        }

        /// <summary>
        /// An exception from a hook or a component message is printed with its source, once while it
        /// repeats, and play goes on.
        /// </summary>
        internal static void Error(string source, Exception e) {
            while (e is TargetInvocationException && e.InnerException != null) {
                e = e.InnerException;
            }
            var text = "error in " + source + ": " + e.GetType().Name + ": " + e.Message;
            // Unity logs an exception every time it is thrown, but here the same text is printed
            // only once until Reset clears this set.
            if (reported.Add(text)) {
                Console.WriteLine(text);
            }
        }

        /// <summary>
        /// A pending level load, Start of new components, physics, then Update of started ones.
        /// </summary>
        static void Frame() {
            if (Application.pendingLevel != null) {
                var level = Application.pendingLevel;
                Application.pendingLevel = null;
                LoadScene(level);
            }
            UnityEngine.Input.NextFrame();
            foreach (var c in Running()) {
                if (!c.started && !c.destroyed) {
                    c.started = true;
                    if (c is IStart s) {
                        c.Send("Start", s.Start);
                    }
                }
            }
            foreach (var c in Running()) {
                if (c is Rigidbody body && !c.destroyed) {
                    body.Step(Step);
                }
            }
            foreach (var c in Running()) {
                if (c.started && !c.destroyed && c is IUpdate u) {
                    c.Send("Update", u.Update);
                }
            }
            UnityEngine.Time.time += Step;
        }

        static List<Component> Running() {
            var all = new List<Component>();
            foreach (var go in GameObject.live) {
                if (go.activeInHierarchy) {
                    all.AddRange(go.components);
                }
            }
            return all;
        }

        static void DestroyAll() {
            foreach (var go in GameObject.live.ToArray()) {
                if (go.transform.parent == null) {
                    UnityEngine.Object.Destroy(go);
                }
            }
        }

        static void Show(GameObject go) {
            var t = go.transform;
            var line = go.name + " parent=" + (t.parent == null ? "-" : t.parent.name) + " position=" + V(t.position) + " scale=" + V(t.localScale);
            foreach (var c in go.components) {
                if (c is Light light) {
                    line += " range=" + F(light.range) + " spotAngle=" + F(light.spotAngle);
                } else if (c is UnityEngine.UI.Image image) {
                    line += " color=" + C(image.color);
                } else if (c is Renderer renderer) {
                    line += " color=" + C(renderer.material.color);
                }
            }
            Console.WriteLine(go.active ? line : line + " inactive");
            foreach (var child in t.children.ToArray()) {
                Show(child.gameObject);
            }
        }

        static string F(float x) {
            return x.ToString("0.###", CultureInfo.InvariantCulture);
        }

        static string V(Vector3 v) {
            return "(" + F(v.x) + "," + F(v.y) + "," + F(v.z) + ")";
        }

        static string C(Color c) {
            return "(" + F(c.r) + "," + F(c.g) + "," + F(c.b) + "," + F(c.a) + ")";
        }
    }
}
