/*
 * Turns live Unity components into Clojure maps, one AFunction subclass per component type. Each
 * class builds its unqualified keywords once in a static constructor, along with a handle to the
 * `dehydrate` var in `unity.hydrate` and the component's runtime type. Its one-argument `invoke`
 * casts the argument to that type and reads its properties. It passes each value through the
 * current root of `dehydrate` and packs the key/value pairs into a map whose `:type` entry holds
 * the raw type object.
 */
using System;
using clojure.lang;
using UnityEngine;

#region Unity3D.hydrate


	/// <summary>
	/// Maps an AudioEchoFilter to ten entries: its four echo settings, plus name, type, active,
	/// hide-flags, tag and enabled.
	/// </summary>
	[Serializable]
	public class AudioEchoFilterDehydrator : AFunction{

protected internal static Keyword WetMixKey;
/// <summary>
/// Holds the var, not its function, so `invoke` picks up whatever root `dehydrate` has at call
/// time; redefining that function later changes the output without rebuilding this class.
/// </summary>
protected internal static Var Dehydrate;
protected internal static Keyword NameKey;
protected internal static Keyword TypeKey;
/// <summary>
/// Stored as `object` because it is placed in the map as-is and never passed through `dehydrate`.
/// </summary>
protected internal static object AudioEchoFilterType;
protected internal static Keyword DryMixKey;
protected internal static Keyword DecayRatioKey;
protected internal static Keyword ActiveKey;
protected internal static Keyword HideFlagsKey;
protected internal static Keyword TagKey;
protected internal static Keyword EnabledKey;
protected internal static Keyword DelayKey;

/// <summary>
/// Runs once, before the first `invoke`, so each call reuses these keyword instances instead of
/// interning them again; every keyword has a null namespace and prints as, for example, `:wet-mix`.
/// </summary>
static AudioEchoFilterDehydrator(){
  WetMixKey = RT.keyword(null, "wet-mix");
  // Looks the var up by namespace and name only; `invoke` relies on it having a function root by
  // the time the first component is converted.
  Dehydrate = RT.var("unity.hydrate", "dehydrate");
  NameKey = RT.keyword(null, "name");
  TypeKey = RT.keyword(null, "type");
  AudioEchoFilterType = RT.classForName("UnityEngine.AudioEchoFilter");
  DryMixKey = RT.keyword(null, "dry-mix");
  DecayRatioKey = RT.keyword(null, "decay-ratio");
  ActiveKey = RT.keyword(null, "active");
  HideFlagsKey = RT.keyword(null, "hide-flags");
  TagKey = RT.keyword(null, "tag");
  EnabledKey = RT.keyword(null, "enabled");
  DelayKey = RT.keyword(null, "delay");
}

/// <summary>
/// Expects an AudioEchoFilter; any other component type fails at the first cast, and a null
/// argument passes the casts but fails at the first property read.
/// </summary>
public override object invoke(object component){
  // The array alternates keyword and value, so 10 entries take 20 elements; every key here must be
  // distinct, because `mapUniqueKeys` builds the map on that rule rather than merging duplicates.
  return RT.mapUniqueKeys(new object[]{
    WetMixKey, ((IFn)Dehydrate.getRawRoot()).invoke(((AudioEchoFilter)component).wetMix),
    NameKey, ((IFn)Dehydrate.getRawRoot()).invoke(((UnityEngine.Object)component).name),
    TypeKey, AudioEchoFilterType,
    DryMixKey, ((IFn)Dehydrate.getRawRoot()).invoke(((AudioEchoFilter)component).dryMix),
    DecayRatioKey, ((IFn)Dehydrate.getRawRoot()).invoke(((AudioEchoFilter)component).decayRatio),
    ActiveKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Component)component).active),
    HideFlagsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((UnityEngine.Object)component).hideFlags),
    TagKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Component)component).tag),
    EnabledKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Behaviour)component).enabled),
    DelayKey, ((IFn)Dehydrate.getRawRoot()).invoke(((AudioEchoFilter)component).delay)
  });
}
/// <summary>
/// Reports that one-argument calls are the only supported form, matching the single `invoke`
/// overload.
/// </summary>
public override Boolean HasArity(Int32 arity){
switch (arity){
case 1:return true;
}
return false;
}
}
	/// <summary>
	/// Maps a ParticleSystemRenderer to 25 entries. Most come from the Renderer base (materials,
	/// shadows, lighting, sorting). Six come from the particle renderer itself: render mode, mesh,
	/// length, velocity, camera velocity and maximum particle size.
	/// </summary>
	[Serializable]
	public class ParticleSystemRendererDehydrator : AFunction{

protected internal static Keyword UseLightProbesKey;
/// <summary>
/// Each class keeps its own copy of this var handle; all of them point at the same `dehydrate` var.
/// </summary>
protected internal static Var Dehydrate;
protected internal static Keyword CameraVelocityScaleKey;
protected internal static Keyword SharedMaterialsKey;
protected internal static Keyword RenderModeKey;
protected internal static Keyword NameKey;
protected internal static Keyword TypeKey;
protected internal static object ParticleSystemRendererType;
protected internal static Keyword LengthScaleKey;
protected internal static Keyword ReceiveShadowsKey;
protected internal static Keyword MeshKey;
protected internal static Keyword SharedMaterialKey;
protected internal static Keyword ActiveKey;
protected internal static Keyword MaterialKey;
protected internal static Keyword HideFlagsKey;
protected internal static Keyword MaterialsKey;
protected internal static Keyword LightProbeAnchorKey;
protected internal static Keyword SortingOrderKey;
protected internal static Keyword VelocityScaleKey;
protected internal static Keyword LightmapIndexKey;
protected internal static Keyword TagKey;
protected internal static Keyword MaxParticleSizeKey;
protected internal static Keyword LightmapTilingOffsetKey;
protected internal static Keyword EnabledKey;
protected internal static Keyword CastShadowsKey;
protected internal static Keyword SortingLayerIdKey;
protected internal static Keyword SortingLayerNameKey;

/// <summary>
/// Pairs each keyword field with its text once, so renaming a key in the output only needs the
/// string here.
/// </summary>
static ParticleSystemRendererDehydrator(){
  UseLightProbesKey = RT.keyword(null, "use-light-probes");
  Dehydrate = RT.var("unity.hydrate", "dehydrate");
  CameraVelocityScaleKey = RT.keyword(null, "camera-velocity-scale");
  SharedMaterialsKey = RT.keyword(null, "shared-materials");
  RenderModeKey = RT.keyword(null, "render-mode");
  NameKey = RT.keyword(null, "name");
  TypeKey = RT.keyword(null, "type");
  ParticleSystemRendererType = RT.classForName("UnityEngine.ParticleSystemRenderer");
  LengthScaleKey = RT.keyword(null, "length-scale");
  ReceiveShadowsKey = RT.keyword(null, "receive-shadows");
  MeshKey = RT.keyword(null, "mesh");
  SharedMaterialKey = RT.keyword(null, "shared-material");
  ActiveKey = RT.keyword(null, "active");
  MaterialKey = RT.keyword(null, "material");
  HideFlagsKey = RT.keyword(null, "hide-flags");
  MaterialsKey = RT.keyword(null, "materials");
  LightProbeAnchorKey = RT.keyword(null, "light-probe-anchor");
  SortingOrderKey = RT.keyword(null, "sorting-order");
  VelocityScaleKey = RT.keyword(null, "velocity-scale");
  LightmapIndexKey = RT.keyword(null, "lightmap-index");
  TagKey = RT.keyword(null, "tag");
  MaxParticleSizeKey = RT.keyword(null, "max-particle-size");
  LightmapTilingOffsetKey = RT.keyword(null, "lightmap-tiling-offset");
  EnabledKey = RT.keyword(null, "enabled");
  CastShadowsKey = RT.keyword(null, "cast-shadows");
  SortingLayerIdKey = RT.keyword(null, "sorting-layer-id");
  SortingLayerNameKey = RT.keyword(null, "sorting-layer-name");
}

/// <summary>
/// Reads `material` and `materials` as well as `sharedMaterial` and `sharedMaterials`, so both
/// forms of the renderer's materials are included in the map.
/// </summary>
public override object invoke(object component){
  // The 25 pairs give a 50-element array. The order of pairs has no meaning for lookups, so a new
  // property can be added anywhere as long as its keyword is new.
  return RT.mapUniqueKeys(new object[]{
    UseLightProbesKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).useLightProbes),
    CameraVelocityScaleKey, ((IFn)Dehydrate.getRawRoot()).invoke(((ParticleSystemRenderer)component).cameraVelocityScale),
    SharedMaterialsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sharedMaterials),
    RenderModeKey, ((IFn)Dehydrate.getRawRoot()).invoke(((ParticleSystemRenderer)component).renderMode),
    NameKey, ((IFn)Dehydrate.getRawRoot()).invoke(((UnityEngine.Object)component).name),
    TypeKey, ParticleSystemRendererType,
    LengthScaleKey, ((IFn)Dehydrate.getRawRoot()).invoke(((ParticleSystemRenderer)component).lengthScale),
    ReceiveShadowsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).receiveShadows),
    MeshKey, ((IFn)Dehydrate.getRawRoot()).invoke(((ParticleSystemRenderer)component).mesh),
    SharedMaterialKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sharedMaterial),
    ActiveKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Component)component).active),
    MaterialKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).material),
    HideFlagsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((UnityEngine.Object)component).hideFlags),
    MaterialsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).materials),
    LightProbeAnchorKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).lightProbeAnchor),
    SortingOrderKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sortingOrder),
    VelocityScaleKey, ((IFn)Dehydrate.getRawRoot()).invoke(((ParticleSystemRenderer)component).velocityScale),
    LightmapIndexKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).lightmapIndex),
    TagKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Component)component).tag),
    MaxParticleSizeKey, ((IFn)Dehydrate.getRawRoot()).invoke(((ParticleSystemRenderer)component).maxParticleSize),
    LightmapTilingOffsetKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).lightmapTilingOffset),
    EnabledKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).enabled),
    CastShadowsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).castShadows),
    SortingLayerIdKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sortingLayerID),
    SortingLayerNameKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sortingLayerName)
  });
}
/// <summary>
/// Same single-arity contract as the other converters in this region.
/// </summary>
public override Boolean HasArity(Int32 arity){
switch (arity){
case 1:return true;
}
return false;
}
}
	/// <summary>
	/// Maps a SkinnedMeshRenderer to 26 entries. These are the shared Renderer properties plus the
	/// skinning ones: local bounds, bones, root bone, skin normals, quality, update-when-offscreen
	/// and shared mesh.
	/// </summary>
	[Serializable]
	public class SkinnedMeshRendererDehydrator : AFunction{

protected internal static Keyword UseLightProbesKey;
protected internal static Var Dehydrate;
protected internal static Keyword LocalBoundsKey;
protected internal static Keyword BonesKey;
protected internal static Keyword RootBoneKey;
protected internal static Keyword SharedMaterialsKey;
protected internal static Keyword NameKey;
protected internal static Keyword TypeKey;
protected internal static object SkinnedMeshRendererType;
protected internal static Keyword ReceiveShadowsKey;
protected internal static Keyword SharedMaterialKey;
protected internal static Keyword ActiveKey;
protected internal static Keyword SkinNormalsKey;
protected internal static Keyword MaterialKey;
protected internal static Keyword HideFlagsKey;
protected internal static Keyword MaterialsKey;
protected internal static Keyword LightProbeAnchorKey;
protected internal static Keyword QualityKey;
protected internal static Keyword SortingOrderKey;
protected internal static Keyword LightmapIndexKey;
protected internal static Keyword TagKey;
protected internal static Keyword UpdateWhenOffscreenKey;
protected internal static Keyword LightmapTilingOffsetKey;
protected internal static Keyword EnabledKey;
protected internal static Keyword CastShadowsKey;
protected internal static Keyword SharedMeshKey;
protected internal static Keyword SortingLayerIdKey;
protected internal static Keyword SortingLayerNameKey;

/// <summary>
/// Mirrors the particle renderer's keyword setup for the shared Renderer keys, adding the
/// skinning-specific ones.
/// </summary>
static SkinnedMeshRendererDehydrator(){
  UseLightProbesKey = RT.keyword(null, "use-light-probes");
  Dehydrate = RT.var("unity.hydrate", "dehydrate");
  LocalBoundsKey = RT.keyword(null, "local-bounds");
  BonesKey = RT.keyword(null, "bones");
  RootBoneKey = RT.keyword(null, "root-bone");
  SharedMaterialsKey = RT.keyword(null, "shared-materials");
  NameKey = RT.keyword(null, "name");
  TypeKey = RT.keyword(null, "type");
  SkinnedMeshRendererType = RT.classForName("UnityEngine.SkinnedMeshRenderer");
  ReceiveShadowsKey = RT.keyword(null, "receive-shadows");
  SharedMaterialKey = RT.keyword(null, "shared-material");
  ActiveKey = RT.keyword(null, "active");
  SkinNormalsKey = RT.keyword(null, "skin-normals");
  MaterialKey = RT.keyword(null, "material");
  HideFlagsKey = RT.keyword(null, "hide-flags");
  MaterialsKey = RT.keyword(null, "materials");
  LightProbeAnchorKey = RT.keyword(null, "light-probe-anchor");
  QualityKey = RT.keyword(null, "quality");
  SortingOrderKey = RT.keyword(null, "sorting-order");
  LightmapIndexKey = RT.keyword(null, "lightmap-index");
  TagKey = RT.keyword(null, "tag");
  UpdateWhenOffscreenKey = RT.keyword(null, "update-when-offscreen");
  LightmapTilingOffsetKey = RT.keyword(null, "lightmap-tiling-offset");
  EnabledKey = RT.keyword(null, "enabled");
  CastShadowsKey = RT.keyword(null, "cast-shadows");
  SharedMeshKey = RT.keyword(null, "shared-mesh");
  SortingLayerIdKey = RT.keyword(null, "sorting-layer-id");
  SortingLayerNameKey = RT.keyword(null, "sorting-layer-name");
}

/// <summary>
/// Casts the argument to Renderer for shared properties and to SkinnedMeshRenderer for skinning
/// ones; both succeed only for a SkinnedMeshRenderer or a subclass.
/// </summary>
public override object invoke(object component){
  // `bones` is an array of transforms, and `rootBone` and `sharedMesh` are object references. Each
  // is handed whole to `dehydrate`, so how they appear in the map depends entirely on that
  // function. There are 26 pairs in 52 elements.
  return RT.mapUniqueKeys(new object[]{
    UseLightProbesKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).useLightProbes),
    LocalBoundsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((SkinnedMeshRenderer)component).localBounds),
    BonesKey, ((IFn)Dehydrate.getRawRoot()).invoke(((SkinnedMeshRenderer)component).bones),
    RootBoneKey, ((IFn)Dehydrate.getRawRoot()).invoke(((SkinnedMeshRenderer)component).rootBone),
    SharedMaterialsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sharedMaterials),
    NameKey, ((IFn)Dehydrate.getRawRoot()).invoke(((UnityEngine.Object)component).name),
    TypeKey, SkinnedMeshRendererType,
    ReceiveShadowsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).receiveShadows),
    SharedMaterialKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sharedMaterial),
    ActiveKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Component)component).active),
    SkinNormalsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((SkinnedMeshRenderer)component).skinNormals),
    MaterialKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).material),
    HideFlagsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((UnityEngine.Object)component).hideFlags),
    MaterialsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).materials),
    LightProbeAnchorKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).lightProbeAnchor),
    QualityKey, ((IFn)Dehydrate.getRawRoot()).invoke(((SkinnedMeshRenderer)component).quality),
    SortingOrderKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sortingOrder),
    LightmapIndexKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).lightmapIndex),
    TagKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Component)component).tag),
    UpdateWhenOffscreenKey, ((IFn)Dehydrate.getRawRoot()).invoke(((SkinnedMeshRenderer)component).updateWhenOffscreen),
    LightmapTilingOffsetKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).lightmapTilingOffset),
    EnabledKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).enabled),
    CastShadowsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).castShadows),
    SharedMeshKey, ((IFn)Dehydrate.getRawRoot()).invoke(((SkinnedMeshRenderer)component).sharedMesh),
    SortingLayerIdKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sortingLayerID),
    SortingLayerNameKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Renderer)component).sortingLayerName)
  });
}
/// <summary>
/// Accepts exactly one argument, the component being converted.
/// </summary>
public override Boolean HasArity(Int32 arity){
switch (arity){
case 1:return true;
}
return false;
}
}
	/// <summary>
	/// Maps an OcclusionArea to seven entries: its center and size plus the common type, active,
	/// tag, name and hide-flags.
	/// </summary>
	[Serializable]
	public class OcclusionAreaDehydrator : AFunction{

protected internal static Keyword TypeKey;
/// <summary>
/// Resolved by name at class initialization, so it is looked up once and shared by every call.
/// </summary>
protected internal static object OcclusionAreaType;
protected internal static Keyword CenterKey;
protected internal static Var Dehydrate;
protected internal static Keyword SizeKey;
protected internal static Keyword ActiveKey;
protected internal static Keyword TagKey;
protected internal static Keyword NameKey;
protected internal static Keyword HideFlagsKey;

/// <summary>
/// Builds the seven keywords and the var handle used by `invoke`. Unlike the other converters, no
/// `:enabled` key is defined, because `invoke` reads no enabled flag for this component.
/// </summary>
static OcclusionAreaDehydrator(){
  TypeKey = RT.keyword(null, "type");
  OcclusionAreaType = RT.classForName("UnityEngine.OcclusionArea");
  CenterKey = RT.keyword(null, "center");
  Dehydrate = RT.var("unity.hydrate", "dehydrate");
  SizeKey = RT.keyword(null, "size");
  ActiveKey = RT.keyword(null, "active");
  TagKey = RT.keyword(null, "tag");
  NameKey = RT.keyword(null, "name");
  HideFlagsKey = RT.keyword(null, "hide-flags");
}

/// <summary>
/// Reads `center` and `size` through the OcclusionArea cast and the remaining five values through
/// the Component and Object base types.
/// </summary>
public override object invoke(object component){
  // Seven pairs give a 14-element array. `:type` again carries the type object itself, so a
  // consumer can use it to pick the matching conversion back.
  return RT.mapUniqueKeys(new object[]{
    TypeKey, OcclusionAreaType,
    CenterKey, ((IFn)Dehydrate.getRawRoot()).invoke(((OcclusionArea)component).center),
    SizeKey, ((IFn)Dehydrate.getRawRoot()).invoke(((OcclusionArea)component).size),
    ActiveKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Component)component).active),
    TagKey, ((IFn)Dehydrate.getRawRoot()).invoke(((Component)component).tag),
    NameKey, ((IFn)Dehydrate.getRawRoot()).invoke(((UnityEngine.Object)component).name),
    HideFlagsKey, ((IFn)Dehydrate.getRawRoot()).invoke(((UnityEngine.Object)component).hideFlags)
  });
}
/// <summary>
/// Only arity 1 returns true; every other count falls through to false.
/// </summary>
public override Boolean HasArity(Int32 arity){
switch (arity){
case 1:return true;
}
return false;
}
}
#endregion Unity3D.hydrate
