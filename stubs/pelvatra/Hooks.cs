// Stands in for pelvatra's hooks: a component holding message name -> var ("ns/var") or fn, called
// with the GameObject. The var's namespace is required before the call.
using System;
using System.Collections.Generic;
using clojure.lang;
using pelvatra.messages;

namespace pelvatra {
    public class Hooks : UnityEngine.MonoBehaviour, IStart, IUpdate {
        protected internal static Var RequireVar;
        public Dictionary<string, object> vars;

        static Hooks() {
            RequireVar = RT.var("clojure.core", "require");
        }

        /// <summary>
        /// Adds or replaces one hook; the table is replaced, not changed, so copies made by
        /// Instantiate keep their own.
        /// </summary>
        public static void Add(UnityEngine.GameObject go, string message, object hook) {
            var hooks = (Hooks)go.GetComponent(typeof(Hooks)) ?? (Hooks)go.AddComponent(typeof(Hooks));
            var table = hooks.vars == null ? new Dictionary<string, object>() : new Dictionary<string, object>(hooks.vars);
            table[message] = hook;
            hooks.vars = table;
        }

        public static void Send(UnityEngine.GameObject go, string message) {
            var hooks = (Hooks)go.GetComponent(typeof(Hooks));
            if (hooks != null) {
                hooks.Call(message);
            }
        }

        public object Start() {
            Call("start");
            return null;
        }

        public object Update() {
            Call("update");
            return null;
        }

        void Call(string message) {
            object hook;
            if (vars == null || !vars.TryGetValue(message, out hook)) {
                return;
            }
            var name = hook as string;
            try {
                if (name != null) {
                    int slash = name.IndexOf('/');
                    ((IFn)RequireVar.getRawRoot()).invoke(Symbol.intern(null, name.Substring(0, slash)));
                    hook = RT.var(name.Substring(0, slash), name.Substring(slash + 1));
                }
                ((IFn)hook).invoke(gameObject);
            } catch (Exception e) {
                Host.Player.Error(name ?? hook.ToString(), e);
            }
        }
    }
}
