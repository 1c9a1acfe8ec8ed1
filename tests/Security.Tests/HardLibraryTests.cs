/*
 * Drives hard.core, hard.animation and hard.input through their var roots while Host.Player steps
 * frames, checking clones, animator lookups through children, key state per frame and the cleanup
 * of cloned objects. The constructor resets Host.Player and loads hard.core before every test, and
 * Call picks the invoke overload by argument count.
 */
using clojure.lang;
using UnityEngine;
using Xunit;

public class HardLibraryTests {
    /// <summary>
    /// Handles up to three arguments; any beyond the third are dropped.
    /// </summary>
    static object Call(string ns, string name, params object[] args) {
        IFn f = (IFn)RT.var(ns, name).getRawRoot();
        switch (args.Length) {
            case 0: return f.invoke();
            case 1: return f.invoke(args[0]);
            case 2: return f.invoke(args[0], args[1]);
            default: return f.invoke(args[0], args[1], args[2]);
        }
    }

    static void Require(string ns) {
        ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, ns));
    }

    public HardLibraryTests() {
        Host.Player.Reset();
        Require("hard.core");
    }

    [Fact]
    public void AnimatorFunctionsReachTheAnimatorInTheChildren() {
        Require("hard.animation");
        var holder = new GameObject("holder");
        // The namespaced keyword :humans/infihead names a prefab in the humans folder; the clone
        // is then parented under holder, so lookups from holder must search its children.
        var head = (GameObject)Call("hard.core", "clone!", RT.keyword("humans", "infihead"));
        Call("hard.core", "parent!", head, holder);
        var animation = head.AddComponent(typeof(Animation));

        Assert.Same(head.GetComponent(typeof(Animator)), Call("hard.animation", "->animator", holder));
        Call("hard.animation", "play-state", holder, "joy2");
        Assert.Equal(true, Call("hard.animation", "is-name", holder, "joy2"));
        // After the cross-fade to sick1, the state no longer reports joy2.
        Call("hard.animation", "cross-fade", holder, "sick1", 1.0);
        Assert.Equal(false, Call("hard.animation", "is-name", holder, "joy2"));
        Assert.Equal(true, Call("hard.animation", "is-name", holder, "sick1"));
        Call("hard.animation", "param-bool", holder, "happy", true);
        Assert.Equal(true, Call("hard.animation", "param-bool", holder, "happy"));
        Call("hard.animation", "param-float", holder, "speed", 0.5);
        // The value is set as the double 0.5 but read back as the float 0.5f.
        Assert.Equal(0.5f, Call("hard.animation", "param-float", holder, "speed"));
        Assert.Same(animation, Call("hard.animation", "->animation", holder));
        Assert.Equal(3L, ((hard.animation.Bone)Call("hard.animation", "->Bone", 3L)).length);
    }

    [Fact]
    public void KeyDownIsTrueOnlyInTheFrameItsKeyIsPressed() {
        Require("hard.input");
        // The key counts as down only in the next frame: true after one frame and false after a
        // second.
        Host.Player.Command("key a");
        Host.Player.Frames(1);
        Assert.Equal(true, Call("hard.input", "key-down?", "a"));
        Host.Player.Frames(1);
        Assert.Equal(false, Call("hard.input", "key-down?", "a"));
        // With the UpdateMenu hook on a menu object, two frames leave the player running, and one
        // frame after escape it has quit.
        pelvatra.Hooks.Add(new GameObject("menu"), "update", new UpdateMenu());
        Host.Player.Frames(2);
        Assert.False(Host.Player.Quitted);
        Host.Player.Command("key escape");
        Host.Player.Frames(1);
        Assert.True(Host.Player.Quitted);
    }

    [Fact]
    public void CloneOfANamespacedKeywordLoadsThatFolderAndKeepsThePrefabName() {
        // A keyword with no namespace but with a colon, ui:score, still gives a clone named score.
        var score = (GameObject)Call("hard.core", "clone!", RT.keyword(null, "ui:score"));
        var head = (GameObject)Call("hard.core", "clone!", RT.keyword("humans", "infihead"));
        Assert.Equal("score", score.name);
        Assert.Equal("infihead", head.name);
        Assert.NotNull(Call("hard.core", "child-named", head, "infihead-mesh"));
    }

    [Fact]
    public void ClearClonedDestroysClonesOnly() {
        var kept = new GameObject("kept");
        var clone = Call("hard.core", "clone!", RT.keyword("humans", "infihead"));
        Call("hard.core", "clear-cloned");
        // null? is true for a destroyed clone and for null, and false for an object that
        // clear-cloned did not create.
        Assert.Equal(true, Call("hard.core", "null?", clone));
        Assert.Equal(false, Call("hard.core", "null?", kept));
        Assert.Equal(true, Call("hard.core", "null?", (object)null));
    }

    [Fact]
    public void HardBoiledAndHardPhysicsLoadByRequire() {
        Require("hard.boiled");
        Require("hard.physics");
        var loaded = (IPersistentSet)((IDeref)RT.var("clojure.core", "*loaded-libs*").deref()).deref();
        Assert.True(loaded.contains(Symbol.intern(null, "hard.boiled")));
        Assert.True(loaded.contains(Symbol.intern(null, "hard.physics")));
    }
}
