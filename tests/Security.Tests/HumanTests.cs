/*
 * Loads human.core after a Host.Player reset and checks character generation: make-dna picks skin
 * colour, hair colour and hair style from the DB in human.data and gives the same result for the
 * same seed, and make-head builds a cloned head that is coloured, blended and animated from that
 * DNA. Deref reads the current value of a var whose root can be dereferenced.
 */
using System.Linq;
using clojure.lang;
using UnityEngine;
using Xunit;

public class HumanTests {
    static object Call(string ns, string name, params object[] args) {
        IFn f = (IFn)RT.var(ns, name).getRawRoot();
        // Only the first argument is passed on.
        return args.Length == 0 ? f.invoke() : f.invoke(args[0]);
    }

    static object Deref(string ns, string name) {
        return ((IFn)RT.var("clojure.core", "deref").getRawRoot()).invoke(RT.var(ns, name).getRawRoot());
    }

    public HumanTests() {
        Host.Player.Reset();
        ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, "human.core"));
    }

    [Fact]
    public void MakeDnaDrawsFromTheDbTheSameForOneSeed() {
        var dna = (IPersistentMap)Call("human.core", "make-dna", 7L);
        var db = (IPersistentMap)Deref("human.data", "DB");

        Assert.Contains(dna.valAt(RT.keyword(null, "skin-color")), ((System.Collections.IEnumerable)db.valAt(RT.keyword(null, "skin-tones"))).Cast<object>());
        Assert.Contains(dna.valAt(RT.keyword(null, "hair-color")), ((System.Collections.IEnumerable)db.valAt(RT.keyword(null, "hair-colors"))).Cast<object>());
        Assert.Contains(dna.valAt(RT.keyword(null, "hair")), new object[] { RT.keyword("humans", "hair-plain"), RT.keyword("humans", "hair-bangs") });
        Assert.Equal(dna, Call("human.core", "make-dna", 7L));
    }

    [Fact]
    public void MakeHeadBuildsAColouredBlendedHeadWithHairAndAnEmotion() {
        var head = (GameObject)Call("human.core", "make-head", 42L);
        var mesh = head.transform.Find("infihead-mesh").GetComponent(typeof(SkinnedMeshRenderer)) as SkinnedMeshRenderer;
        // The DNA is rebuilt from game.data/seed rather than from 42, so the head's colours must
        // match the seed held there once make-head has run.
        var dna = (IPersistentMap)Call("human.core", "make-dna", Deref("game.data", "seed"));
        // The hair child is found by the name of the hair keyword, for example hair-plain.
        var hair = head.transform.Find(((Keyword)dna.valAt(RT.keyword(null, "hair"))).Name).gameObject;

        Assert.Equal(new Vector3(0.5f, 0.5f, 0.5f), head.transform.localScale);
        Assert.Equal(dna.valAt(RT.keyword(null, "skin-color")), mesh.material.color);
        Assert.Equal(dna.valAt(RT.keyword(null, "skin-color")), Deref("game.data", "skin-color"));
        Assert.Equal(dna.valAt(RT.keyword(null, "hair-color")), ((Renderer)hair.GetComponent(typeof(Renderer))).material.color);
        // At least one of the six blend shapes must carry weight, and every weight must stay
        // within 0 to 100.
        Assert.Contains(Enumerable.Range(0, 6), i => mesh.GetBlendShapeWeight(i) > 0f);
        Assert.All(Enumerable.Range(0, 6), i => Assert.InRange(mesh.GetBlendShapeWeight(i), 0f, 100f));
        var state = ((Animator)head.GetComponent(typeof(Animator))).GetCurrentAnimatorStateInfo(0);
        // Exactly one emotion name may match the animator's current state.
        Assert.Single(((System.Collections.IEnumerable)RT.var("human.core", "emotions").getRawRoot()).Cast<object>(), e => state.IsName(e.ToString()));
    }

    [Fact]
    public void ShapeCountAndSkinnedFindTheHeadMeshRenderer() {
        var headmesh = ((GameObject)Call("hard.core", "clone!", RT.keyword("humans", "infihead"))).transform.Find("infihead-mesh").gameObject;

        Assert.Same(headmesh.GetComponent(typeof(SkinnedMeshRenderer)), Call("human.core", "->skinned", headmesh));
        // The values are compared as objects, so shape-count must return a boxed int 6, not a
        // long.
        Assert.Equal(6, Call("human.core", "shape-count", headmesh));
    }
}
