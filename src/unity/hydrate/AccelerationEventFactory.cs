/*
 * Zero-argument function that builds a new IPhoneAccelerationEventHydrator on each call; that
 * hydrator takes no reflected fields, so nothing is looked up first.
 */
using System;
using clojure.lang;

[Serializable]
public class AccelerationEventFactory : clojure.lang.AFunction {
  public override object invoke() {
    return new IPhoneAccelerationEventHydrator();
  }
  public override bool HasArity(int arity) {
    switch (arity) {
      case 0:
        return true;
      default:
        return false;
    }
  }
}
