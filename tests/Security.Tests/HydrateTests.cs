/*
 * Builds hydrators from generated factories, each invoked with no arguments to get the function
 * that turns a spec into a value, plus one populate function and one dehydrator; the static
 * constructor loads unity.hydrate once for the class. Hydration accepts a map of fields, a
 * constructor vector, a map carrying both, or an existing value, and throws for anything else.
 */
using clojure.lang;
using UnityEngine;
using Xunit;

namespace Security.Tests {
    // unity.hydrate: its generated per-type classes, with the loader's vars bound by require.
    public class HydrateTests {
        static HydrateTests() {
            ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, "unity.hydrate"));
        }

        static object Map(params object[] kvs) { return RT.mapUniqueKeys(kvs); }
        static Keyword K(string name) { return Keyword.intern(null, name); }
        static IFn Made(IFn factory) { return (IFn)factory.invoke(); }

        [Fact]
        public void EnumFromValueField() {
            // The enum comes from :value__ whether that value is an int or a long.
            Assert.Equal((Space)1, Made(new SpaceHydratorFactory()).invoke(Map(K("value__"), 1)));
            Assert.Equal((Space)1, Made(new SpaceHydratorFactory()).invoke(Map(K("value__"), 1L)));
        }

        [Fact]
        public void StructFromMapOfFields() {
            // Only r and a are given, so g and b stay 0, and the unknown :x is skipped.
            var c = (Color)Made(new ColorHydratorFactory()).invoke(Map(K("r"), 1f, K("a"), 0.5f, K("x"), 7L));
            Assert.Equal(new Color(1f, 0f, 0f, 0.5f), c);
        }

        [Fact]
        public void StructFromConstructorVectorOrAMapCarryingOne() {
            var hydrator = Made(new Vector3HydratorFactory());
            Assert.Equal(new Vector3(1f, 2f, 3f), hydrator.invoke(RT.vector(1L, 2L, 3L)));
            // The constructor vector builds (1, 2, 3) first, and then :z 9 overrides the third
            // field.
            Assert.Equal(new Vector3(1f, 2f, 9f), hydrator.invoke(Map(K("constructor"), RT.vector(1L, 2L, 3L), K("z"), 9f)));
        }

        [Fact]
        public void ExistingValuePassesThroughAndOtherSpecsThrow() {
            var hydrator = Made(new Vector3HydratorFactory());
            object v = new Vector3(4f, 5f, 6f);
            Assert.Same(v, hydrator.invoke(v));
            Assert.Equal("Unsupported hydration spec", Assert.Throws<System.Exception>(() => hydrator.invoke("up")).Message);
            // A vector of one number matches no constructor.
            Assert.Equal("Unsupported constructor arity", Assert.Throws<System.Exception>(() => hydrator.invoke(RT.vector(1L))).Message);
        }

        [Fact]
        public void PopulateFillsABoxedValueAndSkipsUnknownKeys() {
            var populate = Made(new RectReader());
            object box = new Rect(1f, 2f, 5f, 6f);
            // The boxed Rect is filled in place and returned: x and width change, y and height
            // keep 2 and 6, and :depth is skipped.
            Assert.Same(box, populate.invoke(box, Map(K("x"), 3f, K("width"), 4f, K("depth"), 9f)));
            var r = (Rect)box;
            Assert.Equal((3f, 2f, 4f, 6f), (r.x, r.y, r.width, r.height));
            object same = new Rect(1f, 2f, 5f, 6f);
            // A map holding only unknown keys leaves the value unchanged.
            Assert.Equal(same, populate.invoke(same, Map(K("depth"), 9f)));
        }

        [Fact]
        public void ComponentToMapHoldsTypeAndFields() {
            var box = (BoxCollider)new GameObject("crate").AddComponent(typeof(BoxCollider));
            box.size = new Vector3(2f, 2f, 2f);
            var m = (IPersistentMap)new BoxColliderDehydrator().invoke(box);
            Assert.Equal(typeof(BoxCollider), RT.get(m, K("type")));
            Assert.Equal(new Vector3(2f, 2f, 2f), RT.get(m, K("size")));
            Assert.Equal("crate", RT.get(m, K("name")));
            // The generic dehydrate gives the same map as the BoxCollider dehydrator.
            Assert.Equal(m, ((IFn)RT.var("unity.hydrate", "dehydrate").getRawRoot()).invoke(box));
        }
    }
}
