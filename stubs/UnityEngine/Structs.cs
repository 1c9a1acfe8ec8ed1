// Stand-in for the UnityEngine structs only the unity.hydrate code names. That code sets
// values through Type.GetField, so every name it looks up is a public field here (Unity has
// properties for some); the constructors are the ones it calls.
using System;

namespace UnityEngine
{
    /// <summary>
    /// These structs have no members, unlike Unity's; AccelerationEvent there, for one, carries
    /// acceleration and deltaTime.
    /// </summary>
    public struct AccelerationEvent { }
    public struct AnimationInfo { }
    public struct AnimatorTransitionInfo { }
    public struct ContactPoint2D { }
    public struct LocationInfo { }
    public struct NetworkViewID { }
    public struct RenderBuffer { }
    public struct WebCamDevice { }
    public struct iPhoneAccelerationEvent { }

    public struct BoneWeight
    {
        public int boneIndex0, boneIndex1, boneIndex2, boneIndex3;
        public float weight0, weight1, weight2, weight3;
    }

    public struct Bounds
    {
        /// <summary>
        /// Unlike Unity, where extents, min, max and size are properties derived from center and
        /// extents, these are plain fields that only the constructor keeps consistent; setting
        /// center afterwards leaves min and max where they were.
        /// </summary>
        public Vector3 center, extents, max, min, size;

        public Bounds(Vector3 center, Vector3 size) {
            this.center = center;
            this.size = size;
            extents = size * 0.5f;
            min = center - extents;
            max = center + extents;
        }
    }

    public struct CacheIndex
    {
        public string name;
        public int bytesUsed;
        public int expires;
    }

    public struct CharacterInfo
    {
        public int index;
        public Rect uv;
        public Rect vert;
        public float width;
        public int size;
        public FontStyle style;
        public bool flipped;
    }

    public struct ClothSkinningCoefficient
    {
        public float maxDistance, maxDistanceBias, collisionSphereRadius, collisionSphereDistance;
    }

    public struct CombineInstance
    {
        public Mesh mesh;
        public int subMeshIndex;
        public Matrix4x4 transform;
    }

    public struct GradientAlphaKey
    {
        public float alpha;
        public float time;
    }

    public struct GradientColorKey
    {
        public Color color;
        public float time;

        public GradientColorKey(Color col, float time) { color = col; this.time = time; }
    }

    public struct HumanBone
    {
        public string boneName;
        public string humanName;
        public HumanLimit limit;
    }

    public struct HumanDescription
    {
        public HumanBone[] human;
        public SkeletonBone[] skeleton;
        public float upperArmTwist, lowerArmTwist, upperLegTwist, lowerLegTwist, armStretch, legStretch, feetSpacing;
    }

    public struct HumanLimit
    {
        public Vector3 min, max, center;
        public float axisLength;
        public bool useDefaultValues;
    }

    public struct InternalEmitParticleArguments
    {
        public Vector3 pos, velocity;
        public float size, energy;
        public Color color;
        public float rotation, angularVelocity;
    }

    public struct JointAngleLimits2D
    {
        public float min, max;
    }

    public struct JointDrive
    {
        public JointDriveMode mode;
        public float positionSpring, positionDamper, maximumForce;
    }

    public struct JointLimits
    {
        public float min, minBounce, max, maxBounce;
    }

    public struct JointMotor
    {
        public float targetVelocity, force;
        public bool freeSpin;
    }

    public struct JointMotor2D
    {
        public float motorSpeed, maxMotorTorque;
    }

    public struct JointTranslationLimits2D
    {
        public float min, max;
    }

    public struct LOD
    {
        public float screenRelativeTransitionHeight;
        public Renderer[] renderers;

        public LOD(float screenRelativeTransitionHeight, Renderer[] renderers) {
            this.screenRelativeTransitionHeight = screenRelativeTransitionHeight;
            this.renderers = renderers;
        }
    }

