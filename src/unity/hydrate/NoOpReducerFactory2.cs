/*
 * A zero-argument call returns a new NoOpReducer2. No fields are looked up, because nothing is
 * ever written.
 */
using System;
using clojure.lang;

[Serializable]
public class NoOpReducerFactory2 : AFunction {
    static NoOpReducerFactory2() {
    }
    public NoOpReducerFactory2() {
    }
    public override object invoke() => new NoOpReducer2();
    public override bool HasArity(int arity) {
        if (arity != 0) return false;
        return true;
    }
}
