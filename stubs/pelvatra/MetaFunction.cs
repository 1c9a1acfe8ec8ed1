// Stands in for pelvatra.internal.MetaFunction: a function carrying metadata; calls go to the wrapped
// function.
using clojure.lang;

namespace pelvatra.@internal {
    public class MetaFunction : AFunction {
        readonly IPersistentMap metadata;
        readonly object fn;

        public MetaFunction(IPersistentMap meta, object fn) {
            metadata = meta;
            this.fn = fn;
        }

        public override IPersistentMap meta() {
            return metadata;
        }

        public override IObj withMeta(IPersistentMap meta) {
            return new MetaFunction(meta, fn);
        }

        public override object invoke() {
            return ((IFn)fn).invoke();
        }

        public override object invoke(object a1) {
            return ((IFn)fn).invoke(a1);
        }

        public override object invoke(object a1, object a2) {
            return ((IFn)fn).invoke(a1, a2);
        }

        public override object invoke(object a1, object a2, object a3) {
            return ((IFn)fn).invoke(a1, a2, a3);
        }

        public override bool HasArity(int arity) {
            return ((AFn)fn).HasArity(arity);
        }
    }
}
