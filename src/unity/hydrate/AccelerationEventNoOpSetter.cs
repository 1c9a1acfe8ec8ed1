/*
 * Three-argument reduce-kv step that ignores its key and value and returns the accumulator
 * unchanged, so no map entry alters the struct being hydrated.
 */
using System;
using clojure.lang;

[Serializable]
public class AccelerationEventNoOpSetter : clojure.lang.AFunction {
  public override object invoke(object target, object key, object value) {
    return target;
  }
  public override bool HasArity(int arity) {
    switch (arity) {
      case 3:
        return true;
      default:
        return false;
    }
  }
}
