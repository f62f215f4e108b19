using UnityEngine;

// A race map is the host's part: a blank ring of waypoints with a blank map texture, a row of coins and a nitro
// prop on the road, and the race prefab. Track also stands in for the physics, which moves nothing here:
// while the race runs it moves each motor along the ring at its speed, and sends the trigger messages that the
// physics would send: to a motor passing a prop, and to the hero running into the head of an AI motor it overtakes.
public class Track : MonoBehaviour
{
    public const int Points = 16;
    public const float Radius = 100f;
    public const int Coins = 85;            // as many as the richest Coin level's three medals ask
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
        for (int i = 0; i < Coins; i++) Prop(props, "Coin", 13, "Untagged", 2.5f + i * (float)Points / Coins);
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
        int hero = RaceManager.heroPosition;
        float[] before = (float[])travelled.Clone();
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
            motors[i].rigidbody.velocity = ahead * speeds[i];
            foreach (Transform prop in race.Resource.propPointContainer.transform)
            {
                if (prop.gameObject.activeSelf && Vector3.Distance(prop.position, t.position) < 10f)
                {
                    motors[i].SendMessage("OnTriggerEnter", prop.GetComponent<Collider>());
                }
            }
        }
        for (int i = 0; i < motors.Length; i++)
        {
            // abreast (as they start) counts as behind
            if (i != hero && before[hero] < before[i] + 0.01f && travelled[hero] >= travelled[i] + 0.01f)
            {
                Collider head = motors[i].transform.Find("Body/HeadBox").GetComponent<Collider>();
                race.racer.SendMessage("OnTriggerEnter", head);
                race.racer.SendMessage("OnTriggerExit", head);
            }
        }
    }
}
