/*
 * Declares four methods, each taking one untyped object argument and returning object for
 * implementers.
 */
using clojure.lang;
using clojure.clr.api;
using UnityEngine;
using Cloj = clojure.lang;
using System.Runtime.CompilerServices;

namespace pelvatra.core {
    public interface IEntityComponent {
        object cmpt_(object p0);
        object cmpt_PLUS_(object p0);
        object cmpts(object p0);
        object cmpt(object p0);
    }
}
