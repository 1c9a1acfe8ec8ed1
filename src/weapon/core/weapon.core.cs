/*
 * Clojure function objects for weapon.core that build the player maps and set up the performance
 * scene. Each class resolves its Vars, keywords, types and constants once in a static constructor,
 * then reads each Var's root at every call, so a redefined Var takes effect on the next call.
 * PlaceFightersFn matches up to four fixed positions, colours and key rows with an index, and maps
 * a SpawnFighterFn that carries the requested count over them to get one map per player.
 * ResetPlayersFn stores the result of make-players for the current menu mode in PLAYERS, and
 * StartPerformanceFn clears and clones the scene objects before starting the performance. Member
 * calls such as AddComponent, GetComponent and transform are bound at run time through call sites
 * held in the companion Sites classes.
 */
using clojure.lang;
using System.Runtime;
using System.Runtime.CompilerServices;
using System;

/// <summary>
/// Four-argument function that builds one player map; one instance is shared by every player of a
/// single PlaceFightersFn call, and it reads only its cnt field, so no state carries over between
/// calls.
/// </summary>
[global::System.Serializable]
public class SpawnFighterFn : clojure.lang.AFunction
{
	protected internal static Var SpawnFighterVar;

	protected internal static Var MakeScoreVar;

	protected internal static Var ComposeVar;

	protected internal static Var AddVar;

	protected internal static object FourteenValue;

	protected internal static Var RandIntVar;

	protected internal static object FourValue;

	protected internal static object TwoValue;

	protected internal static object ThreeValue;

	protected internal static Var NthVar;

	protected internal static object ZeroValue;

	protected internal static object OneValue;

	protected internal static Var GreaterVar;

	protected internal static object DoubleValue;

	protected internal static Var CloneVar;

	protected internal static Keyword PersonalSpotKeyword;

	protected internal static object WatcherType;

	protected internal static Var LessVar;

	protected internal static Var RandVar;

	protected internal static object HalfValue;

	protected internal static Var WanderVar;

	protected internal static Keyword GoKeyword;

	protected internal static Keyword ColorKeyword;

	protected internal static Keyword SongKeyword;

	protected internal static Var AtomVar;

	protected internal static Keyword ScoreKeyword;

	protected internal static Keyword KeysKeyword;

	/// <summary>
	/// Count passed in by PlaceFightersFn and compared with 2. It is the requested count, not the
	/// number spawned, because take caps the players at four.
	/// </summary>
	public object cnt;

	/// <summary>
	/// Vars are only looked up here; their roots are read inside invoke. Integers are boxed as long
	/// and 0.5 as double, to match Clojure's numeric types.
	/// </summary>
	static SpawnFighterFn()
	{
		SpawnFighterVar = RT.var("weapon.core", "spawn-fighter");
		MakeScoreVar = RT.var("weapon.music", "make-score");
		ComposeVar = RT.var("weapon.music", "compose");
		AddVar = RT.var("clojure.core", "+");
		FourteenValue = 14L;
		RandIntVar = RT.var("clojure.core", "rand-int");
		FourValue = 4L;
		TwoValue = 2L;
		ThreeValue = 3L;
		NthVar = RT.var("clojure.core", "nth");
		ZeroValue = 0L;
		OneValue = 1L;
		GreaterVar = RT.var("clojure.core", ">");
		DoubleValue = 2L;
		CloneVar = RT.var("hard.core", "clone!");
		PersonalSpotKeyword = RT.keyword((String)null, "personal-spot");
		WatcherType = RT.classForName("weapon.junk.Watcher");
		LessVar = RT.var("clojure.core", "<");
		RandVar = RT.var("clojure.core", "rand");
		HalfValue = 0.5;
		WanderVar = RT.var("weapon.core", "wander");
		GoKeyword = RT.keyword((String)null, "go");
		ColorKeyword = RT.keyword((String)null, "color");
		SongKeyword = RT.keyword((String)null, "song");
		AtomVar = RT.var("clojure.core", "atom");
		ScoreKeyword = RT.keyword((String)null, "score");
		KeysKeyword = RT.keyword((String)null, "keys");
	}

