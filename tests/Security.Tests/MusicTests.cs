/*
 * Loads weapon.music after a Host.Player reset and checks song composition, the score rows built
 * under the UI, and the beat that plays and consumes notes. SONGS is an atom that maps each row
 * GameObject to the notes it has left; make-score adds entries to it, and the beat, run by
 * stepping frames, takes the first note of each song and drops rows that were destroyed.
 */
using System.Collections.Generic;
using System.Linq;
using clojure.lang;
using UnityEngine;
using Xunit;

// weapon.music through its loader: songs, score rows and the beat.
public class MusicTests {
    /// <summary>
    /// Covers zero, two or three arguments, the counts that compose and make-score are called with
    /// here.
    /// </summary>
    static object Call(string name, params object[] args) {
        IFn f = (IFn)RT.var("weapon.music", name).getRawRoot();
        switch (args.Length) {
            case 0: return f.invoke();
            case 2: return f.invoke(args[0], args[1]);
            default: return f.invoke(args[0], args[1], args[2]);
        }
    }

    static IPersistentMap Songs() {
        return (IPersistentMap)((IFn)RT.var("clojure.core", "deref").getRawRoot()).invoke(RT.var("weapon.music", "SONGS").getRawRoot());
    }

    static GameObject Clone(string prefab) {
        return (GameObject)((IFn)RT.var("hard.core", "clone!").getRawRoot()).invoke(RT.keyword(null, prefab));
    }

    static Keyword K(string name) { return RT.keyword(null, name); }

    static IEnumerable<Transform> Children(Transform t) {
        return Enumerable.Range(0, t.childCount).Select(t.GetChild);
    }

    static IEnumerable<object> Keys(object map) {
        return ((System.Collections.IEnumerable)map).Cast<IMapEntry>().Select(e => e.key());
    }

    public MusicTests() {
        Host.Player.Reset();
        ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, "weapon.music"));
    }

    /// <summary>
    /// Rests are null entries. With pattern length p and challenge c, the sounds number from p*c to
    /// p*(c+2), all notes including rests number at most p*(c+4), and every sound must be a key of
    /// sound-names.
    /// </summary>
    static void SongFollowsTheLengthRule(object song, int pattern, int challenge) {
        var notes = ((System.Collections.IEnumerable)song).Cast<object>().ToList();
        var names = Keys(RT.var("weapon.music", "sound-names").getRawRoot()).ToList();
        var sounds = notes.Where(n => n != null).ToList();
        Assert.InRange(sounds.Count, pattern * challenge, pattern * (challenge + 2));
        Assert.InRange(notes.Count, pattern * challenge, pattern * (challenge + 4));
        Assert.All(sounds, n => Assert.Contains(n, names));
    }

    [Fact]
    public void ComposeMakesRunsOfSoundNamesWithRests() {
        // With no arguments, compose follows the rule for pattern 20 and challenge 4: 80 to 120
        // sounds and 80 to 160 notes in all.
        SongFollowsTheLengthRule(Call("compose"), 20, 4);
        SongFollowsTheLengthRule(Call("compose", 3L, 2L), 3, 2);
        Assert.Empty((System.Collections.IEnumerable)Call("compose", 0L, 2L));
    }

    [Fact]
    public void MakeScoreBuildsARowUnderScoresWithABallPerNote() {
        var scores = Clone("ui:UI").transform.Find("scores");
        var notes = RT.vector(K("drum"), null, K("bell"));

        // The result is the vector [notes row].
        var result = (IPersistentVector)Call("make-score", notes, 1L, new Color(1f, 0f, 0f, 1f));

        var row = (GameObject)result.nth(1);
        var music = row.transform.Find("music");
        Assert.Same(notes, result.nth(0));
        Assert.Same(scores, row.transform.parent);
        // With 1 as the second argument, the row sits 30 units above scores.
        Assert.Equal(scores.position + new Vector3(0f, 30f, 0f), row.transform.position);
        Assert.Equal(new Vector3(4f, 4f, 4f), music.localScale);
        // Balls are made for sounds only and spaced 4 units per note position: drum at position 0
        // sits at x 0, bell at position 2 sits at x 8, and the rest between them gets no ball.
        Assert.Equal(new[] { 0f, 8f }, Children(music).Select(t => t.localPosition.x));
        Assert.All(Children(music), t => Assert.Equal(new Color(1f, 0f, 0f, 0.5f), ((UnityEngine.UI.Image)t.GetComponent(typeof(UnityEngine.UI.Image))).color));
        Assert.Same(notes, Songs().valAt(row));
    }

    [Fact]
    public void MakeScoreWithoutScoresLeavesTheRowUnparented() {
        // No UI was cloned after the reset, so there is no scores object to parent to and the row
        // stays at the origin.
        var row = (GameObject)((IPersistentVector)Call("make-score", RT.vector(K("drum")), 2L, new Color(1f, 1f, 1f))).nth(1);

        Assert.Null(row.transform.parent);
        Assert.Equal(Vector3.zero, row.transform.position);
    }

    [Fact]
    public void OneBeatPlaysEachFirstNoteAdvancesTheSongsAndDropsADestroyedRow() {
        var orchestra = Clone("orchestra");
        Clone("ui:UI");
        var row = (GameObject)((IPersistentVector)Call("make-score", RT.vector(K("drum"), K("bell")), 0L, new Color(0f, 1f, 1f))).nth(1);
        var resting = (GameObject)((IPersistentVector)Call("make-score", RT.vector(null, K("bell")), 1L, new Color(1f, 0f, 0f))).nth(1);
        var gone = (GameObject)((IPersistentVector)Call("make-score", RT.vector(K("harp")), 2L, new Color(1f, 0f, 1f))).nth(1);
        var start = row.transform.Find("music").position;
        UnityEngine.Object.Destroy(gone);

        Host.Player.Frames(20);

        // Only the row whose first note is drum makes a sound; the resting row's null first note
        // plays nothing.
        var played = Children(orchestra.transform).SelectMany(t => ((AudioSource)t.GetComponent(typeof(AudioSource))).played);
        Assert.Equal(new[] { "drum" }, played);
        // The destroyed row is gone from SONGS, and both remaining songs have lost one note.
        Assert.Equal(new HashSet<object> { row, resting }, Keys(Songs()).ToHashSet());
        Assert.Equal(new object[] { K("bell") }, ((System.Collections.IEnumerable)Songs().valAt(row)).Cast<object>());
        Assert.Equal(new object[] { K("bell") }, ((System.Collections.IEnumerable)Songs().valAt(resting)).Cast<object>());
        // The music strip has moved left by 16 to 32 units over the twenty frames.
        Assert.InRange(start.x - row.transform.Find("music").position.x, 16f, 32f);
    }
}
