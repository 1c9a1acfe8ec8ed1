/*
 * Loads the Clojure namespace weapon.core on the CLR. Initialize switches into the namespace and
 * pulls in its libraries. It then records the namespace as loaded, creates the PLAYERS atom once,
 * and attaches file, column, line and sometimes arglists metadata to each var before binding its
 * root. Some roots are function objects, such as LoadMenuScene or DistanceTracker. The curtains,
 * dim, spot, cam-track, wander and delayed roots instead hold values returned by tween.core
 * builders, called once at load time. Static constructors intern the vars, keywords, symbols and
 * boxed numbers once, so the invoke bodies only dereference them, and DistanceTracker reaches
 * Unity members through cached dynamic call sites.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using clojure.lang;
using clojure.lang.Runtime;
using clojure.lang.Runtime.Binding;

/// <summary>
/// The Description string carries the namespace name as a map literal, attached to the class that
/// loads it.
/// </summary>
[Description("{:clojure-namespace weapon.core}")]
public class WeaponCoreNamespace
	{
		/// <summary>
		/// Holds clojure.core/in-ns; Initialize calls it first so later refer, use, require and
		/// import act on weapon.core.
		/// </summary>
		protected internal static Var InNsVar;


		protected internal static AFn WeaponCoreSymbol;


		protected internal static AFn ClojureCoreSymbol;


		protected internal static Var RestartVar;


		protected internal static Keyword FileKeyword;


		protected internal static Keyword ColumnKeyword;


		/// <summary>
		/// Column and line values are boxed once here, so every metadata map built in Initialize
		/// reuses the same objects.
		/// </summary>
		protected internal static object RestartColumn;


		protected internal static Keyword LineKeyword;


		protected internal static object RestartLine;


		protected internal static Keyword ArglistsKeyword;


		/// <summary>
		/// A list holding one vector with the symbol _, so restart is described as taking one
		/// argument.
		/// </summary>
		protected internal static object RestartArglists;


		protected internal static Var SpotFocusVar;


		protected internal static object SpotFocusColumn;


		protected internal static object SpotFocusLine;


		protected internal static object SpotFocusArglists;


		protected internal static Var CurtainsVar;


		protected internal static object CurtainsColumn;


		protected internal static object CurtainsLine;


		protected internal static Var TweenScaleVar;


		protected internal static Var ToV3Var;


		/// <summary>
		/// The three numbers below feed hard.core/-&gt;v3 when curtains is built, giving the vector
		/// (0.25, 1, 1).
		/// </summary>
		protected internal static object ScaleFactor;


		protected internal static object ScaleOneLong;


		protected internal static object ScaleSecondLong;


		protected internal static object ScaleThreeDouble;


		protected internal static Keyword DelayKeyword;


		protected internal static object DelayValue;


		protected internal static Keyword Pow3Keyword;


		protected internal static Var DimVar;


		protected internal static object DimColumn;


		protected internal static object DimLine;


		protected internal static Var LightRangeVar;


		protected internal static Var FloatVar;


		protected internal static object SixtyLong;


		protected internal static object FourDouble;


		protected internal static Keyword Pow2Keyword;


		protected internal static Var SpotVar;


		protected internal static object SpotColumn;


		protected internal static object SpotLine;


		protected internal static object TwoTwentyLong;


		protected internal static object SpotRangeThree;


		protected internal static object SpotOneDouble;


		protected internal static Var CamTrackVar;


		protected internal static object CamTrackColumn;


		protected internal static object CamTrackLine;


		protected internal static Var PositionVar;


		protected internal static object PositionZero;


		protected internal static object PositionEleven;


		protected internal static object PositionSeventy;


		protected internal static object PositionFive;


		protected internal static object PositionOneFive;


		protected internal static Var EndGameVar;


		protected internal static object EndGameColumn;


		protected internal static object EndGameLine;


		protected internal static object EndGameArglists;


		protected internal static Var StartPerformanceVar;


		protected internal static object StartPerformanceColumn;


		protected internal static object StartPerformanceLine;


		protected internal static object StartPerformanceArglists;


		protected internal static Var SpawnFighterVar;


		protected internal static object SpawnFighterColumn;


		protected internal static object SpawnFighterLine;


		protected internal static object SpawnFighterArglists;


		protected internal static Var MoveVar;


		protected internal static object MoveColumn;


		protected internal static object MoveLine;


		protected internal static object MoveArglists;


		protected internal static Var SpinVar;


		protected internal static object SpinColumn;


		protected internal static object SpinLine;


		protected internal static object SpinArglists;


		protected internal static Var AnimateVar;


		protected internal static object AnimateColumn;


		protected internal static object AnimateLine;


		protected internal static object AnimateArglists;


		protected internal static Var DanceDataVar;


		protected internal static object DanceDataColumn;


		protected internal static object DanceDataLine;


		protected internal static object DanceDataArglists;


		protected internal static Var UpdateGameVar;


		protected internal static object UpdateGameColumn;


		protected internal static object UpdateGameLine;


		protected internal static object UpdateGameArglists;


		protected internal static Var WanderVar;


		protected internal static object WanderColumn;


		protected internal static object WanderLine;


		protected internal static object WanderZeroA;


		protected internal static object WanderZeroB;


		protected internal static object WanderZeroC;


		protected internal static Keyword PlusKeyword;


		protected internal static object WanderStep;


		protected internal static Var MakePlayersVar;


		protected internal static object MakePlayersColumn;


		protected internal static object MakePlayersLine;


		protected internal static object MakePlayersArglists;


		protected internal static Var DelayedVar;


		protected internal static object DelayedColumn;


		protected internal static object DelayedLine;


		protected internal static object DelayedZeroA;


		protected internal static object DelayedZeroB;


		protected internal static object DelayedZeroC;


		protected internal static object DelayedStep;


		protected internal static Var StartGameVar;


		protected internal static object StartGameColumn;


		protected internal static object StartGameLine;


		protected internal static object StartGameArglists;

		/// <summary>
		/// Must run before any weapon.core var is used. The order is fixed: switch namespace, load
		/// dependencies, register the namespace, create PLAYERS, then bind each var in turn. Each
		/// var gets setMeta before bindRoot, so its metadata is present as soon as it has a root.
		/// </summary>
		public static void Initialize()
	{
		((IFn)InNsVar.getRawRoot()).invoke(WeaponCoreSymbol);
		// Libraries load before any root is bound, because several roots below call tween.core and
		// hard.core functions immediately and need those namespaces present.
		new RequireLibraries().invoke();
		// Compares the interned symbols weapon.core and clojure.core; they are distinct constants
		// here, so the registration step runs.
		if (!((clojure.lang.Symbol)WeaponCoreSymbol).Equals((object)ClojureCoreSymbol))
		{
			// commute needs a running transaction, so MarkCoreLoaded is passed to runInTransaction
			// instead of being invoked directly.
			LockingTransaction.runInTransaction(new MarkCoreLoaded());
		}
		
		// Runs before the other bindings. PlayersAtomInit leaves an existing PLAYERS root alone,
		// so calling Initialize again keeps the current player vector.
		new PlayersAtomInit().invoke();
		
		Var restart = RestartVar;
		
		restart.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, RestartColumn, LineKeyword, RestartLine, ArglistsKeyword, RestartArglists));
		// restart holds a function object whose call ignores its one argument and loads the menu
		// scene.
		restart.bindRoot(new LoadMenuScene());
		
		Var spotFocus = SpotFocusVar;
		
		spotFocus.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, SpotFocusColumn, LineKeyword, SpotFocusLine, ArglistsKeyword, SpotFocusArglists));
		// spot-focus holds the DistanceTracker function, which takes one argument c.
		spotFocus.bindRoot(new DistanceTracker());
		
		Var curtains = CurtainsVar;
		
		curtains.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, CurtainsColumn, LineKeyword, CurtainsLine));
		// curtains holds a value computed now, not a function: tween.core/scale is called with
		// ->v3(0.25, 1, 1), 3.0, the map {:delay 2.0} and :pow3.
		curtains.bindRoot(((IFn)TweenScaleVar.getRawRoot()).invoke(((IFn)ToV3Var.getRawRoot()).invoke(ScaleFactor, ScaleOneLong, ScaleSecondLong), ScaleThreeDouble, RT.mapUniqueKeys(DelayKeyword, DelayValue), Pow3Keyword));
		
		Var dim = DimVar;
		
		dim.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, DimColumn, LineKeyword, DimLine));
		// RT.floatCast turns 60L into 60f before the call, so light-range receives 60f, 4.0 and
		// :pow2; dim stores whatever that call returns.
		dim.bindRoot(((IFn)LightRangeVar.getRawRoot()).invoke(RT.floatCast(60L), FourDouble, Pow2Keyword));
		
		Var spot = SpotVar;
		
		spot.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, SpotColumn, LineKeyword, SpotLine));
		// The spot call passes 220f, 3.0, {:delay 1.0} and :pow2, plus a fresh AttachSpotFocus
		// instance as the last argument.
		spot.bindRoot(((IFn)LightRangeVar.getRawRoot()).invoke(RT.floatCast(220L), SpotRangeThree, RT.mapUniqueKeys(DelayKeyword, SpotOneDouble), Pow2Keyword, (new AttachSpotFocus
		())));
		
		Var camTrack = CamTrackVar;
		
		camTrack.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, CamTrackColumn, LineKeyword, CamTrackLine));
		// cam-track stores the result of tween.core/position with ->v3(0, 11, 70), 5.0, {:delay
		// 1.5} and :pow2, all evaluated once here.
		camTrack.bindRoot(((IFn)PositionVar.getRawRoot()).invoke(((IFn)ToV3Var.getRawRoot()).invoke(PositionZero, PositionEleven, PositionSeventy), PositionFive, RT.mapUniqueKeys(DelayKeyword, PositionOneFive), Pow2Keyword));
		
		Var endGame = EndGameVar;
		
		endGame.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, EndGameColumn, LineKeyword, EndGameLine, ArglistsKeyword, EndGameArglists));
		// end-game holds an IntroSequence instance; its arglists metadata records no parameters.
		endGame.bindRoot(new IntroSequence());
		
		Var startPerformance = StartPerformanceVar;
		
		startPerformance.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, StartPerformanceColumn, LineKeyword, StartPerformanceLine, ArglistsKeyword, StartPerformanceArglists));
		startPerformance.bindRoot(new ConfigureStage());
		
		Var spawnFighter = SpawnFighterVar;
		
		spawnFighter.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, SpawnFighterColumn, LineKeyword, SpawnFighterLine, ArglistsKeyword, SpawnFighterArglists));
		// spawn-fighter is bound to CloneHumanBalancer, and its metadata lists one parameter, pos.
		spawnFighter.bindRoot(new CloneHumanBalancer());
		
		Var move = MoveVar;
		
		move.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, MoveColumn, LineKeyword, MoveLine, ArglistsKeyword, MoveArglists));
		move.bindRoot(new ApplyGlobalForce());
		
		Var spin = SpinVar;
		
		spin.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, SpinColumn, LineKeyword, SpinLine, ArglistsKeyword, SpinArglists));
		// spin holds ApplyTorque; its arglists metadata shows a thing plus a destructured [x y z]
		// vector.
		spin.bindRoot(new ApplyTorque());
		
		Var animate = AnimateVar;
		
		animate.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, AnimateColumn, LineKeyword, AnimateLine, ArglistsKeyword, AnimateArglists));
		animate.bindRoot(new AnimatorVelocityBlend());
		
		Var danceData = DanceDataVar;
		
		danceData.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, DanceDataColumn, LineKeyword, DanceDataLine, ArglistsKeyword, DanceDataArglists));
		danceData.bindRoot(new UpdateDanceData());
		
		Var updateGame = UpdateGameVar;
		
		updateGame.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, UpdateGameColumn, LineKeyword, UpdateGameLine, ArglistsKeyword, UpdateGameArglists));
		// update-game holds EndGameCheck, with arglists recording a single ignored argument.
		updateGame.bindRoot(new EndGameCheck());
		
		Var wander = WanderVar;
		
		wander.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, WanderColumn, LineKeyword, WanderLine));
		// wander calls tween.core/scale with a zero vector, :+, 0.1 and a RandomWander instance,
		// and stores the result.
		wander.bindRoot(((IFn)TweenScaleVar.getRawRoot()).invoke(((IFn)ToV3Var.getRawRoot()).invoke(WanderZeroA, WanderZeroB, WanderZeroC), PlusKeyword, WanderStep, new RandomWander()));
		
		Var makePlayers = MakePlayersVar;
		
		makePlayers.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, MakePlayersColumn, LineKeyword, MakePlayersLine, ArglistsKeyword, MakePlayersArglists));
		// make-players holds PlaceFightersFn, documented as taking cnt.
		makePlayers.bindRoot(new PlaceFightersFn());
		
		Var delayed = DelayedVar;
		
		delayed.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, DelayedColumn, LineKeyword, DelayedLine));
		// Built like wander, but with step 0.2 and a ResetPlayersFn instance as the last argument.
		delayed.bindRoot(((IFn)TweenScaleVar.getRawRoot()).invoke(((IFn)ToV3Var.getRawRoot()).invoke(DelayedZeroA, DelayedZeroB, DelayedZeroC), PlusKeyword, DelayedStep, new ResetPlayersFn()));
		
		Var startGame = StartGameVar;
		
		startGame.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, StartGameColumn, LineKeyword, StartGameLine, ArglistsKeyword, StartGameArglists));
		// start-game is bound last to StartPerformanceFn, with one ignored argument in its
		// arglists.
		startGame.bindRoot(new StartPerformanceFn());
	}

	/// <summary>
	/// Fills every static field once, before Initialize can run.
	/// </summary>
	static WeaponCoreNamespace()
	{
		try
		{
			// Compiler.PushNS opens a thread-binding frame; the finally block pops it even if
			// building a constant throws, so the thread's bindings stay balanced.
			Compiler.PushNS();
			__static_ctor_helper_constants();
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	/// <summary>
	/// RT.var interns each var by namespace and name. This creates the var without a root if it
	/// does not yet exist, so these lookups work before the libraries are loaded.
	/// </summary>
	private static void __static_ctor_helper_constants()
	{
		InNsVar = RT.var("clojure.core", "in-ns");
		// The symbol is stored as AFn; Initialize casts it back to Symbol for the equality check.
		WeaponCoreSymbol = (AFn)Symbol.intern(null, "weapon.core");
		ClojureCoreSymbol = (AFn)Symbol.intern(null, "clojure.core");
		RestartVar = RT.var("weapon.core", "restart");
		FileKeyword = RT.keyword(null, "file");
		ColumnKeyword = RT.keyword(null, "column");
		RestartColumn = (object)1;
		LineKeyword = RT.keyword(null, "line");
		RestartLine = (object)18;
		ArglistsKeyword = RT.keyword(null, "arglists");
		RestartArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "_")
				})
			});
		SpotFocusVar = RT.var("weapon.core", "spot-focus");
		SpotFocusColumn = (object)1;
		SpotFocusLine = (object)20;
		SpotFocusArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "c")
				})
			});
		CurtainsVar = RT.var("weapon.core", "curtains");
		CurtainsColumn = (object)1;
		CurtainsLine = (object)31;
		// Only the var is fetched here; its root is read in Initialize, after RequireLibraries has
		// loaded tween.core.
		TweenScaleVar = RT.var("tween.core", "scale");
		ToV3Var = RT.var("hard.core", "->v3");
		ScaleFactor = (object)0.25;
		ScaleOneLong = (object)1L;
		ScaleSecondLong = (object)1L;
		ScaleThreeDouble = (object)3d;
		// :delay is the key of the option maps passed to the tween builders for curtains, spot and
		// cam-track.
		DelayKeyword = RT.keyword(null, "delay");
		DelayValue = (object)2d;
		Pow3Keyword = RT.keyword(null, "pow3");
		DimVar = RT.var("weapon.core", "dim");
		DimColumn = (object)1;
		DimLine = (object)32;
		LightRangeVar = RT.var("tween.core", "light-range");
		// Interned alongside the other constants, though Initialize casts 60 and 220 to float with
		// RT.floatCast.
		FloatVar = RT.var("clojure.core", "float");
		SixtyLong = (object)60L;
		FourDouble = (object)4d;
		Pow2Keyword = RT.keyword(null, "pow2");
		SpotVar = RT.var("weapon.core", "spot");
		SpotColumn = (object)1;
		SpotLine = (object)33;
		TwoTwentyLong = (object)220L;
		SpotRangeThree = (object)3d;
		SpotOneDouble = (object)1d;
		CamTrackVar = RT.var("weapon.core", "cam-track");
		CamTrackColumn = (object)1;
		CamTrackLine = (object)35;
		PositionVar = RT.var("tween.core", "position");
		PositionZero = (object)0L;
		PositionEleven = (object)11L;
		PositionSeventy = (object)70L;
		PositionFive = (object)5d;
		PositionOneFive = (object)1.5;
		EndGameVar = RT.var("weapon.core", "end-game");
		EndGameColumn = (object)1;
		EndGameLine = (object)37;
		EndGameArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[0])
			});
		StartPerformanceVar = RT.var("weapon.core", "start-performance");
		StartPerformanceColumn = (object)1;
		StartPerformanceLine = (object)47;
		StartPerformanceArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[0])
			});
		SpawnFighterVar = RT.var("weapon.core", "spawn-fighter");
		SpawnFighterColumn = (object)1;
		SpawnFighterLine = (object)60;
		SpawnFighterArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "pos")
				})
			});
		MoveVar = RT.var("weapon.core", "move");
		MoveColumn = (object)1;
		MoveLine = (object)68;
		MoveArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "thing"),
					(clojure.lang.Symbol)Symbol.intern((string)null, "pos")
				})
			});
		SpinVar = RT.var("weapon.core", "spin");
		SpinColumn = (object)1;
		SpinLine = (object)72;
		// The arglists nest one vector inside another, recording that spin's second parameter is
		// destructured into x, y and z.
		SpinArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "thing"),
					RT.vector(new object[]
					{
						(clojure.lang.Symbol)Symbol.intern((string)null, "x"),
						(clojure.lang.Symbol)Symbol.intern((string)null, "y"),
						(clojure.lang.Symbol)Symbol.intern((string)null, "z")
					})
				})
			});
		AnimateVar = RT.var("weapon.core", "animate");
		AnimateColumn = (object)1;
		AnimateLine = (object)77;
		AnimateArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "fighter")
				})
			});
		DanceDataVar = RT.var("weapon.core", "dance-data");
		DanceDataColumn = (object)1;
		DanceDataLine = (object)91;
		DanceDataArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[0])
			});
		UpdateGameVar = RT.var("weapon.core", "update-game");
		UpdateGameColumn = (object)1;
		UpdateGameLine = (object)104;
		UpdateGameArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "_")
				})
			});
		WanderVar = RT.var("weapon.core", "wander");
		WanderColumn = (object)1;
		WanderLine = (object)124;
		WanderZeroA = (object)0L;
		WanderZeroB = (object)0L;
		WanderZeroC = (object)0L;
		// The :+ keyword is passed to tween.core/scale by both wander and delayed.
		PlusKeyword = RT.keyword(null, "+");
		WanderStep = (object)0.1;
		MakePlayersVar = RT.var("weapon.core", "make-players");
		MakePlayersColumn = (object)1;
		MakePlayersLine = (object)131;
		MakePlayersArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "cnt")
				})
			});
		DelayedVar = RT.var("weapon.core", "delayed");
		DelayedColumn = (object)1;
		DelayedLine = (object)149;
		DelayedZeroA = (object)0L;
		DelayedZeroB = (object)0L;
		DelayedZeroC = (object)0L;
		DelayedStep = (object)0.2;
		StartGameVar = RT.var("weapon.core", "start-game");
		StartGameColumn = (object)1;
		StartGameLine = (object)152;
		StartGameArglists = (object)PersistentList.create((IList)new object[]
			{
				RT.vector(new object[]
				{
					(clojure.lang.Symbol)Symbol.intern((string)null, "_")
				})
			});
	}
}

/// <summary>
/// A zero-argument function that loads weapon.core's dependencies into the current namespace.
/// Initialize calls it right after in-ns, so the current namespace is weapon.core at that point.
/// </summary>
[Serializable]
public class RequireLibraries : AFunction
{
	

	protected internal static Var ReferVar;


	protected internal static AFn ClojureCoreSymbol;


	protected internal static Var UseVar;


	protected internal static AFn HardCoreLibs;


	protected internal static AFn HardInputLibs;


	protected internal static AFn HardPhysicsLibs;


	protected internal static AFn HardAnimationLibs;


	protected internal static AFn PelvatraCoreLibs;


	protected internal static AFn WeaponJunkLibs;


	protected internal static AFn TweenCoreAlias;


	protected internal static AFn WeaponMusicLibs;


	protected internal static Var RequireVar;


	protected internal static AFn WeaponMenuLibs;

	static RequireLibraries()
	{
		// The static fields hold the vars and libspec vectors built once and passed to refer, use
		// and require on each call.
		ReferVar = RT.var("clojure.core", "refer");
		ClojureCoreSymbol = (AFn)Symbol.intern(null, "clojure.core");
		UseVar = RT.var("clojure.core", "use");
		HardCoreLibs = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "hard.core")
			});
		HardInputLibs = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "hard.input")
			});
		HardPhysicsLibs = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "hard.physics")
			});
		HardAnimationLibs = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "hard.animation")
			});
		PelvatraCoreLibs = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "pelvatra.core")
			});
		WeaponJunkLibs = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "weapon.junk")
			});
		// The libspec [tween.core :as tween] makes use load tween.core and also register the alias
		// tween for it.
		TweenCoreAlias = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "tween.core"),
				RT.keyword(null, "as"),
				(clojure.lang.Symbol)Symbol.intern((string)null, "tween")
			});
		WeaponMusicLibs = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "weapon.music")
			});
		RequireVar = RT.var("clojure.core", "require");
		// weapon.menu goes through require rather than use, so it is loaded but its public vars
		// are not referred.
		WeaponMenuLibs = (AFn)RT.vector(new object[]
			{
				(clojure.lang.Symbol)Symbol.intern((string)null, "weapon.menu")
			});
	}

	public RequireLibraries()
	{
	}

	/// <summary>
	/// Calls refer, use and require on clojure.core, then imports UnityEngine.Mathf and returns the
	/// result of importClass. A failing load propagates out after the binding frame is popped.
	/// </summary>
	public override object invoke()
	{
		// An empty binding frame is pushed so the finally block always has a frame to pop.
		Var.pushThreadBindings((Associative)PersistentArrayMap.EMPTY);
		try
		{
			((IFn)ReferVar.getRawRoot()).invoke(ClojureCoreSymbol);
			((IFn)UseVar.getRawRoot()).invoke(HardCoreLibs, HardInputLibs, HardPhysicsLibs, HardAnimationLibs, PelvatraCoreLibs, WeaponJunkLibs, TweenCoreAlias, WeaponMusicLibs);
			((IFn)RequireVar.getRawRoot()).invoke(WeaponMenuLibs);
			// RT.classForName resolves UnityEngine.Mathf by name, and importClass makes it usable
			// unqualified in the current namespace.
			return Compiler.CurrentNamespace.importClass(RT.classForName("UnityEngine.Mathf"));
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	/// <summary>
	/// Reports arity 0 only, which matches the single invoke overload.
	/// </summary>
	public override bool HasArity(int arity)
	{
		if (arity != 0)
		{
			return false;
		}
		
		return true;
	}
}

[Serializable]
public class MarkCoreLoaded : AFunction
{
	

	protected internal static Var CommuteVar;


	protected internal static Var DerefVar;


	protected internal static Var LoadedLibsVar;


	protected internal static Var ConjVar;


	protected internal static AFn WeaponCoreSymbol;

	static MarkCoreLoaded()
	{
		CommuteVar = RT.var("clojure.core", "commute");
		DerefVar = RT.var("clojure.core", "deref");
		LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
		ConjVar = RT.var("clojure.core", "conj");
		WeaponCoreSymbol = (AFn)Symbol.intern(null, "weapon.core");
	}

	public MarkCoreLoaded()
	{
	}

	/// <summary>
	/// Dereferences the *loaded-libs* var to get the ref, then commutes conj onto it with the
	/// weapon.core symbol. Adding an existing symbol to a set leaves the set unchanged.
	/// </summary>
	public override object invoke() => ((IFn)CommuteVar.getRawRoot()).invoke(((IFn)DerefVar.getRawRoot()).invoke(LoadedLibsVar), ConjVar.getRawRoot(), WeaponCoreSymbol);

	public override bool HasArity(int arity)
	{
		if (arity != 0)
		{
			return false;
		}
		
		return true;
	}
}

/// <summary>
/// Creates weapon.core/PLAYERS as an atom over an empty vector, but only when the var has no root
/// yet.
/// </summary>
[Serializable]
public class PlayersAtomInit : AFunction
{
	

	protected internal static Var PlayersVar;


	protected internal static Keyword FileKeyword;


	protected internal static Keyword ColumnKeyword;


	protected internal static object PlayersColumn;


	protected internal static Keyword LineKeyword;


	protected internal static object PlayersLine;


	protected internal static object PlayersRootColumn;


	protected internal static object PlayersRootLine;


	protected internal static Var AtomVar;

	static PlayersAtomInit()
	{
		PlayersVar = RT.var("weapon.core", "PLAYERS");
		FileKeyword = RT.keyword(null, "file");
		ColumnKeyword = RT.keyword(null, "column");
		PlayersColumn = (object)1;
		LineKeyword = RT.keyword(null, "line");
		PlayersLine = (object)15;
		PlayersRootColumn = (object)1;
		PlayersRootLine = (object)15;
		AtomVar = RT.var("clojure.core", "atom");
	}

	public PlayersAtomInit()
	{
	}

	/// <summary>
	/// Returns the PLAYERS var when it binds a new root, and null when a root already existed.
	/// </summary>
	public override object invoke()
	{
		Var players = PlayersVar;
		
		// Metadata is set on every call, even when the existing root is kept.
		players.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, PlayersColumn, LineKeyword, PlayersLine));
		 object existing = players;
		Var result;
		// Checking hasRoot before binding keeps an atom that other code may already hold, so a
		// reload does not replace the player vector.
		if (((Var)existing).hasRoot())
		{
			result = null;
		}
		else
		{
			players = PlayersVar;
			
			// A second metadata map, with the same file, column and line values, replaces the
			// first before the root is bound.
			players.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKeyword, "weapon/core.clj", ColumnKeyword, PlayersRootColumn, LineKeyword, PlayersRootLine));
			((Var)players).bindRoot(((IFn)AtomVar.getRawRoot()).invoke(PersistentVector.EMPTY));
			// The value returned here is the var itself, not the new atom.
			result = players;
			
		}
		
		return (object)result;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 0)
		{
			return false;
		}
		
		return true;
	}
}

/// <summary>
/// Function object bound to weapon.core/restart.
/// </summary>
[Serializable]
public class LoadMenuScene : AFunction
{
	

	protected internal static Var LoadSceneVar;

	static LoadMenuScene() => LoadSceneVar = RT.var("hard.core", "load-scene");

	public LoadMenuScene()
	{
	}

	/// <summary>
	/// The argument is never read; every call passes the literal scene name menu to
	/// hard.core/load-scene and returns that call's result.
	/// </summary>
	public override object invoke(object _) => ((IFn)LoadSceneVar.getRawRoot()).invoke("menu");

	public override bool HasArity(int arity)
	{
		if (arity != 1)
		{
			return false;
		}
		
		return true;
	}
}

/// <summary>
/// Function object bound to spot-focus. It reads :dist from the map in weapon.junk/DATA and updates
/// the spotAngle of the Light component on the object that hard.core/-&gt;go returns for c.
/// </summary>
[Serializable]
public class DistanceTracker : AFunction
{
	

	protected internal static Keyword DistKeyword;


	protected internal static Var DerefVar;


	protected internal static Var DataVar;


	protected internal static Var GreaterVar;


	protected internal static object HundredLong;


	protected internal static Var PlusVar;


	protected internal static object OneLong;


	protected internal static object FifteenLong;


	protected internal static Var GoVar;


	protected internal static Var FloatVar;


	protected internal static object OneLongB;


	protected internal static object ZeroPointZeroTwo;


	protected internal static Var DivideVar;


	protected internal static object HundredLongB;

	/// <summary>
	/// The KeywordLookupSite for :dist doubles as the lookup thunk used by invoke; both are
	/// assigned together in the static constructor.
	/// </summary>
	protected internal static KeywordLookupSite __site__0__;

	protected internal static ILookupThunk __thunk__0__;

	static DistanceTracker()
	{
		DistKeyword = RT.keyword(null, "dist");
		DerefVar = RT.var("clojure.core", "deref");
		DataVar = RT.var("weapon.junk", "DATA");
		GreaterVar = RT.var("clojure.core", ">");
		HundredLong = (object)100L;
		PlusVar = RT.var("clojure.core", "+");
		OneLong = (object)1L;
		FifteenLong = (object)15L;
		GoVar = RT.var("hard.core", "->go");
		FloatVar = RT.var("clojure.core", "float");
		OneLongB = (object)1L;
		ZeroPointZeroTwo = (object)0.02;
		DivideVar = RT.var("clojure.core", "/");
		HundredLongB = (object)100L;
		__thunk__0__ = (ILookupThunk)(object)(__site__0__ = new KeywordLookupSite(RT.keyword((string)null, "dist")));
	}

	public DistanceTracker()
	{
	}

	/// <summary>
	/// Each frame the spot's angle eases 2% of the way toward 15 degrees plus the dancers' spread,
	/// the spread counted up to 100.
	/// </summary>
	public override object invoke(object c)
	{
		// Dereferences the DATA var's root value and reads :dist through the cached thunk.
		object dist = __thunk__0__.get(((IFn)DerefVar.getRawRoot()).invoke(DataVar.getRawRoot()));
		// Worked example: dist 40 gives spread 40, while dist 250 gives 100.
		object spread = RT.booleanCast(((IFn)GreaterVar.getRawRoot()).invoke(dist, HundredLong)) ? HundredLongB : dist;
		// GetComponent is called through a dynamic call site, so the Light lookup is resolved at
		// run time against whatever ->go returned.
		object light = GetComponentCall(((IFn)GoVar.getRawRoot()).invoke(c), typeof(UnityEngine.Light));
		((UnityEngine.Light)light).spotAngle = UnityEngine.Mathf.Lerp(RT.floatCast(GetSpotAngle(light)), RT.floatCast(((IFn)PlusVar.getRawRoot()).invoke(FifteenLong, spread)), RT.floatCast(ZeroPointZeroTwo));
		// Returns the Light component, not the new angle.
		return light;
	}

	/// <summary>
	/// Invokes the shared GetComponent call site with the target and the component type; the site's
	/// binder picks the member at run time and caches the binding.
	/// </summary>
	public static object GetComponentCall(object target_ClassObject, object arg1)
	{
		CallSite<SiteDelegateOne> site = DistanceTrackerSites.GetComponentCallSiteField;
		return site.Target(site, target_ClassObject, arg1);
	}

	/// <summary>
	/// Reads the member spotAngle from the target through a zero-arity member binder, so it works
	/// on the object's runtime type.
	/// </summary>
	public static object GetSpotAngle(object target)
	{
		CallSite<System.Func<CallSite, object, object>> site = DistanceTrackerSites.SpotAngleCallSiteField;
		return site.Target(site, target);
	}

	/// <summary>
	/// Routes through its own GetComponent site, built the same way as the one used by
	/// GetComponentCall, so each keeps its own cache.
	/// </summary>
	public static object GetComponentLookup(object target_ClassObject, object arg1)
	{
		CallSite<SiteDelegateTwo> site = DistanceTrackerSites.GetComponentLookupSiteField;
		return site.Target(site, target_ClassObject, arg1);
	}

	public static object GetComponentInvoke(object target_ClassObject, object arg1)
	{
		CallSite<SiteDelegateThree> site = DistanceTrackerSites.GetComponentInvokeSiteField;
		return site.Target(site, target_ClassObject, arg1);
	}

	/// <summary>
	/// Only arity 1 is reported, matching invoke(object c).
	/// </summary>
	public override bool HasArity(int arity)
	{
		if (arity != 1)
		{
			return false;
		}
		
		return true;
	}
}

/// <summary>
/// Holds the dynamic call sites used by DistanceTracker; each is created once in the static
/// constructor and shared by every call.
/// </summary>
public class DistanceTrackerSites
{
	public static CallSite<SiteDelegateOne> GetComponentCallSiteField;


	public static CallSite<Func<CallSite, object, object>> SpotAngleCallSiteField;


	public static CallSite<SiteDelegateTwo> GetComponentLookupSiteField;


	public static CallSite<SiteDelegateThree> GetComponentInvokeSiteField;

	/// <summary>
	/// Every setter runs here, so each site field is assigned before DistanceTracker first reads
	/// it.
	/// </summary>
	static DistanceTrackerSites()
	{
		GetComponentCallSiteSetter();
		SpotAngleCallSiteSetter();
		GetComponentLookupSiteSetter();
		GetComponentInvokeSiteSetter();
	}

	/// <summary>
	/// Assigns the field and returns the same site. The binder targets the member GetComponent with
	/// the count 2 and the ClojureCLR default context.
	/// </summary>
	public static CallSite<SiteDelegateOne> GetComponentCallSiteSetter() => GetComponentCallSiteField = CallSite<SiteDelegateOne>.Create((CallSiteBinder)ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetComponent", 2, false));

	/// <summary>
	/// A zero-arity member binder for spotAngle, so GetSpotAngle needs only the target object.
	/// </summary>
	public static CallSite<Func<CallSite, object, object>> SpotAngleCallSiteSetter() => SpotAngleCallSiteField = CallSite<Func<CallSite, object, object>>.Create((CallSiteBinder)ClojureGetZeroArityMemberBinder.CreateMe(ClojureContext.Default, "spotAngle", false));

	public static CallSite<SiteDelegateTwo> GetComponentLookupSiteSetter() => GetComponentLookupSiteField = CallSite<SiteDelegateTwo>.Create((CallSiteBinder)ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetComponent", 2, false));

	public static CallSite<SiteDelegateThree> GetComponentInvokeSiteSetter() => GetComponentInvokeSiteField = CallSite<SiteDelegateThree>.Create((CallSiteBinder)ClojureInvokeMemberBinder.CreateMe(ClojureContext.Default, "GetComponent", 2, false));
}
