/*
 * Checks three pieces of the Clojure runtime through the CLR: requiring tween.protocols registers
 * the lib and a protocol whose functions dispatch to a C# class that implements its interface,
 * calling a protocol function on a type with no implementation throws, and reduce-kv drives a
 * ColorSetter that writes map values into fields of a plain object. Functions are read from var
 * roots, so each call sees the value bound when its namespace loaded.
 */
using System;
using clojure.lang;
using Xunit;

namespace Security.Tests
{
    public class ClojureRuntimeTests
    {
        sealed class Chain : tween.protocols.Chainable
        {
            /// <summary>
            /// Links live in an immutable vector that is replaced on each call, so linking 1 and
            /// then 2 yields [1 2].
            /// </summary>
            IPersistentVector links = PersistentVector.EMPTY;
            public object _links() { return links; }
            public object _link_BANG_(object other) { links = links.cons(other); return this; }
            /// <summary>
            /// The argument is ignored and every link is dropped, which is why unlinking 2 leaves a
            /// count of 0 rather than 1.
            /// </summary>
            public object _unlink_BANG_(object other) { links = PersistentVector.EMPTY; return this; }
        }

        public class Rgba { public object r, g, b, a; }

        static IFn Fn(string ns, string name) { return (IFn)RT.var(ns, name).getRawRoot(); }

        static void Require(string ns) { Fn("clojure.core", "require").invoke(Symbol.intern(null, ns)); }

        [Fact]
        public void RequireLoadsTweenProtocolsAndChainableDispatchesToImplementer()
        {
            Require("tween.protocols");

            // *loaded-libs* holds a ref whose value is the set of lib symbols, which is why it is
            // dereferenced twice.
            var libs = (IPersistentSet)((IDeref)RT.var("clojure.core", "*loaded-libs*").deref()).deref();
            Assert.True(libs.contains(Symbol.intern(null, "tween.protocols")));
            var protocol = (IPersistentMap)RT.var("tween.protocols", "Chainable").getRawRoot();
            Assert.Equal(typeof(tween.protocols.Chainable), protocol.valAt(RT.keyword(null, "on-interface")));

            var chain = new Chain();
            Fn("tween.protocols", "-link!").invoke(chain, 1L);
            Fn("tween.protocols", "-link!").invoke(chain, 2L);
            Assert.Equal(RT.vector(1L, 2L), Fn("tween.protocols", "-links").invoke(chain));
            Fn("tween.protocols", "-unlink!").invoke(chain, 2L);
            Assert.Equal(0, RT.count(Fn("tween.protocols", "-links").invoke(chain)));
        }

        [Fact]
        public void ChainableMethodOnTypeWithoutImplementationThrows()
        {
            Require("tween.protocols");
            var e = Assert.Throws<ArgumentException>(() => Fn("tween.protocols", "-links").invoke("not chainable"));
            Assert.Contains("No implementation of method: :-links", e.Message);
        }

        [Fact]
        public void KeywordCaseSetsOnlyTheMatchingField()
        {
            var setter = new ColorSetter(typeof(Rgba).GetField("r"), typeof(Rgba).GetField("b"), typeof(Rgba).GetField("g"), typeof(Rgba).GetField("a"));
            var target = new Rgba();

            // reduce-kv calls the setter with the Rgba as accumulator and then each key and value;
            // the :unknown key must change nothing.
            Fn("clojure.core", "reduce-kv").invoke(setter, target, RT.map(RT.keyword(null, "g"), 0.5, RT.keyword(null, "unknown"), 1.0));

            Assert.Equal(0.5, target.g);
            Assert.Null(target.r);
            Assert.Null(target.b);
            Assert.Null(target.a);
        }
    }
}
