/*
 * Applies a property map to a target with clojure.core/reduce-kv, seeding the fold with the target
 * and creating a HumanBodyPartSetter around ValueField on each call. An empty map yields the
 * target unchanged.
 */
using System;
using clojure.lang;

[Serializable]
public class HumanBodyPartReducer : AFunction {
    protected internal static Var ReduceKvVar;
    public object ValueField;
    static HumanBodyPartReducer() => ReduceKvVar = RT.var("clojure.core", "reduce-kv");
    public HumanBodyPartReducer(object valueField) => ValueField = valueField;
    public override object invoke(object target, object props) => ((IFn)ReduceKvVar.getRawRoot()).invoke(new HumanBodyPartSetter(ValueField), target, props);
    public override bool HasArity(int arity) {
        if (arity != 2) return false;
        return true;
    }
}
