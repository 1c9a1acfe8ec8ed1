/*
 * Declares six methods returning object; three take no arguments, and child_PLUS_ is overloaded
 * for one or two arguments.
 */
using clojure.lang;
using clojure.clr.api;
using UnityEngine;
using Cloj = clojure.lang;
using System.Runtime.CompilerServices;

namespace pelvatra.core {
    public interface ISceneGraph {
        object child_(object p0);
        object child_PLUS_(object p0);
        object child_PLUS_(object p0, object p1);
        object parent();
        object children();
        object gobj();
    }
}