	public SpawnFighterFn(object cnt)
	{
		this.cnt = cnt;
	}

	/// <summary>
	/// One player: a fighter at pos, a song of 14 to 17 patterns at challenge 2 to 4 shown as score
	/// row i in its colour, with more than two players a personal spot watching the fighter, and for
	/// about half of them the wander timer.
	/// </summary>
	public override object invoke(object pos, object color, object keys, object i)
	{
		// The fighter is spawned first because the watcher target, wander and the returned map all
		// need it.
		object fighter = ((IFn)SpawnFighterVar.getRawRoot()).invoke(pos);
		// rand-int 4 yields 0 to 3 and rand-int 3 yields 0 to 2, so draws of 3 and 0 call compose
		// with 17 and 2.
		object song = ((IFn)ComposeVar.getRawRoot()).invoke(((IFn)AddVar.getRawRoot()).invoke(FourteenValue, ((IFn)RandIntVar.getRawRoot()).invoke(FourValue)), ((IFn)AddVar.getRawRoot()).invoke(TwoValue, ((IFn)RandIntVar.getRawRoot()).invoke(ThreeValue)));
		// make-score gets the player's index i and colour, and its result is read by position as a
		// pair.
		object score = ((IFn)MakeScoreVar.getRawRoot()).invoke(song, i, color);
		// Element 0 becomes the initial value of the song atom; element 1 is stored under :score.
		object notes = ((IFn)NthVar.getRawRoot()).invoke(score, ZeroValue);
		object row = ((IFn)NthVar.getRawRoot()).invoke(score, OneValue);
		// With a count of 2 no spot is cloned; with 3 or 4 each player gets one.
		if (RT.booleanCast(((IFn)GreaterVar.getRawRoot()).invoke(cnt, DoubleValue)))
		{
			// The Watcher is added before GetComponent fetches it, and its target field or
			// property is then set by reflection to the fighter's transform.
			object spot = ((IFn)CloneVar.getRawRoot()).invoke(PersonalSpotKeyword);
			AddComponent(spot, WatcherType);
			Reflector.SetInstanceFieldOrProperty(GetComponent(spot, WatcherType), "target", GetTransform(fighter));
		}
		// rand returns a double in [0, 1), so wander is applied on about half the calls, drawn
		// separately for each player.
		if (RT.booleanCast(((IFn)LessVar.getRawRoot()).invoke(((IFn)RandVar.getRawRoot()).invoke(), HalfValue)))
		{
			((IFn)WanderVar.getRawRoot()).invoke(fighter);
		}
		// The notes go into a fresh atom per player, so one player's song can be swapped without
		// touching the others; mapUniqueKeys relies on the five keys being distinct, which they
		// are.
		return RT.mapUniqueKeys(GoKeyword, fighter, ColorKeyword, color, SongKeyword, ((IFn)AtomVar.getRawRoot()).invoke(notes), ScoreKeyword, row, KeysKeyword, keys);
	}

	/// <summary>
	/// Calls GetComponent with m on obj through the shared call site, which resolves the member
	/// against obj's runtime type.
	/// </summary>
	public static object GetComponent(object obj, object m)
	{
		CallSite<GetComponentSiteDelegate> site = SpawnFighterFnSites.GetComponentSite;
		return site.Target(site, obj, m);
	}

	/// <summary>
	/// Calls AddComponent with m on obj through the shared call site, resolved against obj's
	/// runtime type.
	/// </summary>
	public static object AddComponent(object obj, object m)
	{
		CallSite<AddComponentSiteDelegate> site = SpawnFighterFnSites.AddComponentSite;
		return site.Target(site, obj, m);
	}

	/// <summary>
	/// Reads the zero-argument member transform of obj through the shared call site.
	/// </summary>
	public static object GetTransform(object obj)
	{
		CallSite<System.Func<CallSite, Object, Object>> site = SpawnFighterFnSites.TransformSite;
		return site.Target(site, obj);
	}

	/// <summary>
	/// Only four arguments match invoke, and mapv over four collections calls it with exactly four.
	/// </summary>
	public override bool HasArity(int arity)
	{
		if (arity != 4) return false;
		return true;
	}
}

