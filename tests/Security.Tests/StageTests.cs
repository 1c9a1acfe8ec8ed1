/*
 * Plays the whole stage through Host.Player: Show sets weapon.menu/mode to a player count, loads
 * scene main and steps frames, and the tests then read the PLAYERS atom, weapon.junk/DATA and the
 * scene objects. Each player is a map whose :go is the fighter, alongside :color, :keys, the
 * :score row and :song. The constructor resets Host.Player, loads weapon.core and empties PLAYERS,
 * because the var keeps its value from one test to the next.
 */
using System.Collections.Generic;
using System.Linq;
using clojure.lang;
using UnityEngine;
using Xunit;

// weapon.core and weapon.junk's Seer and Watcher through scene "main": the stage show.
public class StageTests {
    static IFn Fn(string ns, string name) { return (IFn)RT.var(ns, name).getRawRoot(); }

    static object Deref(string ns, string name) { return ((IDeref)RT.var(ns, name).getRawRoot()).deref(); }

    static Keyword K(string name) { return RT.keyword(null, name); }

    static List<object> Players() { return ((System.Collections.IEnumerable)Deref("weapon.core", "PLAYERS")).Cast<object>().ToList(); }

    static GameObject Go(object player) { return (GameObject)RT.get(player, K("go")); }

    static Vector3 Velocity(object player) { return ((Rigidbody)Go(player).GetComponent(typeof(Rigidbody))).velocity; }

    // Every live object so named (Find gives the first one, so each found one is renamed for a while).
    static List<GameObject> Named(string name) {
        var all = new List<GameObject>();
        // Each object found is renamed so the next Find skips it; the loop ends when Find gives
        // null, and every name is restored afterwards.
        for (GameObject o; (o = GameObject.Find(name)) != null; o.name = "counted") {
            all.Add(o);
        }
        all.ForEach(o => o.name = name);
        return all;
    }

    // How far (cosine, 1 = straight at it) a transform's forward is from looking at a point.
    static float Aim(Transform t, Vector3 point) { return Vector3.Dot((t.rotation * Vector3.forward).normalized, (point - t.position).normalized); }

    public StageTests() {
        Host.Player.Reset();
        Fn("clojure.core", "require").invoke(Symbol.intern(null, "weapon.core"));
        Fn("clojure.core", "reset!").invoke(RT.var("weapon.core", "PLAYERS").getRawRoot(), PersistentVector.EMPTY);
    }

    static void Show(long mode, int frames) {
        Fn("clojure.core", "reset!").invoke(RT.var("weapon.menu", "mode").getRawRoot(), mode);
        Host.Player.LoadScene("main");
        Host.Player.Frames(frames);
    }

    [Fact]
    public void StartGameBuildsTheStageAndAfterAFifthOfASecondTheModesPlayers() {
        // Six frames in, the stage objects exist but no player has been made; two frames later,
        // mode 3 gives three players.
        Show(3, 6);
        foreach (var name in new[] { "theater", "orchestra", "cam", "UI", "goal", "curtains", "spot" }) {
            Assert.NotNull(GameObject.Find(name));
        }
        Assert.NotNull(GameObject.Find("cam").GetComponent(typeof(weapon.junk.Seer)));
        Assert.Empty(Players());
        Host.Player.Frames(2);
        var players = Players();
        Assert.Equal(3, players.Count);
        // The second player stands at (18, 0, -14), is magenta and is steered by i, j, k and l,
        // and its :song holds the same notes that SONGS keeps for its row.
        Assert.Equal(new Vector3(18, 0, -14), Go(players[1]).transform.position);
        Assert.Equal(new Color(1, 0, 1, 1), RT.get(players[1], K("color")));
        Assert.Equal(RT.vector("i", "j", "k", "l"), RT.get(players[1], K("keys")));
        var row = (GameObject)RT.get(players[1], K("score"));
        Assert.Equal("scores", row.transform.parent.name);
        Assert.Equal(((IDeref)RT.get(players[1], K("song"))).deref(), RT.get(Deref("weapon.music", "SONGS"), row));
        // With three players, each personal spot's Watcher targets one fighter, in player order.
        var targets = Named("personal-spot").Select(s => ((weapon.junk.Watcher)s.GetComponent(typeof(weapon.junk.Watcher))).target.gameObject);
        Assert.Equal(players.Select(Go), targets);
    }

    [Fact]
    public void UpToTwoPlayersHaveNoPersonalSpots() {
        Show(2, 8);
        Assert.Equal(2, Players().Count);
        Assert.Empty(Named("personal-spot"));
    }

