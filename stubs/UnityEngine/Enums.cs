// Stand-in for UnityEngine's enums that the unity.hydrate code names. The generated code writes
// them through their value__ field, so only the member names that code reads are declared.
namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's enums, these declare no members, so a value exists only as a number and a
    /// name such as KeyCode.Space does not compile; only ParticleSystemRenderMode, SpriteMeshType,
    /// WindZoneMode and WrapMode declare one member each, with the value 0.
    /// </summary>
    public enum AndroidActivityIndicatorStyle { }
    public enum AnimationBlendMode { }
    public enum AnimationCullingType { }
    public enum AnimationPlayMode { }
    public enum AnimatorCullingMode { }
    public enum AnisotropicFiltering { }
    public enum AudioReverbPreset { }
    public enum AudioRolloffMode { }
    public enum AudioSpeakerMode { }
    public enum AudioType { }
    public enum AudioVelocityUpdateMode { }
    public enum AvatarIKGoal { }
    public enum BodyDoF { }
    public enum CalendarIdentifier { }
    public enum CalendarUnit { }
    public enum CameraClearFlags { }
    public enum CollisionDetectionMode { }
    public enum CollisionDetectionMode2D { }
    public enum ColorSpace { }
    public enum ComputeBufferType { }
    public enum ConfigurableJointMotion { }
    public enum ConnectionTesterStatus { }
    public enum CubemapFace { }
    public enum CursorMode { }
    public enum DepthTextureMode { }
    public enum DetailRenderMode { }
    public enum DeviceOrientation { }
    public enum DoF { }
    public enum EventModifiers { }
    public enum FFTWindow { }
    public enum FilterMode { }
    public enum FingerDoF { }
    public enum FogMode { }
    public enum FontStyle { }
    public enum ForceMode { }
    public enum FullScreenMovieControlMode { }
    public enum FullScreenMovieScalingMode { }
    public enum HideFlags { }
    public enum HumanBodyBones { }
    public enum HumanBodyPart { }
    public enum HumanFingerBones { }
    public enum HumanParameter { }
    public enum ImagePosition { }
    public enum IMECompositionMode { }
    public enum iOSActivityIndicatorStyle { }
    public enum iPhoneGeneration { }
    public enum iPhoneKeyboardType { }
    public enum iPhoneMovieControlMode { }
    public enum iPhoneNetworkReachability { }
    public enum iPhoneScreenOrientation { }
    public enum iPhoneTouchPhase { }
    public enum JointDriveMode { }
    public enum JointProjectionMode { }
    public enum KeyCode { }
    public enum LegDoF { }
    public enum LightmapsMode { }
    public enum LightShadows { }
    public enum LightType { }
    public enum LocationServiceStatus { }
    public enum LogType { }
    public enum MasterServerEvent { }
    public enum MeshTopology { }
    public enum NavMeshPathStatus { }
    public enum NetworkDisconnection { }
    public enum NetworkLogLevel { }
    public enum NetworkPeerType { }
    public enum NetworkReachability { }
    public enum NetworkStateSynchronization { }
    public enum ObstacleAvoidanceType { }
    public enum OffMeshLinkType { }
    public enum ParticleRenderMode { }
    public enum ParticleSystemRenderMode { Billboard = 0 }
    public enum PhysicMaterialCombine { }
    public enum PlatformSelection { }
    public enum PlayMode { }
    public enum PrimitiveType { }
    public enum ProceduralCacheSize { }
    public enum ProceduralLoadingBehavior { }
    public enum ProceduralOutputType { }
    public enum ProceduralProcessorUsage { }
    public enum ProceduralPropertyType { }
    public enum QualityLevel { }
    public enum RemoteNotificationType { }
    public enum RenderingPath { }
    public enum RenderTextureFormat { }
    public enum RenderTextureReadWrite { }
    public enum RigidbodyConstraints { }
    public enum RigidbodyInterpolation { }
    public enum RigidbodyInterpolation2D { }
    public enum RigidbodySleepMode2D { }
    public enum RotationDriveMode { }
    public enum RPCMode { }
    public enum RuntimePlatform { }
    public enum ScaleMode { }
    public enum ScreenOrientation { }
    public enum SendMessageOptions { }
    public enum ShadowProjection { }
    public enum Space { }
    public enum SpriteAlignment { }
    public enum SpriteMeshType { FullRect = 0 }
    public enum SpritePackingMode { }
    public enum SpritePackingRotation { }
    public enum SystemLanguage { }
    public enum TerrainChangedFlags { }
    public enum TextAlignment { }
    public enum TextClipping { }
    public enum TextureCompressionQuality { }
    public enum TextureFormat { }
    public enum ThreadPriority { }
    public enum TouchPhase { }
    public enum TouchScreenKeyboardType { }
    public enum TransparencySortMode { }
    public enum UserAuthorization { }
    public enum WebCamFlags { }
    public enum WindZoneMode { Directional = 0 }
    public enum WrapMode { Default = 0 }
}

namespace UnityEngine.Rendering
{
    public enum BlendMode { }
    public enum ColorWriteMask { }
    public enum CompareFunction { }
    public enum CullMode { }
    public enum StencilOp { }
}

namespace UnityEngine.SocialPlatforms
{
    public enum TimeScope { }
    public enum UserScope { }
    public enum UserState { }
}

namespace UnityEngineInternal
{
    public enum TypeInferenceRules { }
}
