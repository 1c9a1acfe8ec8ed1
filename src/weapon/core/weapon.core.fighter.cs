// weapon.core's fighters, missing from the tree: spawn-fighter (CloneHumanBalancer), move
// (ApplyGlobalForce), spin (ApplyTorque), animate (AnimatorVelocityBlend) and wander's end callback
// (RandomWander).
using System;
using clojure.lang;
using UnityEngine;

/// <summary>
/// spawn-fighter: a clone of the humans/balancer prefab (a Rigidbody with an Animator) at pos.
/// </summary>
[Serializable]
public class CloneHumanBalancer : AFunction
{
	protected internal static Var CloneVar;

	protected internal static Keyword BalancerKeyword;

	static CloneHumanBalancer()
	{
		CloneVar = RT.var("hard.core", "clone!");
		BalancerKeyword = RT.keyword("humans", "balancer");
	}

	public override object invoke(object pos) => ((IFn)CloneVar.getRawRoot()).invoke(BalancerKeyword, pos);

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
/// move: a force in world axes on the thing's Rigidbody.
/// </summary>
[Serializable]
public class ApplyGlobalForce : AFunction
{
	protected internal static Var GoVar;

	protected internal static Var V3Var;

	static ApplyGlobalForce()
	{
		GoVar = RT.var("hard.core", "->go");
		V3Var = RT.var("hard.core", "->v3");
	}

	public override object invoke(object thing, object pos)
	{
		Rigidbody body = (Rigidbody)((GameObject)((IFn)GoVar.getRawRoot()).invoke(thing)).GetComponent(typeof(Rigidbody));
		body.AddForce((Vector3)((IFn)V3Var.getRawRoot()).invoke(pos));
		return thing;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 2)
		{
			return false;
		}
		
		return true;
	}
}

/// <summary>
/// spin: a torque [x y z] on the thing's Rigidbody.
/// </summary>
[Serializable]
public class ApplyTorque : AFunction
{
	protected internal static Var NthVar;

	protected internal static object ZeroLong;

	protected internal static object OneLong;

	protected internal static object TwoLong;

	protected internal static Var GoVar;

	protected internal static Var V3Var;

	static ApplyTorque()
	{
		NthVar = RT.var("clojure.core", "nth");
		ZeroLong = 0L;
		OneLong = 1L;
		TwoLong = 2L;
		GoVar = RT.var("hard.core", "->go");
		V3Var = RT.var("hard.core", "->v3");
	}

	public override object invoke(object thing, object xyz)
	{
		object x = ((IFn)NthVar.getRawRoot()).invoke(xyz, ZeroLong);
		object y = ((IFn)NthVar.getRawRoot()).invoke(xyz, OneLong);
		object z = ((IFn)NthVar.getRawRoot()).invoke(xyz, TwoLong);
		Rigidbody body = (Rigidbody)((GameObject)((IFn)GoVar.getRawRoot()).invoke(thing)).GetComponent(typeof(Rigidbody));
		body.AddTorque((Vector3)((IFn)V3Var.getRawRoot()).invoke(x, y, z));
		return thing;
	}

	public override bool HasArity(int arity)
	{
		if (arity != 2)
		{
			return false;
		}
		
		return true;
	}
}

/// <summary>
/// animate: the fighter's Animator float "speed" follows its Rigidbody's speed.
/// </summary>
[Serializable]
public class AnimatorVelocityBlend : AFunction
{
	protected internal static Var ParamFloatVar;

	protected internal static Var GoVar;

	static AnimatorVelocityBlend()
	{
		ParamFloatVar = RT.var("hard.animation", "param-float");
		GoVar = RT.var("hard.core", "->go");
	}

	public override object invoke(object fighter)
	{
		Rigidbody body = (Rigidbody)((GameObject)((IFn)GoVar.getRawRoot()).invoke(fighter)).GetComponent(typeof(Rigidbody));
		return ((IFn)ParamFloatVar.getRawRoot()).invoke(fighter, "speed", body.velocity.magnitude);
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
/// Called with the fighter when its wander timer ends: a random push on the ground plane, then the
/// timer again, so the fighter wanders for the rest of the show.
/// </summary>
[Serializable]
public class RandomWander : AFunction
{
	protected internal static Var MoveVar;

	protected internal static Var MinusVar;

	protected internal static Var RandVar;

	protected internal static object TwoHundredLong;

	protected internal static object HundredLong;

	protected internal static object ZeroLong;

	protected internal static Var WanderVar;

	static RandomWander()
	{
		MoveVar = RT.var("weapon.core", "move");
		MinusVar = RT.var("clojure.core", "-");
		RandVar = RT.var("clojure.core", "rand");
		TwoHundredLong = 200L;
		HundredLong = 100L;
		ZeroLong = 0L;
		WanderVar = RT.var("weapon.core", "wander");
	}

	public override object invoke(object o)
	{
		object x = ((IFn)MinusVar.getRawRoot()).invoke(((IFn)RandVar.getRawRoot()).invoke(TwoHundredLong), HundredLong);
		object z = ((IFn)MinusVar.getRawRoot()).invoke(((IFn)RandVar.getRawRoot()).invoke(TwoHundredLong), HundredLong);
		((IFn)MoveVar.getRawRoot()).invoke(o, RT.vector(x, ZeroLong, z));
		return ((IFn)WanderVar.getRawRoot()).invoke(o);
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
