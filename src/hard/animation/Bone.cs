// Restores the missing deftype hard.animation.Bone and its positional factory `v` (->Bone), from animation.cs's arglists ([length]).
using System;
using clojure.lang;

namespace hard.animation {

    [Serializable]
    public class Bone : IType {
        public readonly object length;

        public Bone(object length) {
            this.length = length;
        }

        public static IPersistentVector getBasis() {
            return RT.vector(new object[] { Symbol.intern(null, "length") });
        }
    }
}
[Serializable]
public class v : AFunction {
    public override object invoke(object length) {
        return new hard.animation.Bone(length);
    }

    public override bool HasArity(int arity) {
        return arity == 1;
    }
}
