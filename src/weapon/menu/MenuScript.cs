/*
 * Loads the weapon.menu namespace. The static constructor resolves every Var, keyword and literal
 * it needs while thread bindings are pushed. Initialize then switches into weapon.menu, pulls in
 * its libraries, records the namespace as loaded, creates the mode atom and binds each menu Var.
 * Five Vars (-curtains, slide, grow, shrink, -dim) get values computed here by calling tween.core
 * functions. The others are bound to function objects from menu.cs, which read these Vars through
 * their own RT.var lookups at call time, so Initialize must have run before any of them is
 * invoked.
 */
using System;
using System.Collections;
using clojure.lang;

[System.ComponentModel.Description(@"{:clojure-namespace weapon.menu}")]
public class MenuScript{
	/// <summary>
	/// Every static field below is assigned once, by __static_ctor_helper_constants. The Column and
	/// Line fields fill the :column and :line entries of each Var's metadata, and the Arglists
	/// fields fill :arglists.
	/// </summary>
	protected internal static Var InNsVar;
	protected internal static AFn MenuNsSymbol;
	protected internal static AFn CoreNsSymbol;
	protected internal static Var CurtainsVar;
	protected internal static Keyword FileKey;
	protected internal static Keyword ColumnKey;
	protected internal static object ColumnValue;
	protected internal static Keyword LineKey;
	protected internal static object LineValue;
	protected internal static Var ScaleVar;
	protected internal static Var V3ConstructorVar;
	protected internal static object QuarterValue;
	protected internal static object ScaleOneLong;
	protected internal static object ScaleArgOne;
	protected internal static object ScaleArgThree;
	protected internal static Keyword Pow3Key;
	protected internal static Var SlideVar;
	protected internal static object SlideColumnValue;
	protected internal static object SlideLineValue;
	protected internal static Var PositionVar;
	protected internal static object PositionZeroA;
	protected internal static object PositionHundred;
	protected internal static object PositionZeroB;
	protected internal static object PositionTwo;
	protected internal static Keyword PlusKey;
	protected internal static Var GrowVar;
	protected internal static object GrowColumnValue;
	protected internal static object GrowLineValue;
	protected internal static object GrowArgA;
	protected internal static object GrowArgB;
	protected internal static object GrowArgC;
	protected internal static object GrowArgD;
	protected internal static Var ShrinkVar;
	protected internal static object ShrinkColumnValue;
	protected internal static object ShrinkLineValue;
	protected internal static object ShrinkArgA;
	protected internal static object ShrinkArgB;
	protected internal static object ShrinkArgC;
	protected internal static object ShrinkArgD;
	protected internal static Var DimVar;
	protected internal static object DimColumnValue;
	protected internal static object DimLineValue;
	protected internal static Var LightRangeVar;
	protected internal static Var FloatVar;
	protected internal static object FiftyLong;
	protected internal static object ThreeDouble;
	protected internal static Keyword Pow2Key;
	protected internal static Var StartMenuVar;
	protected internal static object StartColumnValue;
	protected internal static object StartLineValue;
	protected internal static Keyword ArglistsKey;
	protected internal static object StartArglists;
	protected internal static Var UpdateMenuVar;
	protected internal static object UpdateColumnValue;
	protected internal static object UpdateLineValue;
	protected internal static object UpdateArglists;
	protected internal static Var EnterGameVar;
	protected internal static object EnterColumnValue;
	protected internal static object EnterLineValue;
	protected internal static object EnterArglists;
	protected internal static Var ButtonEnterVar;
	protected internal static object ButtonEnterColumn;
	protected internal static object ButtonEnterLine;
	protected internal static object ButtonEnterArglists;
	protected internal static Var ButtonExitVar;
	protected internal static object ButtonExitColumn;
	protected internal static object ButtonExitLine;
	protected internal static object ButtonExitArglists;
	protected internal static Var SoloVar;
	protected internal static object SoloColumn;
	protected internal static object SoloLine;
	protected internal static object SoloArglists;
	protected internal static Var DuoVar;
	protected internal static object DuoColumn;
	protected internal static object DuoLine;
	protected internal static object DuoArglists;
	protected internal static Var TrioVar;
	protected internal static object TrioColumn;
	protected internal static object TrioLine;
	protected internal static object TrioArglists;
	protected internal static Var QuartetVar;
	protected internal static object QuartetColumn;
	protected internal static object QuartetLine;
	protected internal static object QuartetArglists;
	protected internal static Var AdvanceVar;
	protected internal static object AdvanceColumn;
	protected internal static object AdvanceLine;
	protected internal static object AdvanceArglists;

