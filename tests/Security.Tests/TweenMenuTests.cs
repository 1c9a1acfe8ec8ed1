/*
 * Tests a menu scene and a set of tween functions by calling Clojure vars from C#, advancing a
 * host player frame by frame, and checking transforms, lights, the current scene and how many
 * tweens are running. Before each test the constructor resets the player and loads the tween.core
 * and hard.core namespaces, so `Fn` lookups into them resolve. Small helpers look up var roots as
 * functions, build vectors, count the tween registry and find scene objects by name.
 */
using System.Collections.Generic;
using System.Linq;
using clojure.lang;
using tween.core;
using UnityEngine;
using Xunit;

public class TweenMenuTests {
    /// <summary>
    /// Callback that stores every argument it gets, so a test can check that a completion callback
    /// ran exactly once and with which object.
    /// </summary>
    class Recorder : AFunction {
        public readonly List<object> seen = new List<object>();

        public override object invoke(object o) {
            seen.Add(o);
            return null;
        }
    }

    /// <summary>
    /// Casts the var's root value to IFn, so the cast fails if the root is not a function.
    /// </summary>
    static IFn Fn(string ns, string name) {
        return (IFn)RT.var(ns, name).getRawRoot();
    }

    static Vector3 V3(double x, double y, double z) {
        return (Vector3)Fn("hard.core", "->v3").invoke(x, y, z);
    }

    /// <summary>
    /// Dereferences the tween registry and counts its entries, which is how the tests tell whether
    /// tweens are still running.
    /// </summary>
    static int Running() {
        return RT.count(((IDeref)RT.var("tween.core", "REGISTRY").getRawRoot()).deref());
    }

