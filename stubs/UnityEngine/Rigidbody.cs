// Stands in for UnityEngine.Rigidbody: a unit mass without gravity; the player slows it by its drags
// and moves and turns it by its velocities each frame.
namespace UnityEngine {
    public partial class Rigidbody : Component {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public float drag;
        public float angularDrag;

        public void AddForce(Vector3 force) {
            velocity = velocity + force * Time.deltaTime;
        }

        public void AddTorque(Vector3 torque) {
            angularVelocity = angularVelocity + torque * Time.deltaTime;
        }

        internal void Step(float dt) {
            velocity = velocity * Mathf.Clamp01(1f - drag * dt);
            angularVelocity = angularVelocity * Mathf.Clamp01(1f - angularDrag * dt);
            transform.position = transform.position + velocity * dt;
            float speed = angularVelocity.magnitude;
            if (speed > 0f) {
                transform.rotation = Quaternion.AngleAxis(speed * dt * 57.29578f, angularVelocity / speed) * transform.rotation;
            }
        }
    }
}
