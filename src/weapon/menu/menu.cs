/*
 * Holds the function objects that weapon.menu's Vars are bound to, each an AFunction whose
 * HasArity accepts exactly one argument count. NamespaceImporter, RegisterLoadedLibMenu and
 * ModeInitializer run during MenuScript.Initialize to set up the namespace, register it in
 * *loaded-libs* and create the mode atom. The rest are menu handlers: StartMenu clones scene
 * objects and starts the grow/shrink pair, and UpdateMenu quits on escape. The four mode handlers
 * store 1 to 4 in the mode atom and call enter-game, which links the -dim tween to LoadMainScene.
 * Each handler looks up other Vars' roots at call time instead of keeping the values.
 */
using System;
using clojure.lang;

/// <summary>
/// Evaluates the namespace's requires. It refers clojure.core, uses the hard.*, pelvatra.core and
/// tween.core libraries, with tween.core also aliased as tween, and imports UnityEngine.Mathf into
/// the current namespace.
/// </summary>
[Serializable]
public class NamespaceImporter : AFunction{
	protected internal static Var ReferVar;
	protected internal static AFn CoreNsSymbol;
	protected internal static Var UseVar;
	protected internal static AFn HardCoreVector;
	protected internal static AFn HardInputVector;
	protected internal static AFn HardPhysicsVector;
	protected internal static AFn HardAnimationVector;
	protected internal static AFn PelvatraCoreVector;
	protected internal static AFn TweenAliasVector;

	static NamespaceImporter(){
		ReferVar = RT.var("clojure.core", "refer");
		CoreNsSymbol = Symbol.intern(null, "clojure.core");
		UseVar = RT.var("clojure.core", "use");
		HardCoreVector = (AFn)RT.vector(new object[] {Symbol.intern(null, "hard.core")});
		HardInputVector = (AFn)RT.vector(new object[] {Symbol.intern(null, "hard.input")});
		HardPhysicsVector = (AFn)RT.vector(new object[] {Symbol.intern(null, "hard.physics")});
		HardAnimationVector = (AFn)RT.vector(new object[] {Symbol.intern(null, "hard.animation")});
		PelvatraCoreVector = (AFn)RT.vector(new object[] {Symbol.intern(null, "pelvatra.core")});
		TweenAliasVector = (AFn)RT.vector(new object[] {Symbol.intern(null, "tween.core"), RT.keyword(null, "as"), Symbol.intern(null, "tween")});
	}

	public override object invoke(){
		// pushThreadBindings with an empty map is paired with the pop in finally, so the binding
		// stack stays balanced even if use fails to load a library.
		Var.pushThreadBindings(PersistentArrayMap.EMPTY);
		try{
			((IFn)(ReferVar.getRawRoot())).invoke(CoreNsSymbol);
			((IFn)(UseVar.getRawRoot())).invoke(HardCoreVector, HardInputVector, HardPhysicsVector, HardAnimationVector, PelvatraCoreVector, TweenAliasVector);
			// importClass targets Compiler.CurrentNamespace, which is weapon.menu only because
			// Initialize calls in-ns before this runs. Its return value becomes this function's
			// result, which Initialize discards.
			return Compiler.CurrentNamespace.importClass(RT.classForName("UnityEngine.Mathf"));
		}
		finally
		{
			Var.popThreadBindings();
		}
	}

	/// <summary>
	/// Only the zero-argument invoke is overridden, so this reports arity 0 alone.
	/// </summary>
	public override bool HasArity(int arity){
		return arity == 0;
	}
}

[Serializable]
public class RegisterLoadedLibMenu : AFunction{
	protected internal static Var CommuteVar;
	protected internal static Var DerefVar;
	protected internal static Var LoadedLibsVar;
	protected internal static Var ConjVar;
	protected internal static AFn MenuNsSymbol;

	static RegisterLoadedLibMenu(){
		CommuteVar = RT.var("clojure.core", "commute");
		DerefVar = RT.var("clojure.core", "deref");
		LoadedLibsVar = RT.var("clojure.core", "*loaded-libs*");
		ConjVar = RT.var("clojure.core", "conj");
		MenuNsSymbol = Symbol.intern(null, "weapon.menu");
	}

