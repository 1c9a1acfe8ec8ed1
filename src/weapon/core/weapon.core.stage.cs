// weapon.core's stage show, missing from the tree: start-performance (ConfigureStage), the spot
// tween's end callback (AttachSpotFocus) and end-game (IntroSequence).
using System;
using clojure.lang;

/// <summary>
/// start-performance: the curtains open, the house light dims, the stage spot comes up and the
/// camera moves in, each by the tween weapon.core defines for it.
/// </summary>
[Serializable]
public class ConfigureStage : AFunction
{
	protected internal static Var CurtainsVar;

	protected internal static Var FindNameVar;

	protected internal static Var DimVar;

	protected internal static Var SpotVar;

	protected internal static Var CamTrackVar;

	static ConfigureStage()
	{
		CurtainsVar = RT.var("weapon.core", "curtains");
		FindNameVar = RT.var("hard.core", "find-name");
		DimVar = RT.var("weapon.core", "dim");
		SpotVar = RT.var("weapon.core", "spot");
		CamTrackVar = RT.var("weapon.core", "cam-track");
	}

	public override object invoke()
	{
		((IFn)CurtainsVar.getRawRoot()).invoke(((IFn)FindNameVar.getRawRoot()).invoke("curtains"));
		((IFn)DimVar.getRawRoot()).invoke(((IFn)FindNameVar.getRawRoot()).invoke("spot-light"));
		((IFn)SpotVar.getRawRoot()).invoke(((IFn)FindNameVar.getRawRoot()).invoke("spot"));
		return ((IFn)CamTrackVar.getRawRoot()).invoke(((IFn)FindNameVar.getRawRoot()).invoke("cam"));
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
/// Called with the spot when its light-range tween ends: spot-focus becomes its update hook.
/// </summary>
[Serializable]
public class AttachSpotFocus : AFunction
{
	protected internal static Var SpotFocusVar;

	static AttachSpotFocus() => SpotFocusVar = RT.var("weapon.core", "spot-focus");

	public override object invoke(object o)
	{
		pelvatra.Hooks.Add((UnityEngine.GameObject)o, "update", SpotFocusVar);
		return o;
	}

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
/// end-game: the stage spot dims, and restart loads scene "menu" when it is done. The dim is a copy
/// (assoc), so the link stays off the dim that start-performance uses.
/// </summary>
[Serializable]
public class IntroSequence : AFunction
{
	protected internal static Var AssocVar;

	protected internal static Var DimVar;

	protected internal static Keyword DelayKeyword;

	protected internal static object ZeroLong;

	protected internal static Var LinkVar;

	protected internal static Var RestartVar;

	protected internal static Var FindNameVar;

	static IntroSequence()
	{
		AssocVar = RT.var("clojure.core", "assoc");
		DimVar = RT.var("weapon.core", "dim");
		DelayKeyword = RT.keyword(null, "delay");
		ZeroLong = 0L;
		LinkVar = RT.var("tween.core", "link!");
		RestartVar = RT.var("weapon.core", "restart");
		FindNameVar = RT.var("hard.core", "find-name");
	}

	public override object invoke()
	{
		object fade = ((IFn)AssocVar.getRawRoot()).invoke(DimVar.getRawRoot(), DelayKeyword, ZeroLong);
		((IFn)LinkVar.getRawRoot()).invoke(fade, RestartVar.getRawRoot());
		return ((IFn)fade).invoke(((IFn)FindNameVar.getRawRoot()).invoke("spot"));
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