	/// <summary>
	/// Compiler.PushNS pushes thread bindings before the constants are created. The pop in finally
	/// runs even if a lookup throws, so the binding stack stays balanced.
	/// </summary>
	static MenuScript(){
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
	/// Order matters here: in-ns makes weapon.menu the current namespace first. That way the refer,
	/// use and Mathf import done by NamespaceImporter land in weapon.menu and not in the caller's
	/// namespace.
	/// </summary>
	public static void Initialize(){
		((IFn)(InNsVar.getRawRoot())).invoke(MenuNsSymbol);
		((IFn)(new NamespaceImporter())).invoke();
		// MenuNsSymbol is weapon.menu and CoreNsSymbol is clojure.core, so this comparison is
		// always unequal and the registration below always runs.
		if(!(((Symbol)(MenuNsSymbol)).Equals(CoreNsSymbol))){
			// commute throws outside a transaction, which is why the conj onto *loaded-libs* is
			// wrapped in runInTransaction.
			LockingTransaction.runInTransaction((IFn)(new RegisterLoadedLibMenu()));
		}
		((IFn)(new ModeInitializer())).invoke();
		Var curtains = CurtainsVar;
		// Each Var gets its metadata before its root is bound, and every map names weapon/menu.clj
		// as :file. The same pattern repeats for each Var below.
		curtains.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,ColumnValue, LineKey,LineValue));
		// -curtains holds (tween.core/scale (->v3 0.25 1 1) 3.0 :pow3), computed once here. The
		// roots of scale and ->v3 are read at this moment, so tween.core and hard.core must
		// already be loaded by the use in NamespaceImporter.
		curtains.bindRoot(((IFn)(ScaleVar.getRawRoot())).invoke(((IFn)(V3ConstructorVar.getRawRoot())).invoke(QuarterValue,ScaleOneLong,ScaleArgOne),ScaleArgThree,Pow3Key));
		Var slide = SlideVar;
		slide.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,SlideColumnValue, LineKey,SlideLineValue));
		// slide holds (tween.core/position (->v3 0 100 0) 2.0 :+ :pow3). EnterGame and Advance
		// call this value on scene objects.
		slide.bindRoot(((IFn)(PositionVar.getRawRoot())).invoke(((IFn)(V3ConstructorVar.getRawRoot())).invoke(PositionZeroA,PositionHundred,PositionZeroB),PositionTwo,PlusKey,Pow3Key));
		Var grow = GrowVar;
		grow.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,GrowColumnValue, LineKey,GrowLineValue));
		// grow targets (->v3 1.2 1.2 1.2) with 0.3 and :pow3, and shrink on the next Var uses
		// (->v3 1 1 1) with the same 0.3 and :pow3. StartMenu, ButtonEnter and ButtonExit read
		// these roots on every call.
		grow.bindRoot(((IFn)(ScaleVar.getRawRoot())).invoke(((IFn)(V3ConstructorVar.getRawRoot())).invoke(GrowArgA,GrowArgB,GrowArgC),GrowArgD,Pow3Key));
		Var shrink = ShrinkVar;
		shrink.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,ShrinkColumnValue, LineKey,ShrinkLineValue));
		shrink.bindRoot(((IFn)(ScaleVar.getRawRoot())).invoke(((IFn)(V3ConstructorVar.getRawRoot())).invoke(ShrinkArgA,ShrinkArgB,ShrinkArgC),ShrinkArgD,Pow3Key));
		Var dim = DimVar;
		dim.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,DimColumnValue, LineKey,DimLineValue));
		// -dim holds (tween.core/light-range 50 3.0 :pow2), where 50 is passed through
		// RT.floatCast. light-range therefore receives a single-precision float rather than the
		// long 50.
		dim.bindRoot(((IFn)(LightRangeVar.getRawRoot())).invoke(RT.floatCast(50L),ThreeDouble,Pow2Key));
		Var startMenu = StartMenuVar;
		// The :arglists entry ([_]) records one ignored parameter, matching StartMenu.HasArity
		// accepting only 1.
		startMenu.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,StartColumnValue, LineKey,StartLineValue, ArglistsKey,StartArglists));
		// Handlers are stored as Var roots and reached through the Var. Rebinding any of these
		// Vars therefore changes what every other function object calls.
		startMenu.bindRoot(new StartMenu());
		Var updateMenu = UpdateMenuVar;
		updateMenu.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,UpdateColumnValue, LineKey,UpdateLineValue, ArglistsKey,UpdateArglists));
		updateMenu.bindRoot(new UpdateMenu());
		Var enterGame = EnterGameVar;
		// enter-game is declared with ([]), a zero-argument function, unlike the one-argument mode
		// handlers that call it.
		enterGame.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,EnterColumnValue, LineKey,EnterLineValue, ArglistsKey,EnterArglists));
		enterGame.bindRoot(new EnterGame());
		Var buttonEnter = ButtonEnterVar;
		buttonEnter.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,ButtonEnterColumn, LineKey,ButtonEnterLine, ArglistsKey,ButtonEnterArglists));
		buttonEnter.bindRoot(new ButtonEnter());
		Var buttonExit = ButtonExitVar;
		buttonExit.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,ButtonExitColumn, LineKey,ButtonExitLine, ArglistsKey,ButtonExitArglists));
		buttonExit.bindRoot(new ButtonExit());
		Var solo = SoloVar;
		solo.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,SoloColumn, LineKey,SoloLine, ArglistsKey,SoloArglists));
		solo.bindRoot(new SoloMode());
		Var duo = DuoVar;
		duo.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,DuoColumn, LineKey,DuoLine, ArglistsKey,DuoArglists));
		duo.bindRoot(new DuoMode());
		Var trio = TrioVar;
		trio.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,TrioColumn, LineKey,TrioLine, ArglistsKey,TrioArglists));
		trio.bindRoot(new TrioMode());
		Var quartet = QuartetVar;
		quartet.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,QuartetColumn, LineKey,QuartetLine, ArglistsKey,QuartetArglists));
		quartet.bindRoot(new QuartetMode());
		Var advance = AdvanceVar;
		advance.setMeta((IPersistentMap)RT.mapUniqueKeys( FileKey,@"weapon/menu.clj", ColumnKey,AdvanceColumn, LineKey,AdvanceLine, ArglistsKey,AdvanceArglists));
		advance.bindRoot(new Advance());
	}

	/// <summary>
	/// Runs only inside the static constructor. RT.var interns each Var in its namespace if absent,
	/// so the Vars exist, still without roots, before Initialize binds them.
	/// </summary>
	private static void __static_ctor_helper_constants(){
		InNsVar = RT.var("clojure.core", "in-ns");
		MenuNsSymbol = Symbol.intern(null, "weapon.menu");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		CurtainsVar = RT.var("weapon.menu", "-curtains");
		FileKey = RT.keyword(null, "file");
		ColumnKey = RT.keyword(null, "column");
		ColumnValue = (object)1;
		LineKey = RT.keyword(null, "line");
		LineValue = (object)13;
		ScaleVar = RT.var("tween.core", "scale");
		V3ConstructorVar = RT.var("hard.core", "->v3");
		QuarterValue = (object)0.25;
		ScaleOneLong = (object)1L;
		ScaleArgOne = (object)1L;
		ScaleArgThree = (object)3.0;
		Pow3Key = RT.keyword(null, "pow3");
		SlideVar = RT.var("weapon.menu", "slide");
		SlideColumnValue = (object)1;
		SlideLineValue = (object)14;
		PositionVar = RT.var("tween.core", "position");
		PositionZeroA = (object)0L;
		PositionHundred = (object)100L;
		PositionZeroB = (object)0L;
		PositionTwo = (object)2.0;
		PlusKey = RT.keyword(null, "+");
		GrowVar = RT.var("weapon.menu", "grow");
		GrowColumnValue = (object)1;
		GrowLineValue = (object)15;
		GrowArgA = (object)1.2;
		GrowArgB = (object)1.2;
		GrowArgC = (object)1.2;
		GrowArgD = (object)0.3;
		ShrinkVar = RT.var("weapon.menu", "shrink");
		ShrinkColumnValue = (object)1;
		ShrinkLineValue = (object)16;
		ShrinkArgA = (object)1L;
		ShrinkArgB = (object)1L;
		ShrinkArgC = (object)1L;
		ShrinkArgD = (object)0.3;
		DimVar = RT.var("weapon.menu", "-dim");
		DimColumnValue = (object)1;
		DimLineValue = (object)17;
		LightRangeVar = RT.var("tween.core", "light-range");
		FloatVar = RT.var("clojure.core", "float");
		FiftyLong = (object)50L;
		ThreeDouble = (object)3.0;
		Pow2Key = RT.keyword(null, "pow2");
		StartMenuVar = RT.var("weapon.menu", "start-menu");
		StartColumnValue = (object)1;
		StartLineValue = (object)19;
		ArglistsKey = RT.keyword(null, "arglists");
		// Builds the list ([_]): one vector holding the symbol _, the shape :arglists metadata
		// takes.
		StartArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "_")})}));
		UpdateMenuVar = RT.var("weapon.menu", "update-menu");
		UpdateColumnValue = (object)1;
		UpdateLineValue = (object)30;
		UpdateArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "_")})}));
		EnterGameVar = RT.var("weapon.menu", "enter-game");
		EnterColumnValue = (object)1;
		EnterLineValue = (object)32;
		// An empty vector inside the list gives ([]), the arglists of a function of no arguments.
		EnterArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {})}));
		ButtonEnterVar = RT.var("weapon.menu", "button-enter");
		ButtonEnterColumn = (object)1;
		ButtonEnterLine = (object)40;
		ButtonEnterArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "c")})}));
		ButtonExitVar = RT.var("weapon.menu", "button-exit");
		ButtonExitColumn = (object)1;
		ButtonExitLine = (object)41;
		ButtonExitArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "c")})}));
		SoloVar = RT.var("weapon.menu", "solo");
		SoloColumn = (object)1;
		SoloLine = (object)43;
		SoloArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "_")})}));
		DuoVar = RT.var("weapon.menu", "duo");
		DuoColumn = (object)1;
		DuoLine = (object)44;
		DuoArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "_")})}));
		TrioVar = RT.var("weapon.menu", "trio");
		TrioColumn = (object)1;
		TrioLine = (object)45;
		TrioArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "_")})}));
		QuartetVar = RT.var("weapon.menu", "quartet");
		QuartetColumn = (object)1;
		QuartetLine = (object)46;
		QuartetArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "_")})}));
		AdvanceVar = RT.var("weapon.menu", "advance");
		AdvanceColumn = (object)1;
		AdvanceLine = (object)48;
		AdvanceArglists = PersistentList.create((IList)(new object[] {RT.vector(new object[] {Symbol.intern(null, "_")})}));
	}
}
