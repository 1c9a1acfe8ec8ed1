/*
 * Exercises single generated function classes directly: a vertex colour updater, a hard.protocols
 * protocol function, a regex match-group helper and an expander for defmutable. Each is built with
 * new and invoked with plain CLR values; only the protocol test loads its namespace first.
 */
using System.Text.RegularExpressions;
using clojure.lang;
using hard.protocols;
using UnityEngine;
using Xunit;

public class FragmentTests {
    /// <summary>
    /// Maps vertex index i and its normal to a colour, with red from i and green from the normal's
    /// y, so vertex 1 with normal (0, 0.5, 0) becomes (1, 0.5, 0).
    /// </summary>
    class ColorFromNormal : AFn {
        public override object invoke(object i, object normal) {
            return new Color((long)i, ((Vector3)normal).y, 0f);
        }
    }

    class Bumper : IBumpTriggerStay {
        public object OnBumpTriggerStay(object collision) {
            return "stayed " + collision;
        }
    }

    [Fact]
    public void VertexColorUpdaterColoursEachVertexFromTheMapper() {
        var go = new GameObject("cube");
        var filter = (MeshFilter)go.AddComponent(typeof(MeshFilter));
        filter.mesh.normals = new[] { new Vector3(0, 1, 0), new Vector3(0, 0.5f, 0) };
        filter.mesh.colors = new Color[2];

        Assert.Equal(true, new VertexColorUpdater().invoke(go, new ColorFromNormal()));
        Assert.Equal(new[] { new Color(0, 1, 0), new Color(1, 0.5f, 0) }, filter.mesh.colors);

        // This mesh has only vertices; after the update its colour array must hold one entry per
        // vertex, 2 here.
        var fresh = (MeshFilter)new GameObject("fresh").AddComponent(typeof(MeshFilter));
        fresh.mesh.vertices = new Vector3[2];
        fresh.mesh.RecalculateNormals();
        new VertexColorUpdater().invoke(fresh.gameObject, new ColorFromNormal());
        Assert.Equal(2, fresh.mesh.colors.Length);
    }

    [Fact]
    public void BumpProtocolFunctionCallsTheImplementersMethod() {
        ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, "hard.protocols"));

        Assert.Equal("stayed wall", ((IFn)RT.var("hard.protocols", "OnBumpTriggerStay").getRawRoot()).invoke(new Bumper(), "wall"));
    }

    [Fact]
    public void MatchGroupFunctionGivesAllGroupsOrTheWholeMatch() {
        // With groups, the result is a vector of the whole match followed by each group; with no
        // groups, it is just the matched string.
        Assert.Equal(RT.vector("ab", "a", "b"), new MatchGroupFunction().invoke(Regex.Match("xab", "(a)(b)")));
        Assert.Equal("ab", new MatchGroupFunction().invoke(Regex.Match("xab", "ab")));
    }

    [Fact]
    public void DefmutableExpanderExpandsOnlyAnUnresolvedName() {
        var fields = RT.vector(Symbol.intern(null, "a"));

        Assert.Equal(PersistentList.create(new object[] { Symbol.intern("pelvatra.core", "defmutable"), Symbol.intern(null, "Mutant"), fields }),
            new DefmutableExpander().invoke(null, null, Symbol.intern(null, "Mutant"), fields));
        // A name that resolves, such as clojure.core/first, gives null.
        Assert.Null(new DefmutableExpander().invoke(null, null, Symbol.intern("clojure.core", "first"), fields));
    }
}
