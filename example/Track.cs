using UnityEngine;

// A race map is the host's part: a blank ring of waypoints with a blank map texture, a coin and a nitro prop
// on the road, and the race prefab. Track also stands in for the physics, which moves nothing here:
// while the race runs it moves each motor along the ring at its speed and sends a motor passing a prop
// the trigger message that the physics would send.
public class Track : MonoBehaviour
{
    public const int Points = 16;
    public const float Radius = 100f;
    public static float heroSpeed = 30f;    // units a second; the others run a little slower
    public float[] speeds;
    private float[] travelled;
    private float[] lanes;

    public static void Load()
    {
        GameObject map = new GameObject("RaceResource");
        RaceResource resource = map.AddComponent<RaceResource>();
        resource.mapTexture = new Texture2D(512, 512);
        resource.spaceWidth = 128;
        resource.leftOffset = resource.rightOffset = resource.topOffset = 120;
        GameObject ring = new GameObject("WayPoints");
        ring.transform.parent = map.transform;
        for (int i = 0; i < Points; i++)
        {
            GameObject point = new GameObject(i.ToString());
            point.transform.parent = ring.transform;
            point.transform.position = Point(i);
            point.transform.LookAt(Point(i + 1));
            point.AddComponent<WayPointItem>();
        }
        GameObject props = new GameObject("Props");
        props.transform.parent = map.transform;
        resource.propPointContainer = props.AddComponent<PropPointContainer>();
        Prop(props, "Coin", 13, "Untagged", 2.5f);
        Prop(props, "Nitro", 12, "PropNitro", 5.5f);
        map.AddComponent<Track>();
        Object.Instantiate(Resources.Load("Prefabs/Race/RaceManager"));
    }

    // A point on the ring, counted in waypoints from the start line
    public static Vector3 Point(float at)
    {
        float a = 2 * Mathf.PI * at / Points;
        return new Vector3(Radius * Mathf.Sin(a), 0, Radius * Mathf.Cos(a));
    }

    static void Prop(GameObject parent, string name, int layer, string tag, float at)
    {
        GameObject prop = new GameObject(name);
        prop.layer = layer;
        prop.tag = tag;
        prop.transform.parent = parent.transform;
        prop.transform.position = Point(at);
        prop.AddComponent<BoxCollider>().isTrigger = true;
    }

    void Update()
    {
        RaceManager race = RaceManager.instance;
        if (race == null || race.Status != RaceStatus.Running)
        {
            return;
        }
        MotorControl[] motors = race.motors;
        if (travelled == null)
        {
            travelled = new float[motors.Length];
            lanes = new float[motors.Length];
            speeds = new float[motors.Length];
            for (int i = 0; i < motors.Length; i++)
            {
                Transform start = race.Way.GetWayPoint(0).t;
                lanes[i] = Vector3.Dot(motors[i].transform.position - start.position, start.right);
                travelled[i] = Vector3.Dot(motors[i].transform.position - start.position, start.forward);
                speeds[i] = motors[i] == race.racer ? heroSpeed : heroSpeed * (0.9f - 0.05f * i);
            }
        }
        float perPoint = 2 * Mathf.PI * Radius / Points;
        for (int i = 0; i < motors.Length; i++)
        {
            if (motors[i].register.finished)
            {
                continue;
            }
            travelled[i] += speeds[i] * Time.deltaTime;
            float at = travelled[i] / perPoint;
            Vector3 ahead = (Point(at + 0.01f) - Point(at)).normalized;
            Transform t = motors[i].transform;
            t.rotation = Quaternion.LookRotation(ahead);
            t.position = Point(at) + t.right * lanes[i];
            foreach (Transform prop in race.Resource.propPointContainer.transform)
            {
                if (prop.gameObject.activeSelf && Vector3.Distance(prop.position, t.position) < 10f)
                {
                    motors[i].SendMessage("OnTriggerEnter", prop.GetComponent<Collider>());
                }
            }
        }
    }
}