    [Fact]
    public void APlayersKeyPushesOnlyItsFighter() {
        Show(2, 8);
        var players = Players();
        var before = players.Select(Velocity).ToList();
        var z = Go(players[0]).transform.position.z;
        // w belongs to the first player, so only that fighter's z velocity must drop by about 10;
        // the other fighter moves by its wander alone.
        Host.Player.Command("key w");
        Host.Player.Frames(1);
        // A key adds 10 units/s; a wander step adds at most 100/30 on an axis.
        Assert.InRange(Velocity(players[0]).z - before[0].z, -13.4f, -6.6f);
        Assert.InRange(Velocity(players[1]).z - before[1].z, -3.4f, 3.4f);
        Host.Player.Frames(10);
        // Ten frames later, the fighter has moved more than 0.5 toward negative z and its animator
        // speed is not zero.
        Assert.True(Go(players[0]).transform.position.z < z - 0.5f);
        Assert.NotEqual(0f, ((Animator)Go(players[0]).GetComponent(typeof(Animator))).GetFloat("speed"));
    }

    [Fact]
    public void DanceDataFollowsTheFightersCentreAndSpread() {
        Show(3, 20);
        var spots = Players().Select(p => Go(p).transform.position).ToList();
        var centre = (spots[0] + spots[1] + spots[2]) / 3f;
        var data = Deref("weapon.junk", "DATA");
        // median must equal the mean of the three positions, and dist the average distance to it,
        // to 3 decimals.
        Assert.True(Vector3.Distance(centre, (Vector3)RT.get(data, K("median"))) < 0.001f);
        Assert.Equal(spots.Average(s => Vector3.Distance(s, centre)), (double)RT.get(data, K("dist")), 3);
    }

    [Fact]
    public void TheCameraTurnsToTheDancersAndEachSpotToItsFighter() {
        Show(3, 8);
        var cam = GameObject.Find("cam").transform;
        var spot = Named("personal-spot")[2].transform;
        var fighter = Go(Players()[2]).transform;
        // The aims are taken before the 90 frames; afterwards each must be better than before and
        // above a cosine of 0.9.
        float camAim = Aim(cam, fighter.position), spotAim = Aim(spot, fighter.position);
        Host.Player.Frames(90);
        Assert.True(Aim(cam, (Vector3)RT.get(Deref("weapon.junk", "DATA"), K("median"))) > System.Math.Max(camAim, 0.9f));
        Assert.True(Aim(spot, fighter.position) > System.Math.Max(spotAim, 0.9f));
    }

    [Fact]
    public void TheSpotOpensThenItsAngleEasesTowardFifteenPlusTheSpread() {
        Show(1, 60);
        var spot = GameObject.Find("spot");
        var light = (Light)spot.GetComponent(typeof(Light));
        // At 60 frames, the range lies between 1 and 219, short of its final 220, and the angle is
        // 30; 70 frames later, the range is 220 and the angle has eased down but not below 15.
        Assert.InRange(light.range, 1f, 219f);
        Assert.Equal(30f, light.spotAngle);
        Host.Player.Frames(70);
        Assert.Equal(220f, light.range);
        Assert.InRange(light.spotAngle, 15f, 29.9f);
        // One fighter has no spread; a spread beyond 100 counts as 100.
        Fn("clojure.core", "reset!").invoke(RT.var("weapon.junk", "DATA").getRawRoot(), RT.map(K("dist"), 1000L));
        light.spotAngle = 15f;
        Fn("weapon.core", "spot-focus").invoke(spot);
        Assert.Equal(17f, light.spotAngle, 3);
    }

    [Fact]
    public void WhenEverySongIsPlayedTheSpotDimsAndTheMenuComesBack() {
        Show(2, 130);
        var spot = (Light)GameObject.Find("spot").GetComponent(typeof(Light));
        Assert.Equal(220f, spot.range);
        foreach (var p in Players()) {
            // Emptying every player's song in SONGS ends the show, and the next frame clears
            // PLAYERS.
            Fn("clojure.core", "swap!").invoke(RT.var("weapon.music", "SONGS").getRawRoot(), Fn("clojure.core", "assoc"), RT.get(p, K("score")), PersistentVector.EMPTY);
        }
        Host.Player.Frames(1);
        Assert.Empty(Players());
        // For 115 frames the scene stays main while the spot's range falls below 220; 10 frames
        // later the menu is loaded.
        Host.Player.Frames(115);
        Assert.Equal("main", Host.Player.CurrentScene);
        Assert.InRange(spot.range, 61f, 219f);
        Host.Player.Frames(10);
        Assert.Equal("menu", Host.Player.CurrentScene);
    }

    [Fact]
    public void RestartLoadsTheMenu() {
        // restart is called with null as its single argument; the change of scene shows only after
        // a frame.
        Fn("weapon.core", "restart").invoke(null);
        Host.Player.Frames(1);
        Assert.Equal("menu", Host.Player.CurrentScene);
    }
}