	public override object invoke(){
		// Equivalent to commuting conj 'weapon.menu onto the ref stored in the *loaded-libs* Var.
		// Dereferencing the Var yields that ref, and commute needs the transaction that Initialize
		// supplies.
		return ((IFn)(CommuteVar.getRawRoot())).invoke(((IFn)(DerefVar.getRawRoot())).invoke(LoadedLibsVar), ConjVar.getRawRoot(), MenuNsSymbol);
	}

	public override bool HasArity(int arity){
		return arity == 0;
	}
}

/// <summary>
/// Behaves like defonce for weapon.menu/mode: the atom holding the selected mode number is created
/// only when the Var has no root yet.
/// </summary>
[Serializable]
public class ModeInitializer : AFunction{
	protected internal static Var ModeVar;
	protected internal static Keyword FileKey;
	protected internal static Keyword ColumnKey;
	protected internal static object ColumnValue;
	protected internal static Keyword LineKey;
	protected internal static object LineValue;
	protected internal static object ModeColumnValue;
	protected internal static object ModeLineValue;
	protected internal static Var AtomVar;
	protected internal static object AtomInitValue;

	static ModeInitializer(){
		ModeVar = RT.var("weapon.menu", "mode");
		FileKey = RT.keyword(null, "file");
		ColumnKey = RT.keyword(null, "column");
		ColumnValue = (object)1;
		LineKey = RT.keyword(null, "line");
		LineValue = (object)11;
		ModeColumnValue = (object)1;
		ModeLineValue = (object)11;
		AtomVar = RT.var("clojure.core", "atom");
		AtomInitValue = (object)1L;
	}

	public override object invoke(){
		Var mode = ModeVar;
		// Metadata is set before the root check, so a kept root still gets its :file, :column and
		// :line metadata refreshed.
		mode.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey, @"weapon/menu.clj", ColumnKey, ColumnValue, LineKey, LineValue));
		// Returning here keeps an atom that may already hold, for example, 3 from TrioMode across
		// a second Initialize.
		if(mode.hasRoot()){
			return null;
		}
		Var fresh = ModeVar;
		fresh.setMeta((IPersistentMap)RT.mapUniqueKeys(FileKey, @"weapon/menu.clj", ColumnKey, ModeColumnValue, LineKey, ModeLineValue));
		// The initial mode is 1, the same value SoloMode stores.
		fresh.bindRoot(((IFn)(AtomVar.getRawRoot())).invoke(AtomInitValue));
		return fresh;
	}

	public override bool HasArity(int arity){
		return arity == 0;
	}
}

[Serializable]
public class StartMenu : AFunction{
	protected internal static Var ClearClonedVar;
	protected internal static Var CloneVar;
	protected internal static Keyword TheaterKey;
	protected internal static Keyword MenuCamKey;
	protected internal static Keyword TitleKey;
	protected internal static Var AssocVar;
	protected internal static Var GrowVar;
	protected internal static Keyword DelayKey;
	protected internal static object DelayZero;
	protected internal static Var ShrinkVar;
	protected internal static object ShrinkDelayZero;
	protected internal static Var LinkVar;
	protected internal static Var FindNameVar;

	static StartMenu(){
		ClearClonedVar = RT.var("hard.core", "clear-cloned");
		CloneVar = RT.var("hard.core", "clone!");
		TheaterKey = RT.keyword(null, "theater");
		MenuCamKey = RT.keyword(null, "menu-cam");
		TitleKey = RT.keyword(null, "title");
		AssocVar = RT.var("clojure.core", "assoc");
		GrowVar = RT.var("weapon.menu", "grow");
		DelayKey = RT.keyword(null, "delay");
		DelayZero = (object)0L;
		ShrinkVar = RT.var("weapon.menu", "shrink");
		ShrinkDelayZero = (object)0L;
		LinkVar = RT.var("tween.core", "link!");
		FindNameVar = RT.var("hard.core", "find-name");
	}

