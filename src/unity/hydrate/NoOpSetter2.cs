/*
 * A three-argument reduce-kv step that ignores the key and value and returns the target unchanged.
 */
using System;
using clojure.lang;

[Serializable]
public class NoOpSetter2 : AFunction {
    static NoOpSetter2() {
    }
    public NoOpSetter2() {
    }
    public override object invoke(object target, object key, object value) {
        return target;
    }
    public override bool HasArity(int arity) {
        if (arity != 3) return false;
        return true;
    }
}
