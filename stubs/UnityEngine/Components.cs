// Stand-in for the UnityEngine component classes only the unity.hydrate dehydrators read
// (plus GUIStyle, a SliderHandler argument, and Gizmos, which hard.math imports). The dehydrators
// cast one component to each of its base classes, so the hierarchy is Unity's.
namespace UnityEngine
{
    /// <summary>
    /// Empty here, unlike Unity's Gizmos with its drawing members, so code that calls one of them
    /// does not compile against this stub.
    /// </summary>
    public static class Gizmos { }

    public class GUIStyle { }

    public class AudioLowPassFilter : Behaviour
    {
        public float cutoffFrequency;
        public float lowpassResonaceQ;
    }

    public class AudioEchoFilter : Behaviour
    {
        public float delay, decayRatio, dryMix, wetMix;
    }

    public class AudioDistortionFilter : Behaviour
    {
        public float distortionLevel;
    }

    public class GUIElement : Behaviour { }

    public class NetworkView : Behaviour
    {
        public int group;
        public Component observed;
        public NetworkStateSynchronization stateSynchronization;
        public NetworkViewID viewID;
    }

    public class Projector : Behaviour
    {
        public float aspectRatio, farClipPlane, fieldOfView, nearClipPlane, orthographicSize;
        public int ignoreLayers;
        public bool orthographic;
        public Material material;
        public bool isOrthoGraphic { get { return orthographic; } set { orthographic = value; } }
        public float orthoGraphicSize { get { return orthographicSize; } set { orthographicSize = value; } }
    }

    public class Collider : Component
    {
        bool disabled;
        public bool enabled { get { return !disabled; } set { disabled = !value; } }
        public bool isTrigger;
        /// <summary>
        /// Unity types these as PhysicMaterial, but here they are object, so any value can be
        /// stored in them.
        /// </summary>
        public object material, sharedMaterial;
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center, size;
        public Vector3 extents { get { return size * 0.5f; } set { size = value * 2f; } }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center;
        public int direction;
        public float height, radius;
    }

    public class MeshCollider : Collider
    {
        public bool convex, smoothSphereCollisions;
        public Mesh sharedMesh;
        public Mesh mesh { get { return sharedMesh; } set { sharedMesh = value; } }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        public object sharedMaterial;
    }

    public class EdgeCollider2D : Collider2D
    {
        public Vector2[] points;
    }

    public class PolygonCollider2D : Collider2D
    {
        public Vector2[] points;
        public int pathCount;
    }

    public class Joint : Component
    {
        public Vector3 anchor, axis, connectedAnchor;
        public bool autoConfigureConnectedAnchor;
        public float breakForce, breakTorque;
        public Rigidbody connectedBody;
    }

    public class CharacterJoint : Joint
    {
        public SoftJointLimit highTwistLimit, lowTwistLimit, swing1Limit, swing2Limit;
        public JointDrive rotationDrive;
        public Vector3 swingAxis, targetAngularVelocity;
        public Quaternion targetRotation;
    }

    public class SpringJoint : Joint
    {
        public float damper, maxDistance, minDistance, spring;
    }

    public class Joint2D : Behaviour
    {
        public bool collideConnected;
        /// <summary>
        /// Unity types connectedBody as Rigidbody2D, but here it is object and takes any value.
        /// </summary>
        public object connectedBody;
    }

    public class HingeJoint2D : Joint2D
    {
        public Vector2 anchor, connectedAnchor;
        public JointAngleLimits2D limits;
        public JointMotor2D motor;
        public bool useLimits, useMotor;
    }

    public class ParticleSystemRenderer : Renderer
    {
        public float cameraVelocityScale, lengthScale, maxParticleSize, velocityScale;
        public Mesh mesh;
        public ParticleSystemRenderMode renderMode;
    }

    public class OcclusionArea : Component
    {
        public Vector3 center, size;
    }
}