/// <summary>
/// The static constructor builds all three sites before any of these fields is first read, so
/// SpawnFighterFn never reaches a null site.
/// </summary>
public class SpawnFighterFnSites
{
	public static CallSite<GetComponentSiteDelegate> GetComponentSite;

	public static CallSite<AddComponentSiteDelegate> AddComponentSite;

	public static CallSite<Func<CallSite, Object, Object>> TransformSite;

	static SpawnFighterFnSites()
	{
		CreateGetComponentSite();
		CreateAddComponentSite();
		CreateTransformSite();
	}

	/// <summary>
	/// Stores the new site in the static field as well as returning it, so calling it again
	/// replaces the shared site.
	/// </summary>
	public static CallSite<GetComponentSiteDelegate> CreateGetComponentSite()
	{
		return GetComponentSite = CallSite<GetComponentSiteDelegate>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "GetComponent", 2, false));
	}

	public static CallSite<AddComponentSiteDelegate> CreateAddComponentSite()
	{
		return AddComponentSite = CallSite<AddComponentSiteDelegate>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "AddComponent", 2, false));
	}

	public static CallSite<Func<CallSite, Object, Object>> CreateTransformSite()
	{
		return TransformSite = CallSite<Func<CallSite, Object, Object>>.Create(clojure.lang.Runtime.Binding.ClojureGetZeroArityMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "transform", false));
	}
}

/// <summary>
/// One-argument function that turns a player count into a vector of player maps.
/// </summary>
[global::System.Serializable]
public class PlaceFightersFn : clojure.lang.AFunction
{
	protected internal static Var MapvVar;

	protected internal static Var TakeVar;

	protected internal static object ZeroA;

	protected internal static object ZeroB;

	protected internal static object ZeroC;

	protected internal static AFn OriginVector;

	protected internal static object EighteenValue;

	protected internal static object ZeroD;

	protected internal static object MinusFourteenValue;

	protected internal static AFn EastVector;

	protected internal static object MinusEighteenValue;

	protected internal static object ZeroE;

	protected internal static object MinusFourteenB;

	protected internal static AFn WestVector;

	protected internal static object ZeroF;

	protected internal static object ZeroG;

	protected internal static object MinusEighteenB;

	protected internal static AFn SouthVector;

	/// <summary>
	/// Four spawn positions in order: the origin, then (18, 0, -14), (-18, 0, -14) and (0, 0, -18);
	/// only the first count of them are used.
	/// </summary>
	protected internal static AFn PositionVectors;

	protected internal static Var ColorVar;

	protected internal static object ZeroH;

	protected internal static object OneA;

	protected internal static object OneB;

	protected internal static object OneC;

	protected internal static object ZeroI;

	protected internal static object OneD;

	protected internal static object OneE;

	protected internal static object ZeroJ;

	protected internal static object ZeroK;

	protected internal static object ZeroL;

	protected internal static object OneF;

	protected internal static object ZeroM;

	protected internal static AFn WasdRow;

	protected internal static AFn IjklRow;

	protected internal static AFn TfghRow;

	protected internal static AFn OklSemicolonRow;

	/// <summary>
	/// Key row n goes to player n, in the same order as positions and colours.
	/// </summary>
	protected internal static AFn KeyRows;

	protected internal static Var VecVar;

	protected internal static Var RangeVar;

	protected internal static object TenValue;