    public struct LayerMask
    {
        /// <summary>
        /// Has only the value field, without Unity's implicit conversions between LayerMask and
        /// int.
        /// </summary>
        public int value;
    }

    public struct MatchTargetWeightMask
    {
        public Vector3 positionXYZWeight;
        public float rotationWeight;

        public MatchTargetWeightMask(Vector3 positionXYZWeight, float rotationWeight) {
            this.positionXYZWeight = positionXYZWeight;
            this.rotationWeight = rotationWeight;
        }
    }

    public struct Matrix4x4
    {
        public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;
    }

    public struct NavMeshHit
    {
        public Vector3 position, normal;
        public float distance;
        public int mask;
        public bool hit;
    }

    public struct NavMeshTriangulation
    {
        public Vector3[] vertices;
        public int[] indices;
        public int[] layers;
    }

    public struct NetworkPlayer
    {
        public NetworkPlayer(string ip, int port) { }
    }

    public struct Particle
    {
        public Vector3 position, velocity;
        public float energy, startEnergy, size, rotation, angularVelocity;
        public Color color;
    }

    public struct Plane
    {
        public Vector3 normal;
        public float distance;

        public Plane(Vector3 inNormal, Vector3 inPoint) {
            normal = inNormal.normalized;
            distance = -Vector3.Dot(normal, inPoint);
        }
        public Plane(Vector3 inNormal, float d) {
            normal = inNormal.normalized;
            distance = d;
        }
        public Plane(Vector3 a, Vector3 b, Vector3 c) {
            normal = Vector3.Cross(b - a, c - a).normalized;
            distance = -Vector3.Dot(normal, a);
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction) {
            this.origin = origin;
            this.direction = direction.normalized;
        }
    }

    public struct Ray2D
    {
        public Vector2 origin, direction;
    }

    public struct RaycastHit
    {
        public Vector3 point, normal, barycentricCoordinate;
        public float distance;
    }

    public struct Rect
    {
        /// <summary>
        /// xMin, xMax, yMin, yMax and center are plain fields set only by the four-float
        /// constructor, whereas Unity derives them from x, y, width and height; changing x later
        /// does not move them here.
        /// </summary>
        public float x, y, width, height, xMin, xMax, yMin, yMax;
        public Vector2 center;

        public Rect(float x, float y, float width, float height) {
            this.x = xMin = x;
            this.y = yMin = y;
            this.width = width;
            this.height = height;
            xMax = x + width;
            yMax = y + height;
            center = new Vector2(x + width / 2f, y + height / 2f);
        }
        public Rect(Rect source) { this = source; }
    }

    public struct ReferenceData
    {
        public int instanceID;
        public IntPtr cachedPtr;
    }

    public struct Resolution
    {
        public int width, height, refreshRate;
    }

    public struct SkeletonBone
    {
        public string name;
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 scale;
        public int transformModified;
    }

    public struct SliderHandler
    {
        public SliderHandler(Rect position, float currentValue, float size, float start, float end, GUIStyle slider, GUIStyle thumb, bool horiz, int id) { }
    }

    public struct SoftJointLimit
    {
        public float limit, spring, damper, bounciness, bouncyness;
    }

    public struct TreeInstance
    {
        public Vector3 position;
        public float widthScale, heightScale;
        public Color32 color, lightmapColor;
        public int prototypeIndex;
    }

    public struct WheelFrictionCurve
    {
        public float extremumSlip, extremumValue, asymptoteSlip, asymptoteValue, stiffness;
    }

    public struct WheelHit
    {
        public Vector3 point, normal, forwardDir, sidewaysDir;
        public float force, forwardSlip, sidewaysSlip;
        public object collider;
    }

    public struct jvalue
    {
        public bool z;
        public sbyte b;
        public char c;
        public short s;
        public int i;
        public long j;
        public float f;
        public double d;
        public IntPtr l;
    }
}

namespace UnityEngine.SocialPlatforms
{
    public struct Range
    {
        public int from, count;

        public Range(int fromValue, int valueCount) { from = fromValue; count = valueCount; }
    }
}
