// Restores weapon.music's loader, which the tree lacks: it binds the namespace's vars to the
// function classes beside it.
using System;
using System.Collections;
using clojure.lang;
using UnityEngine;

/// <summary>
/// The attribute records weapon.music as Clojure map text on the loader class.
/// </summary>
[System.ComponentModel.Description(@"{:clojure-namespace weapon.music}")]
public class MusicScript{
	protected internal static Var InNsVar;
	protected internal static AFn MusicNsSymbol;
	protected internal static AFn CoreNsSymbol;
	protected internal static Keyword FileKey;
	protected internal static Keyword LineKey;
	protected internal static Keyword ArglistsKey;
	protected internal static Var SoundNamesVar;
	protected internal static object SoundNames;
	protected internal static Var SongsVar;
	protected internal static Var AtomVar;
	protected internal static Var PlayVar;
	protected internal static object PlayArglists;
	protected internal static Var ComposeVar;
	protected internal static object ComposeArglists;
	protected internal static Var S1Var;
	protected internal static Var PositionVar;
	protected internal static Var V3ConstructorVar;
	protected internal static object StepX;
	protected internal static object StepZero;
	protected internal static Keyword PlusKey;
	protected internal static object BeatDouble;
	protected internal static Var LinkVar;
	protected internal static Var MakeScoreVar;
	protected internal static object MakeScoreArglists;
	protected internal static Var AdvanceSongVar;
	protected internal static object AdvanceSongArglists;

	/// <summary>
	/// The namespace binding pushed by Compiler.PushNS is popped in finally, even when building the
	/// constants throws.
	/// </summary>
	static MusicScript(){
		try{
			Compiler.PushNS();
			__static_ctor_helper_constants();
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	/// <summary>
	/// Order matters: in-ns enters weapon.music, the importer brings in the namespaces these
	/// functions need, the lib is registered, and only then are the vars bound.
	/// </summary>
	public static void Initialize(){
		((IFn)(InNsVar.getRawRoot())).invoke(MusicNsSymbol);
		((IFn)(new MusicNamespaceImporter())).invoke();
		if(!(((Symbol)(MusicNsSymbol)).Equals(CoreNsSymbol))){
			LockingTransaction.runInTransaction((IFn)(new RegisterLib(MusicNsSymbol)));
		}
		Var soundNames = SoundNamesVar;
		// The data vars get file and line metadata but no arglists.
		soundNames.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/music.clj", LineKey,5));
		// sound-names is bound to the constant map built in the static constructor.
		soundNames.bindRoot(SoundNames);
		Var songs = SongsVar;
		songs.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/music.clj", LineKey,15));
		// Each Initialize gives SONGS a fresh atom holding an empty map, so running it again drops
		// every stored song.
		songs.bindRoot(((IFn)(AtomVar.getRawRoot())).invoke(PersistentArrayMap.EMPTY));
		Var play = PlayVar;
		play.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/music.clj", LineKey,17, ArglistsKey,PlayArglists));
		// play gets arglists ([sound n]) and the AudioSource player as its root.
		play.bindRoot(new PlaySound());
		Var compose = ComposeVar;
		compose.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/music.clj", LineKey,22, ArglistsKey,ComposeArglists));
		// compose's arglists list two arities, () and ([pattern challenge]).
		compose.bindRoot(new SongComposer());
		Var s1 = S1Var;
		s1.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/music.clj", LineKey,31));
		// One beat: the row's music moves left by one ball (4 apart, scaled by 4) and its song
		// advances; the tween is linked to itself, so the beat goes on while the row lives.
		s1.bindRoot(((IFn)(PositionVar.getRawRoot())).invoke(((IFn)(V3ConstructorVar.getRawRoot())).invoke(StepX,StepZero,StepZero),BeatDouble,PlusKey,new AdvanceSong()));
		((IFn)(LinkVar.getRawRoot())).invoke(s1.getRawRoot(),s1.getRawRoot());
		// make-score, with arglists ([notes i color]), is bound to InitializeBallView.
		Var makeScore = MakeScoreVar;
		makeScore.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/music.clj", LineKey,34, ArglistsKey,MakeScoreArglists));
		makeScore.bindRoot(new InitializeBallView());
		Var advanceSong = AdvanceSongVar;
		advanceSong.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/music.clj", LineKey,49, ArglistsKey,AdvanceSongArglists));
		// advance-song is bound to PlaySongStep, a different class from the AdvanceSong instance
		// built into s1.
		advanceSong.bindRoot(new PlaySongStep());
	}

	private static void __static_ctor_helper_constants(){
		InNsVar = RT.var("clojure.core", "in-ns");
		MusicNsSymbol = Symbol.intern(null, "weapon.music");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		FileKey = RT.keyword(null, "file");
		LineKey = RT.keyword(null, "line");
		ArglistsKey = RT.keyword(null, "arglists");
		// Interning here creates the var before Initialize binds it, so function classes that look
		// it up statically share the same Var.
		SoundNamesVar = RT.var("weapon.music", "sound-names");
		// Each sound name is the Resources path of its clip.
		SoundNames = RT.mapUniqueKeys(new object[] {
			RT.keyword(null, "drum"), "sounds/drum", RT.keyword(null, "cymbal"), "sounds/cymbal",
			RT.keyword(null, "bell"), "sounds/bell", RT.keyword(null, "harp"), "sounds/harp",
			RT.keyword(null, "horn"), "sounds/horn", RT.keyword(null, "cello"), "sounds/cello",
			RT.keyword(null, "flute"), "sounds/flute", RT.keyword(null, "piano"), "sounds/piano"});
		SongsVar = RT.var("weapon.music", "SONGS");
		AtomVar = RT.var("clojure.core", "atom");
		PlayVar = RT.var("weapon.music", "play");
		// The single arity is [sound n], which PlaySound matches.
		PlayArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "sound"), Symbol.intern(null, "n")})}));
		ComposeVar = RT.var("weapon.music", "compose");
		ComposeArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {}), RT.vector(new object[] {Symbol.intern(null, "pattern"), Symbol.intern(null, "challenge")})}));
		S1Var = RT.var("weapon.music", "s1");
		PositionVar = RT.var("tween.core", "position");
		V3ConstructorVar = RT.var("hard.core", "->v3");
		// -16 is the x offset of the beat's position tween; together with :+ and the 0.5 passed to
		// tween.core/position, it makes up s1 in Initialize.
		StepX = (object)(-16L);
		StepZero = (object)0L;
		PlusKey = RT.keyword(null, "+");
		BeatDouble = (object)0.5;
		LinkVar = RT.var("tween.core", "link!");
		MakeScoreVar = RT.var("weapon.music", "make-score");
		MakeScoreArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "notes"), Symbol.intern(null, "i"), Symbol.intern(null, "color")})}));
		AdvanceSongVar = RT.var("weapon.music", "advance-song");
		AdvanceSongArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "music")})}));
	}
}