	static PlaceFightersFn()
	{
		MapvVar = RT.var("clojure.core", "mapv");
		TakeVar = RT.var("clojure.core", "take");
		ZeroA = 0L;
		ZeroB = 0L;
		ZeroC = 0L;
		OriginVector = (AFn)RT.vector(0L, 0L, 0L);
		EighteenValue = 18L;
		ZeroD = 0L;
		MinusFourteenValue = -14L;
		EastVector = (AFn)RT.vector(18L, 0L, -14L);
		MinusEighteenValue = -18L;
		ZeroE = 0L;
		MinusFourteenB = -14L;
		WestVector = (AFn)RT.vector(-18L, 0L, -14L);
		ZeroF = 0L;
		ZeroG = 0L;
		MinusEighteenB = -18L;
		SouthVector = (AFn)RT.vector(0L, 0L, -18L);
		PositionVectors = (AFn)RT.vector(RT.vector(0L, 0L, 0L), RT.vector(18L, 0L, -14L), RT.vector(-18L, 0L, -14L), RT.vector(0L, 0L, -18L));
		ColorVar = RT.var("hard.core", "color");
		ZeroH = 0L;
		OneA = 1L;
		OneB = 1L;
		OneC = 1L;
		ZeroI = 0L;
		OneD = 1L;
		OneE = 1L;
		ZeroJ = 0L;
		ZeroK = 0L;
		ZeroL = 0L;
		OneF = 1L;
		ZeroM = 0L;
		WasdRow = (AFn)RT.vector("w", "a", "s", "d");
		IjklRow = (AFn)RT.vector("i", "j", "k", "l");
		TfghRow = (AFn)RT.vector("t", "f", "g", "h");
		OklSemicolonRow = (AFn)RT.vector("o", "k", "l", ";");
		KeyRows = (AFn)RT.vector(RT.vector("w", "a", "s", "d"), RT.vector("i", "j", "k", "l"), RT.vector("t", "f", "g", "h"), RT.vector("o", "k", "l", ";"));
		VecVar = RT.var("clojure.core", "vec");
		RangeVar = RT.var("clojure.core", "range");
		TenValue = 10L;
	}

	public PlaceFightersFn()
	{
	}

	public override object invoke(object count)
	{
		// take caps the result at four: a count of 6 still gives four positions, and a count of 0
		// gives none.
		object positions = ((IFn)TakeVar.getRawRoot()).invoke(count, PositionVectors);
		IFn color = (IFn)ColorVar.getRawRoot();
		// Four colours, each built from three components by hard.core/color on every call; colour
		// n goes to player n.
		object colors = RT.vector(
			color.invoke(ZeroH, OneA, OneB),
			color.invoke(OneC, ZeroI, OneD),
			color.invoke(OneE, ZeroJ, ZeroK),
			color.invoke(ZeroL, OneF, ZeroM));
		// Indices 0 to 9, always more than there are positions.
		object indices = ((IFn)VecVar.getRawRoot()).invoke(((IFn)RangeVar.getRawRoot()).invoke(TenValue));
		// mapv walks all four sequences in step and stops at the shortest, the positions, so a
		// count of 2 gives two players with the first two positions, colours and key rows and the
		// indices 0 and 1.
		return ((IFn)MapvVar.getRawRoot()).invoke(new SpawnFighterFn(count), positions, colors, KeyRows, indices);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 1) return false;
		return true;
	}
}

/// <summary>
/// Rebuilds the players for the current menu mode; its argument is ignored.
/// </summary>
[global::System.Serializable]
public class ResetPlayersFn : clojure.lang.AFunction
{
	protected internal static Var ResetVar;

	protected internal static Var PlayersVar;

	protected internal static Var MakePlayersVar;

	protected internal static Var DerefVar;

	protected internal static Var ModeVar;

	static ResetPlayersFn()
	{
		ResetVar = RT.var("clojure.core", "reset!");
		PlayersVar = RT.var("weapon.core", "PLAYERS");
		MakePlayersVar = RT.var("weapon.core", "make-players");
		DerefVar = RT.var("clojure.core", "deref");
		ModeVar = RT.var("weapon.menu", "mode");
	}

	public ResetPlayersFn()
	{
	}

	public override object invoke(object arg)
	{
		// The root of mode is dereferenced on each call, so the mode in effect at that moment is
		// used.
		object mode = ((IFn)DerefVar.getRawRoot()).invoke(ModeVar.getRawRoot());
		object players = ((IFn)MakePlayersVar.getRawRoot()).invoke(mode);
		// Returns the result of reset!, which is the new value of PLAYERS.
		return ((IFn)ResetVar.getRawRoot()).invoke(PlayersVar.getRawRoot(), players);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 1) return false;
		return true;
	}
}

/// <summary>
/// Sets up the performance scene in a fixed order; its argument is ignored.
/// </summary>
[global::System.Serializable]
public class StartPerformanceFn : clojure.lang.AFunction
{
	protected internal static Var ClearClonedVar;

