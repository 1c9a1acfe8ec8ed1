/*
 * Turns live Unity components into plain Clojure maps. Each class is a one-argument Clojure
 * function: it casts its argument to Unity types, reads a fixed set of properties, and passes each
 * value through the function held by the unity.hydrate/dehydrate var. It returns the results keyed
 * by hyphenated keywords. Every map also has a :type entry, which holds the Unity type itself
 * unchanged rather than dehydrated. Keywords, the var and the type are looked up once when each
 * class is initialized, and every call shares them. HasArity tells callers which argument counts
 * are supported, and only one argument is.
 */
using UnityEngine;
using clojure.lang;

/// <summary>
/// Builds a 19-entry map from a MeshRenderer. Most values are read through the Renderer base type,
/// and name, hide-flags, active and tag come from Object and Component.
/// </summary>
[System.Serializable]
public class MeshRendererDehydrator : clojure.lang.AFunction
{
	/// <summary>
	/// Keywords are created with a null namespace, so this one is the plain :use-light-probes.
	/// Interning each keyword once in a static field means invoke only reads fields and never
	/// builds keywords itself.
	/// </summary>
	protected internal static readonly clojure.lang.Keyword UseLightProbesKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "use-light-probes"));
	/// <summary>
	/// Holds the var itself, not its value. Invoke reads the var's root on every use, so calls made
	/// after dehydrate is redefined see the new root, while thread-local bindings of the var are
	/// not consulted.
	/// </summary>
	protected internal static readonly clojure.lang.Var DehydrateVar = (clojure.lang.Var)(clojure.lang.RT.var("unity.hydrate", "dehydrate"));
	protected internal static readonly clojure.lang.Keyword SharedMaterialsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "shared-materials"));
	protected internal static readonly clojure.lang.Keyword NameKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "name"));
	protected internal static readonly clojure.lang.Keyword TypeKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "type"));
	/// <summary>
	/// Resolved by name at class initialization and stored as a plain object. It is placed in the
	/// :type entry as is.
	/// </summary>
	protected internal static readonly object MeshRendererType = (object)(clojure.lang.RT.classForName("UnityEngine.MeshRenderer"));
	protected internal static readonly clojure.lang.Keyword ReceiveShadowsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "receive-shadows"));
	protected internal static readonly clojure.lang.Keyword SharedMaterialKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "shared-material"));
	protected internal static readonly clojure.lang.Keyword ActiveKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "active"));
	protected internal static readonly clojure.lang.Keyword MaterialKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "material"));
	protected internal static readonly clojure.lang.Keyword HideFlagsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "hide-flags"));
	protected internal static readonly clojure.lang.Keyword MaterialsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "materials"));
	protected internal static readonly clojure.lang.Keyword LightProbeAnchorKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "light-probe-anchor"));
	protected internal static readonly clojure.lang.Keyword SortingOrderKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "sorting-order"));
	protected internal static readonly clojure.lang.Keyword LightmapIndexKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "lightmap-index"));
	protected internal static readonly clojure.lang.Keyword TagKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "tag"));
	protected internal static readonly clojure.lang.Keyword LightmapTilingOffsetKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "lightmap-tiling-offset"));
	protected internal static readonly clojure.lang.Keyword EnabledKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "enabled"));
	protected internal static readonly clojure.lang.Keyword CastShadowsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "cast-shadows"));
	protected internal static readonly clojure.lang.Keyword SortingLayerIdKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "sorting-layer-id"));
	protected internal static readonly clojure.lang.Keyword SortingLayerNameKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "sorting-layer-name"));
	
	/// <summary>
	/// Holds no instance state, because all data lives in static fields, so any two instances
	/// behave the same.
	/// </summary>
	public MeshRendererDehydrator()
	{
	}
	/// <summary>
	/// The argument is cast to Renderer, Object and Component. A value of an unrelated type throws
	/// InvalidCastException at the first cast. A null argument passes the cast but throws
	/// NullReferenceException at the first property read, before any map is built.
	/// </summary>
	public override object invoke(object f)
	{
	// C# evaluates arguments left to right, so properties are read and dehydrate is called in the
	// listed order, once per property. The keys given to mapUniqueKeys must stay distinct, so a
	// new entry needs a key not already in the list. Value-type properties are cast and then
	// boxed. For example, a sortingOrder of 3 reaches dehydrate as a boxed int 3.
	return RT.mapUniqueKeys(UseLightProbesKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Renderer)f).useLightProbes), SharedMaterialsKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Renderer)f).sharedMaterials), NameKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Object)f).name), TypeKey, MeshRendererType, ReceiveShadowsKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Renderer)f).receiveShadows), SharedMaterialKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Renderer)f).sharedMaterial), ActiveKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Component)f).active), MaterialKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Renderer)f).material), HideFlagsKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Object)f).hideFlags), MaterialsKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Renderer)f).materials), LightProbeAnchorKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Renderer)f).lightProbeAnchor), SortingOrderKey, ((IFn)DehydrateVar.getRawRoot()).invoke((int)((UnityEngine.Renderer)f).sortingOrder), LightmapIndexKey, ((IFn)DehydrateVar.getRawRoot()).invoke((int)((UnityEngine.Renderer)f).lightmapIndex), TagKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Component)f).tag), LightmapTilingOffsetKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Renderer)f).lightmapTilingOffset), EnabledKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Renderer)f).enabled), CastShadowsKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Renderer)f).castShadows), SortingLayerIdKey, ((IFn)DehydrateVar.getRawRoot()).invoke((int)((UnityEngine.Renderer)f).sortingLayerID), SortingLayerNameKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Renderer)f).sortingLayerName));
	}
	/// <summary>
	/// Reports which argument counts invoke accepts. HasArity(1) is true, while HasArity(0) and
	/// HasArity(2) are false.
	/// </summary>
	public override bool HasArity(int f)
	{
	switch(f)
	{
	case 1:
		{
		return true;
		}
	// Every other count, negative values included, lands here.
	default:
		{
		return false;
		}
	}
	}
}
/// <summary>
/// Builds a 14-entry map from a HingeJoint2D. connectedBody and collideConnected come through the
/// Joint2D base and enabled through Behaviour. Struct values such as anchor, motor and limits are
/// cast to their Unity struct types before being boxed for dehydrate.
/// </summary>
[System.Serializable]
public class HingeJoint2DDehydrator : clojure.lang.AFunction
{
	protected internal static readonly clojure.lang.Keyword UseLimitsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "use-limits"));
	/// <summary>
	/// RT.var returns the interned var, so this field and the same-named fields in the other
	/// classes all refer to one unity.hydrate/dehydrate var.
	/// </summary>
	protected internal static readonly clojure.lang.Var DehydrateVar = (clojure.lang.Var)(clojure.lang.RT.var("unity.hydrate", "dehydrate"));
	protected internal static readonly clojure.lang.Keyword NameKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "name"));
	protected internal static readonly clojure.lang.Keyword TypeKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "type"));
	/// <summary>
	/// Stored unchanged in the :type entry, so the map records HingeJoint2D as its type.
	/// </summary>
	protected internal static readonly object HingeJoint2DType = (object)(clojure.lang.RT.classForName("UnityEngine.HingeJoint2D"));
	protected internal static readonly clojure.lang.Keyword ConnectedBodyKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "connected-body"));
	protected internal static readonly clojure.lang.Keyword CollideConnectedKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "collide-connected"));
	protected internal static readonly clojure.lang.Keyword ConnectedAnchorKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "connected-anchor"));
	protected internal static readonly clojure.lang.Keyword MotorKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "motor"));
	protected internal static readonly clojure.lang.Keyword ActiveKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "active"));
	protected internal static readonly clojure.lang.Keyword HideFlagsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "hide-flags"));
	protected internal static readonly clojure.lang.Keyword TagKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "tag"));
	protected internal static readonly clojure.lang.Keyword AnchorKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "anchor"));
	protected internal static readonly clojure.lang.Keyword LimitsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "limits"));
	protected internal static readonly clojure.lang.Keyword EnabledKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "enabled"));
	protected internal static readonly clojure.lang.Keyword UseMotorKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "use-motor"));
	
	public HingeJoint2DDehydrator()
	{
	}
	/// <summary>
	/// useLimits is read first through a HingeJoint2D cast, so any other component type fails at
	/// that point, before any dehydrate call runs.
	/// </summary>
	public override object invoke(object f)
	{
	// How JointMotor2D, JointAngleLimits2D or Vector2 values are turned into data is left entirely
	// to dehydrate. This method only pairs each result with its key.
	return RT.mapUniqueKeys(UseLimitsKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.HingeJoint2D)f).useLimits), NameKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Object)f).name), TypeKey, HingeJoint2DType, ConnectedBodyKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Joint2D)f).connectedBody), CollideConnectedKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Joint2D)f).collideConnected), ConnectedAnchorKey, ((IFn)DehydrateVar.getRawRoot()).invoke((UnityEngine.Vector2)((UnityEngine.HingeJoint2D)f).connectedAnchor), MotorKey, ((IFn)DehydrateVar.getRawRoot()).invoke((UnityEngine.JointMotor2D)((UnityEngine.HingeJoint2D)f).motor), ActiveKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Component)f).active), HideFlagsKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Object)f).hideFlags), TagKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Component)f).tag), AnchorKey, ((IFn)DehydrateVar.getRawRoot()).invoke((UnityEngine.Vector2)((UnityEngine.HingeJoint2D)f).anchor), LimitsKey, ((IFn)DehydrateVar.getRawRoot()).invoke((UnityEngine.JointAngleLimits2D)((UnityEngine.HingeJoint2D)f).limits), EnabledKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Behaviour)f).enabled), UseMotorKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.HingeJoint2D)f).useMotor));
	}
	/// <summary>
	/// Same arity rule as the other classes: only a single argument is accepted.
	/// </summary>
	public override bool HasArity(int f)
	{
	switch(f)
	{
	case 1:
		{
		return true;
		}
	default:
		{
		return false;
		}
	}
	}
}
/// <summary>
/// Builds a 16-entry map from a Projector. Every projection value is read from the Projector type.
/// Only name, hide-flags, active, tag and enabled come from the Object, Component and Behaviour
/// base types.
/// </summary>
[System.Serializable]
public class ProjectorDehydrator : clojure.lang.AFunction
{
	protected internal static readonly clojure.lang.Keyword IgnoreLayersKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "ignore-layers"));
	protected internal static readonly clojure.lang.Var DehydrateVar = (clojure.lang.Var)(clojure.lang.RT.var("unity.hydrate", "dehydrate"));
	protected internal static readonly clojure.lang.Keyword AspectRatioKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "aspect-ratio"));
	protected internal static readonly clojure.lang.Keyword FieldOfViewKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "field-of-view"));
	protected internal static readonly clojure.lang.Keyword IsOrthoGraphicKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "is-ortho-graphic"));
	protected internal static readonly clojure.lang.Keyword NameKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "name"));
	protected internal static readonly clojure.lang.Keyword TypeKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "type"));
	/// <summary>
	/// Goes into the :type entry without passing through dehydrate.
	/// </summary>
	protected internal static readonly object ProjectorType = (object)(clojure.lang.RT.classForName("UnityEngine.Projector"));
	protected internal static readonly clojure.lang.Keyword FarClipPlaneKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "far-clip-plane"));
	protected internal static readonly clojure.lang.Keyword OrthoGraphicSizeKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "ortho-graphic-size"));
	protected internal static readonly clojure.lang.Keyword ActiveKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "active"));
	protected internal static readonly clojure.lang.Keyword MaterialKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "material"));
	protected internal static readonly clojure.lang.Keyword HideFlagsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "hide-flags"));
	protected internal static readonly clojure.lang.Keyword NearClipPlaneKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "near-clip-plane"));
	protected internal static readonly clojure.lang.Keyword OrthographicKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "orthographic"));
	protected internal static readonly clojure.lang.Keyword OrthographicSizeKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "orthographic-size"));
	protected internal static readonly clojure.lang.Keyword TagKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "tag"));
	protected internal static readonly clojure.lang.Keyword EnabledKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "enabled"));
	
	public ProjectorDehydrator()
	{
	}
	/// <summary>
	/// Float properties are cast to float before boxing, so dehydrate receives a boxed Single. For
	/// example, a fieldOfView of 60 arrives as 60f. ignoreLayers is cast to int in the same way.
	/// </summary>
	public override object invoke(object f)
	{
	// Thirty-two arguments make sixteen key/value pairs, one pair per keyword field. Adding a
	// field without adding its pair here leaves that keyword unused.
	return RT.mapUniqueKeys(IgnoreLayersKey, ((IFn)DehydrateVar.getRawRoot()).invoke((int)((UnityEngine.Projector)f).ignoreLayers), AspectRatioKey, ((IFn)DehydrateVar.getRawRoot()).invoke((float)((UnityEngine.Projector)f).aspectRatio), FieldOfViewKey, ((IFn)DehydrateVar.getRawRoot()).invoke((float)((UnityEngine.Projector)f).fieldOfView), IsOrthoGraphicKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Projector)f).isOrthoGraphic), NameKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Object)f).name), TypeKey, ProjectorType, FarClipPlaneKey, ((IFn)DehydrateVar.getRawRoot()).invoke((float)((UnityEngine.Projector)f).farClipPlane), OrthoGraphicSizeKey, ((IFn)DehydrateVar.getRawRoot()).invoke((float)((UnityEngine.Projector)f).orthoGraphicSize), ActiveKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Component)f).active), MaterialKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Projector)f).material), HideFlagsKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Object)f).hideFlags), NearClipPlaneKey, ((IFn)DehydrateVar.getRawRoot()).invoke((float)((UnityEngine.Projector)f).nearClipPlane), OrthographicKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Projector)f).orthographic), OrthographicSizeKey, ((IFn)DehydrateVar.getRawRoot()).invoke((float)((UnityEngine.Projector)f).orthographicSize), TagKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Component)f).tag), EnabledKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Behaviour)f).enabled));
	}
	/// <summary>
	/// Returns true only for a count of one, which matches the single invoke overload in this
	/// class.
	/// </summary>
	public override bool HasArity(int f)
	{
	switch(f)
	{
	case 1:
		{
		return true;
		}
	default:
		{
		return false;
		}
	}
	}
}
/// <summary>
/// Builds a 9-entry map from a Collider. The casts target the Collider base type, so any collider
/// subclass is accepted but only these shared properties are captured. The :type entry still names
/// UnityEngine.Collider, not the subclass.
/// </summary>
[System.Serializable]
public class ColliderDehydrator : clojure.lang.AFunction
{
	protected internal static readonly clojure.lang.Keyword NameKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "name"));
	protected internal static readonly clojure.lang.Var DehydrateVar = (clojure.lang.Var)(clojure.lang.RT.var("unity.hydrate", "dehydrate"));
	protected internal static readonly clojure.lang.Keyword TypeKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "type"));
	/// <summary>
	/// For a BoxCollider or any other subclass, this value stays UnityEngine.Collider, because it
	/// is fixed at class initialization rather than taken from the argument.
	/// </summary>
	protected internal static readonly object ColliderType = (object)(clojure.lang.RT.classForName("UnityEngine.Collider"));
	protected internal static readonly clojure.lang.Keyword SharedMaterialKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "shared-material"));
	protected internal static readonly clojure.lang.Keyword ActiveKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "active"));
	protected internal static readonly clojure.lang.Keyword MaterialKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "material"));
	protected internal static readonly clojure.lang.Keyword HideFlagsKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "hide-flags"));
	protected internal static readonly clojure.lang.Keyword TagKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "tag"));
	protected internal static readonly clojure.lang.Keyword IsTriggerKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "is-trigger"));
	protected internal static readonly clojure.lang.Keyword EnabledKey = (clojure.lang.Keyword)(clojure.lang.RT.keyword((string)null, "enabled"));
	
	public ColliderDehydrator()
	{
	}
	/// <summary>
	/// An argument that is not a Collider or one of its subclasses fails at the Collider cast,
	/// which comes after the name read, since name only needs a UnityEngine.Object.
	/// </summary>
	public override object invoke(object f)
	{
	// enabled is read through Collider here, where the HingeJoint2D and Projector classes read it
	// through Behaviour. The resulting map has name, type, shared-material, active, material,
	// hide-flags, tag, is-trigger and enabled.
	return RT.mapUniqueKeys(NameKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Object)f).name), TypeKey, ColliderType, SharedMaterialKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Collider)f).sharedMaterial), ActiveKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Component)f).active), MaterialKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Collider)f).material), HideFlagsKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Object)f).hideFlags), TagKey, ((IFn)DehydrateVar.getRawRoot()).invoke(((UnityEngine.Component)f).tag), IsTriggerKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Collider)f).isTrigger), EnabledKey, ((IFn)DehydrateVar.getRawRoot()).invoke((bool)((UnityEngine.Collider)f).enabled));
	}
	/// <summary>
	/// Accepts exactly one argument, as invoke(object) does. Callers checking other counts get
	/// false.
	/// </summary>
	public override bool HasArity(int f)
	{
	switch(f)
	{
	case 1:
		{
		return true;
		}
	default:
		{
		return false;
		}
	}
	}
}
