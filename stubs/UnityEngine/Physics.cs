// Stand-in for Unity's physics, audio and rendering: components that hold values and simulate nothing.
// Bodies never move by themselves, rays hit nothing, wheels are never grounded, nothing is drawn or heard.
namespace UnityEngine
{
    /// <summary>
    /// Force is dropped here; in Unity it changes the velocity of a non-kinematic body at the next
    /// physics step.
    /// </summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity, angularVelocity, centerOfMass;
        public float mass = 1f, drag, angularDrag = 0.05f, maxAngularVelocity = 7f;
        public bool isKinematic;
        public void AddForce(Vector3 force) { }
        public void Sleep() { velocity = Vector3.zero; angularVelocity = Vector3.zero; }
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }
    public class BoxCollider : Collider { public Vector3 center, size = Vector3.one; }

    public struct JointSpring { public float spring, damper; }
    public struct WheelFrictionCurve { public float extremumSlip, asymptoteSlip, asymptoteValue, stiffness; }
    public struct WheelHit { public Vector3 point, normal; }

    public class WheelCollider : Collider
    {
        public float mass = 1f, radius = 0.5f, suspensionDistance = 0.1f, motorTorque, steerAngle;
        public JointSpring suspensionSpring;
        public WheelFrictionCurve forwardFriction, sidewaysFriction;
        public bool isGrounded { get { return false; } }
        public float rpm { get { return 0f; } }
        public bool GetGroundHit(out WheelHit hit) { hit = new WheelHit(); return false; }
    }

    public struct ContactPoint { public Vector3 point; }

    public class Collision
    {
        public ContactPoint[] contacts = new ContactPoint[0];
        public Vector3 relativeVelocity;
        public GameObject gameObject;
        public Rigidbody rigidbody { get { return gameObject == null ? null : gameObject.GetComponent<Rigidbody>(); } }
    }

    public struct RaycastHit { public Vector3 point; public Transform transform; }

    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) { hit = new RaycastHit(); return false; }
    }

    public class AudioClip : Object { public float length; }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f;
        public bool playOnAwake = true, loop;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        void Awake() { if (playOnAwake && clip != null) isPlaying = true; }
    }

    public class Texture : Object { public int width = 256, height = 256; }
    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int w, int h) { width = w; height = h; }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Any name gives a new shader in this stub, unlike Unity, where a name that matches no
        /// shader gives null.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        internal Material() { }
        /// <summary>
        /// The shader argument is ignored in this stub, whereas Unity's constructor makes a
        /// material that uses that shader.
        /// </summary>
        public Material(Shader shader) { }
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
        public Vector2 mainTextureScale = new Vector2(1, 1);
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial = new Material();
    }

    public class MeshRenderer : Renderer { }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void Simulate(float t) { }
    }

    public class Camera : Behaviour
    {
    }

    public static class Gizmos
    {
        public static void DrawSphere(Vector3 center, float radius) { }
    }
}