/// <summary>
/// Refers clojure.core, uses hard.core and requires tween.core as tween.
/// </summary>
[Serializable]
public class MusicNamespaceImporter : AFunction{
	protected internal static Var ReferVar;
	protected internal static AFn CoreNsSymbol;
	protected internal static Var UseVar;
	protected internal static AFn HardCoreVector;
	protected internal static AFn TweenAliasVector;

	static MusicNamespaceImporter(){
		ReferVar = RT.var("clojure.core", "refer");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		UseVar = RT.var("clojure.core", "use");
		HardCoreVector = (AFn)RT.vector(new object[] {Symbol.intern(null, "hard.core")});
		TweenAliasVector = (AFn)RT.vector(new object[] {Symbol.intern(null, "tween.core"), RT.keyword(null, "as"), Symbol.intern(null, "tween")});
	}

	public override object invoke(){
		// The empty binding frame is pushed and popped in finally, keeping the thread's binding
		// stack balanced even when refer or use throws.
		Var.pushThreadBindings(PersistentArrayMap.EMPTY);
		try{
			((IFn)(ReferVar.getRawRoot())).invoke(CoreNsSymbol);
			// use refers all of hard.core and loads tween.core under the alias tween.
			return ((IFn)(UseVar.getRawRoot())).invoke(HardCoreVector, TweenAliasVector);
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	public override bool HasArity(int arity){
		return arity == 0;
	}
}

/// <summary>
/// play: the orchestra's n-th player sounds the clip of one sound name on its AudioSource.
/// </summary>
[Serializable]
public class PlaySound : AFunction{
	protected internal static Var FindNameVar;
	protected internal static Var SoundNamesVar;

	static PlaySound(){
		FindNameVar = RT.var("hard.core", "find-name");
		SoundNamesVar = RT.var("weapon.music", "sound-names");
	}

	public override object invoke(object sound, object n){
		// The orchestra's children are the players; RT.intCast turns n, often a long, into
		// GetChild's int index.
		GameObject orchestra = (GameObject)((IFn)(FindNameVar.getRawRoot())).invoke("orchestra");
		AudioSource player = (AudioSource)orchestra.transform.GetChild(RT.intCast(n)).GetComponent(typeof(AudioSource));
		// The sound name is looked up in sound-names, so :harp loads "sounds/harp" from Resources,
		// and the clip is played once over anything already sounding.
		player.PlayOneShot((AudioClip)Resources.Load((string)RT.get(SoundNamesVar.getRawRoot(), sound)));
		// Returns the AudioSource that played the clip.
		return player;
	}

	/// <summary>
	/// Only the two-argument form, sound and player index, is supported.
	/// </summary>
	public override bool HasArity(int arity){
		return arity == 2;
	}
}