    /// <summary>
    /// Unity's `GameObject.Find` returns null when no object has that name, so this throws rather
    /// than returning null.
    /// </summary>
    static Transform Find(string name) {
        return GameObject.Find(name).transform;
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from a reset player with
    /// both namespaces loaded.
    /// </summary>
    public TweenMenuTests() {
        Host.Player.Reset();
        Fn("clojure.core", "require").invoke(Symbol.intern(null, "tween.core"), Symbol.intern(null, "hard.core"));
    }

    static void OpenMenu() {
        Host.Player.LoadScene("menu");
        Host.Player.Frames(1);
    }

    [Fact]
    public void MenuOpensWithClonesAndTheNextButtonPulsesWithoutEnd() {
        OpenMenu();
        var title = GameObject.Find("title");
        Assert.NotNull(GameObject.Find("theater"));
        Assert.NotNull(GameObject.Find("menu-cam"));
        var scales = new List<float>();
        // Ninety frames cover three windows of thirty: the first window must reach a scale of 1.2,
        // and the last must still swing between 1 and 1.2, which shows the pulse repeats.
        for (int i = 0; i < 90; i++) {
            Host.Player.Frames(1);
            scales.Add(Find("next").localScale.x);
        }
        Assert.Equal(1.2f, scales.Take(30).Max(), 3);
        Assert.Equal(1.2f, scales.Skip(60).Max(), 3);
        Assert.Equal(1f, scales.Skip(60).Min(), 3);

        // The old title compares equal to null because Unity's `==` treats destroyed objects as
        // null, while a fresh title now exists.
        Fn("weapon.menu", "start-menu").invoke(null);
        Assert.True(title == null);
        Assert.NotNull(GameObject.Find("title"));
        Assert.Equal(1, Running());
    }

    [Fact]
    public void ButtonGrowsOnEnterAndShrinksOnExit() {
        OpenMenu();
        Host.Player.Command("enter next");
        Host.Player.Frames(10);
        Assert.Equal(new Vector3(1.2f, 1.2f, 1.2f), Find("next").localScale);
        Host.Player.Command("exit next");
        Host.Player.Frames(10);
        Assert.Equal(Vector3.one, Find("next").localScale);
    }

    [Fact]
    public void ClickOnNextSlidesTheTitleAndANewModePanelUp() {
        OpenMenu();
        Host.Player.Command("click next");
        Host.Player.Frames(30);
        Assert.InRange(Find("title").position.y, 1f, 99f);
        Host.Player.Frames(32);
        Assert.Equal(100f, Find("title").position.y);
        Assert.Equal(100f, Find("mode").position.y);
        Assert.NotNull(GameObject.Find("duo"));
    }

    [Fact]
    public void ChoosingDuoSetsModeSlidesDimsTheSpotThenLoadsMain() {
        OpenMenu();
        Host.Player.Command("click next");
        Host.Player.Frames(62);
        var mode = Find("mode");
        var spot = (Light)GameObject.Find("spot-light").GetComponent(typeof(Light));
        Host.Player.Command("click duo");
        // The mode is set as a Clojure long as soon as the click is handled, before any frame
        // runs.
        Assert.Equal(2L, ((IDeref)RT.var("weapon.menu", "mode").getRawRoot()).deref());
        // After 80 frames the panel has finished sliding but the spot is still dimming, so the
        // scene change only comes after 20 more frames.
        Host.Player.Frames(80);
        Assert.Equal("menu", Host.Player.CurrentScene);
        Assert.Equal(200f, mode.position.y);
        Assert.InRange(spot.range, 11f, 49f);
        Host.Player.Frames(20);
        Assert.Equal(50f, spot.range);
        Assert.Equal("main", Host.Player.CurrentScene);
    }

    [Fact]
    public void EscapeInTheMenuQuits() {
        OpenMenu();
        Host.Player.Command("key escape");
        Host.Player.Frames(1);
        Assert.True(Host.Player.Quitted);
    }

    [Fact]
    public void TweenWaitsItsDelayEasesAndEndsExactlyWithItsCallback() {
        var box = new GameObject("box");
        box.transform.position = new Vector3(1f, 0f, 0f);
        var done = new Recorder();
        // The tween has a 0.5 delay, a 1.0 duration and the `:+` and `:pow2` options, and it ends
        // at (1,10,0): the offset (0,10,0) is added to the start (1,0,0).
        var move = Fn("tween.core", "position").invoke(V3(0, 10, 0), 1.0, RT.map(RT.keyword(null, "delay"), 0.5), RT.keyword(null, "+"), RT.keyword(null, "pow2"), done);
        ((IFn)move).invoke(box);
        Host.Player.Frames(15);
        Assert.Equal(new Vector3(1f, 0f, 0f), box.transform.position);
        Host.Player.Frames(15);
        Assert.InRange(box.transform.position.y, 1f, 3f);
        Assert.Equal(1, Running());
        Host.Player.Frames(17);
        Assert.Equal(new Vector3(1f, 10f, 0f), box.transform.position);
        Assert.Equal(new object[] { box }, done.seen);
        Assert.Equal(0, Running());
    }

    [Fact]
    public void LinkedTweensRunInTurnOnTheSameObjectThenTheFunction() {
        var box = new GameObject("box");
        var light = (Light)box.AddComponent(typeof(Light));
        var done = new Recorder();
        var big = Fn("tween.core", "scale").invoke(V3(2, 2, 2), 0.2);
        // `assoc` sets the light tween's delay to zero, so it starts as soon as the scale tween
        // ends.
        var wide = Fn("clojure.core", "assoc").invoke(Fn("tween.core", "light-range").invoke(RT.floatCast(40L), 0.2), RT.keyword(null, "delay"), 0L);
        // The linked chain starts when `big` is invoked: the scale runs first, then the light
        // range, then the recorder is called with the box.
        Fn("tween.core", "link!").invoke(big, wide, done);
        ((IFn)big).invoke(box);
        Host.Player.Frames(8);
        Assert.Equal(new Vector3(2f, 2f, 2f), box.transform.localScale);
        Assert.InRange(light.range, 10f, 39f);
        Host.Player.Frames(8);
        Assert.Equal(40f, light.range);
        Assert.Equal(new object[] { box }, done.seen);
    }

    [Fact]
    public void ColourTweenEasesTheMaterialColourToItsTarget() {
        var lamp = new GameObject("lamp");
        var renderer = (Renderer)lamp.AddComponent(typeof(Renderer));
        // The component starts at white and is driven only by setting its fields directly; once
        // the duration is over it sets the exact target and turns `active` off.
        var tween = (TweenBehaviour)lamp.AddComponent(typeof(TweenBehaviour));
        Assert.Equal(Color.white, tween.value);
        tween.target = new Color(0f, 0f, 0f, 1f);
        tween.easefn = new EaseFunction(1d);
        tween.duration = 1d;
        tween.active = true;
        Host.Player.Frames(16);
        Assert.InRange(renderer.material.color.r, 0.4f, 0.6f);
        Host.Player.Frames(16);
        Assert.Equal(new Color(0f, 0f, 0f, 1f), renderer.material.color);
        Assert.False(tween.active);
    }
}