	/// <summary>
	/// The argument is ignored. next and back are the grow and shrink roots with :delay set to 0,
	/// so those roots must accept assoc. link! receives next, back, next in that order, and only
	/// next is started directly.
	/// </summary>
	public override object invoke(object _){
		((IFn)(ClearClonedVar.getRawRoot())).invoke();
		((IFn)(CloneVar.getRawRoot())).invoke(TheaterKey);
		((IFn)(CloneVar.getRawRoot())).invoke(MenuCamKey);
		object title = ((IFn)(CloneVar.getRawRoot())).invoke(TitleKey);
		object next = ((IFn)(AssocVar.getRawRoot())).invoke(GrowVar.getRawRoot(), DelayKey, DelayZero);
		object back = ((IFn)(AssocVar.getRawRoot())).invoke(ShrinkVar.getRawRoot(), DelayKey, ShrinkDelayZero);
		((IFn)(LinkVar.getRawRoot())).invoke(next, back, next);
		// The tween value is also called as a function with a target object. The roots bound in
		// MenuScript must therefore be both associative and invocable.
		return ((IFn)next).invoke(((IFn)(FindNameVar.getRawRoot())).invoke("next"));
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class UpdateMenu : AFunction{
	protected internal static Var KeyDownVar;
	protected internal static Var QuitVar;

	static UpdateMenu(){
		KeyDownVar = RT.var("hard.input", "key-down?");
		QuitVar = RT.var("hard.core", "quit");
	}

	/// <summary>
	/// Called with one ignored argument. It returns quit's result when escape is down and null
	/// otherwise.
	/// </summary>
	public override object invoke(object _){
		object pressed = ((IFn)(KeyDownVar.getRawRoot())).invoke("escape");
		// This follows Clojure truthiness: any non-null value other than boolean false counts as
		// pressed. For example, a non-boolean result from key-down? also triggers quit.
		if(pressed != null && (!(pressed is bool) || (bool)pressed)){
			return ((IFn)(QuitVar.getRawRoot())).invoke();
		}
		return null;
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class LoadMainScene : AFunction{
	protected internal static Var LoadSceneVar;

	static LoadMainScene(){
		LoadSceneVar = RT.var("hard.core", "load-scene");
	}

	/// <summary>
	/// Ignores its argument and loads the scene named main. Only the one-argument invoke exists, so
	/// whatever calls it after EnterGame hands it to link! must pass exactly one value.
	/// </summary>
	public override object invoke(object _){
		return ((IFn)(LoadSceneVar.getRawRoot())).invoke("main");
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class EnterGame : AFunction{
	protected internal static Var AssocVar;
	protected internal static Var DimVar;
	protected internal static Keyword DelayKey;
	protected internal static object DelayZero;
	protected internal static Var SlideVar;
	protected internal static Var FindNameVar;
	protected internal static Var LinkVar;

	static EnterGame(){
		AssocVar = RT.var("clojure.core", "assoc");
		DimVar = RT.var("weapon.menu", "-dim");
		DelayKey = RT.keyword(null, "delay");
		DelayZero = (object)0L;
		SlideVar = RT.var("weapon.menu", "slide");
		FindNameVar = RT.var("hard.core", "find-name");
		LinkVar = RT.var("tween.core", "link!");
	}

	/// <summary>
	/// Takes no arguments, unlike the mode handlers that call it. -dim gets :delay 0, slide runs on
	/// the object named mode, and dim is linked to a new LoadMainScene. Only after the link is made
	/// is dim started on the object named spot-light, and its result is returned.
	/// </summary>
	public override object invoke(){
		object dim = ((IFn)(AssocVar.getRawRoot())).invoke(DimVar.getRawRoot(), DelayKey, DelayZero);
		((IFn)(SlideVar.getRawRoot())).invoke(((IFn)(FindNameVar.getRawRoot())).invoke("mode"));
		((IFn)(LinkVar.getRawRoot())).invoke(dim, new LoadMainScene());
		return ((IFn)dim).invoke(((IFn)(FindNameVar.getRawRoot())).invoke("spot-light"));
	}

	public override bool HasArity(int arity){
		return arity == 0;
	}
}

[Serializable]
public class ButtonEnter : AFunction{
	protected internal static Var GrowVar;

	static ButtonEnter(){
		GrowVar = RT.var("weapon.menu", "grow");
	}

	/// <summary>
	/// Reads grow's root on every call, so it always uses whatever value MenuScript bound, and
	/// passes c through unchanged.
	/// </summary>
	public override object invoke(object c){
		return ((IFn)(GrowVar.getRawRoot())).invoke(c);
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class ButtonExit : AFunction{
	protected internal static Var ShrinkVar;

	static ButtonExit(){
		ShrinkVar = RT.var("weapon.menu", "shrink");
	}

	/// <summary>
	/// Same as ButtonEnter, but with the shrink root.
	/// </summary>
	public override object invoke(object c){
		return ((IFn)(ShrinkVar.getRawRoot())).invoke(c);
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class SoloMode : AFunction{
	protected internal static Var ResetVar;
	protected internal static Var ModeVar;
	protected internal static object OneLong;
	protected internal static Var EnterGameVar;

	static SoloMode(){
		ResetVar = RT.var("clojure.core", "reset!");
		ModeVar = RT.var("weapon.menu", "mode");
		OneLong = (object)1L;
		EnterGameVar = RT.var("weapon.menu", "enter-game");
	}

	/// <summary>
	/// Ignores its argument. mode's root must already be the atom made by ModeInitializer;
	/// otherwise reset! fails before enter-game runs.
	/// </summary>
	public override object invoke(object _){
		((IFn)(ResetVar.getRawRoot())).invoke(ModeVar.getRawRoot(), OneLong);
		return ((IFn)(EnterGameVar.getRawRoot())).invoke();
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class DuoMode : AFunction{
	protected internal static Var ResetVar;
	protected internal static Var ModeVar;
	protected internal static object TwoLong;
	protected internal static Var EnterGameVar;

	static DuoMode(){
		ResetVar = RT.var("clojure.core", "reset!");
		ModeVar = RT.var("weapon.menu", "mode");
		TwoLong = (object)2L;
		EnterGameVar = RT.var("weapon.menu", "enter-game");
	}

	/// <summary>
	/// Same sequence as SoloMode, storing 2.
	/// </summary>
	public override object invoke(object _){
		((IFn)(ResetVar.getRawRoot())).invoke(ModeVar.getRawRoot(), TwoLong);
		return ((IFn)(EnterGameVar.getRawRoot())).invoke();
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class TrioMode : AFunction{
	protected internal static Var ResetVar;
	protected internal static Var ModeVar;
	protected internal static object ThreeLong;
	protected internal static Var EnterGameVar;

	static TrioMode(){
		ResetVar = RT.var("clojure.core", "reset!");
		ModeVar = RT.var("weapon.menu", "mode");
		ThreeLong = (object)3L;
		EnterGameVar = RT.var("weapon.menu", "enter-game");
	}

	/// <summary>
	/// Same sequence as SoloMode, storing 3.
	/// </summary>
	public override object invoke(object _){
		((IFn)(ResetVar.getRawRoot())).invoke(ModeVar.getRawRoot(), ThreeLong);
		return ((IFn)(EnterGameVar.getRawRoot())).invoke();
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class QuartetMode : AFunction{
	protected internal static Var ResetVar;
	protected internal static Var ModeVar;
	protected internal static object FourLong;
	protected internal static Var EnterGameVar;

	static QuartetMode(){
		ResetVar = RT.var("clojure.core", "reset!");
		ModeVar = RT.var("weapon.menu", "mode");
		FourLong = (object)4L;
		EnterGameVar = RT.var("weapon.menu", "enter-game");
	}

	/// <summary>
	/// Same sequence as SoloMode, storing 4.
	/// </summary>
	public override object invoke(object _){
		((IFn)(ResetVar.getRawRoot())).invoke(ModeVar.getRawRoot(), FourLong);
		return ((IFn)(EnterGameVar.getRawRoot())).invoke();
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}

[Serializable]
public class Advance : AFunction{
	protected internal static Var SlideVar;
	protected internal static Var FindNameVar;
	protected internal static Var CloneVar;
	protected internal static Keyword ModeKey;

	static Advance(){
		SlideVar = RT.var("weapon.menu", "slide");
		FindNameVar = RT.var("hard.core", "find-name");
		CloneVar = RT.var("hard.core", "clone!");
		ModeKey = RT.keyword(null, "mode");
	}

	/// <summary>
	/// Slides the existing object named title, then slides a fresh clone of :mode. The result of
	/// the second slide is returned.
	/// </summary>
	public override object invoke(object _){
		((IFn)(SlideVar.getRawRoot())).invoke(((IFn)(FindNameVar.getRawRoot())).invoke("title"));
		return ((IFn)(SlideVar.getRawRoot())).invoke(((IFn)(CloneVar.getRawRoot())).invoke(ModeKey));
	}

	public override bool HasArity(int arity){
		return arity == 1;
	}
}