	protected internal static Var CloneVar;

	protected internal static Keyword TheaterKeyword;

	protected internal static Keyword OrchestraKeyword;

	protected internal static Keyword CamKeyword;

	protected internal static Keyword UiKeyword;

	protected internal static object SeerType;

	protected internal static Var StartPerformanceVar;

	protected internal static Var DelayedVar;

	protected internal static Keyword GoalKeyword;

	static StartPerformanceFn()
	{
		ClearClonedVar = RT.var("hard.core", "clear-cloned");
		CloneVar = RT.var("hard.core", "clone!");
		TheaterKeyword = RT.keyword((String)null, "theater");
		OrchestraKeyword = RT.keyword((String)null, "orchestra");
		CamKeyword = RT.keyword((String)null, "cam");
		UiKeyword = RT.keyword((String)null, "ui:UI");
		SeerType = RT.classForName("weapon.junk.Seer");
		StartPerformanceVar = RT.var("weapon.core", "start-performance");
		DelayedVar = RT.var("weapon.core", "delayed");
		GoalKeyword = RT.keyword((String)null, "goal");
	}

	public StartPerformanceFn()
	{
	}

	/// <summary>
	/// clear-cloned runs before any clone!, and the camera clone is kept because it needs the Seer.
	/// </summary>
	public override object invoke(object arg)
	{
		((IFn)ClearClonedVar.getRawRoot()).invoke();
		((IFn)CloneVar.getRawRoot()).invoke(TheaterKeyword);
		((IFn)CloneVar.getRawRoot()).invoke(OrchestraKeyword);
		object cam = ((IFn)CloneVar.getRawRoot()).invoke(CamKeyword);
		((IFn)CloneVar.getRawRoot()).invoke(UiKeyword);
		// The Seer is added to the camera before start-performance runs.
		AddComponent(cam, SeerType);
		((IFn)StartPerformanceVar.getRawRoot()).invoke();
		// goal is cloned last and passed to delayed, whose result is returned.
		object goal = ((IFn)CloneVar.getRawRoot()).invoke(GoalKeyword);
		return ((IFn)DelayedVar.getRawRoot()).invoke(goal);
	}

	/// <summary>
	/// Calls AddComponent with m on obj through this class's own call site, resolved against obj's
	/// runtime type.
	/// </summary>
	public static object AddComponent(object obj, object m)
	{
		CallSite<AddComponentCallDelegate> site = StartPerformanceFnSites.AddComponentSiteTwo;
		return site.Target(site, obj, m);
	}

	public override bool HasArity(int arity)
	{
		if (arity != 1) return false;
		return true;
	}
}

/// <summary>
/// Its static constructor creates the site before AddComponentSiteTwo is first read.
/// </summary>
public class StartPerformanceFnSites
{
	public static CallSite<AddComponentCallDelegate> AddComponentSiteTwo;

	static StartPerformanceFnSites()
	{
		CreateAddComponentSiteTwo();
	}

	/// <summary>
	/// Stores the site in the static field as well as returning it.
	/// </summary>
	public static CallSite<AddComponentCallDelegate> CreateAddComponentSiteTwo()
	{
		return AddComponentSiteTwo = CallSite<AddComponentCallDelegate>.Create(clojure.lang.Runtime.Binding.ClojureInvokeMemberBinder.CreateMe(clojure.lang.Runtime.ClojureContext.Default, "AddComponent", 2, false));
	}
}

/// <summary>
/// Call-site delegate types: the CallSite, then the target object and one argument, returning
/// object; each delegate declared below has this same signature.
/// </summary>
public delegate object SiteDelegateOne(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);

public delegate object SiteDelegateTwo(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);

public delegate object SiteDelegateThree(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);

public delegate object SiteDelegateFour(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);

public delegate object SiteDelegateFive(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);

public delegate object GetComponentSiteDelegate(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);

public delegate object AddComponentSiteDelegate(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);

public delegate object AddComponentCallDelegate(System.Runtime.CompilerServices.CallSite p0, object p1, object p2);
