using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Drives one of the vehicles from the inputs that VehicleCamera's on-screen buttons write. Every
/// vehicle carries one; AddCarSimulator enables only the one being driven, and that one is
/// Instance. With no physics solver under it, the vehicle moves itself: the pedals change its
/// speed (km/h) up to the top speed, the wheel turns it, it travels along its forward direction,
/// and gear and engine RPM follow the speed. Its body's velocity carries the speed, so whatever
/// stops the body (a kinematic body, zeroed velocity, drag) stops the vehicle too.
/// </summary>
public class VehicleControl : MonoBehaviour
{
    [System.Serializable]
    public class CarSetting
    {
        public bool automaticGear = true;
        /// <summary>Camera anchors of views 1 to 3 (cabin, cockpit, hood).</summary>
        public List<Transform> cameraSwitchView;
        public float topSpeed = 80f;
        /// <summary>Top speed while a harvester's header is down.</summary>
        public float headerDownTopSpeed = 15f;
        public float reverseTopSpeed = 20f;
        /// <summary>km/h gained per second at full throttle.</summary>
        public float acceleration = 20f;
        /// <summary>km/h lost per second with the hand brake or the opposite pedal.</summary>
        public float brakePower = 60f;
        /// <summary>km/h lost per second with no pedal pressed.</summary>
        public float rollingResistance = 5f;
        /// <summary>Degrees turned per second at full lock, once the vehicle moves at 10 km/h or more.</summary>
        public float steerSpeed = 60f;
        /// <summary>How much NOS (shift) raises acceleration and top speed.</summary>
        public float shiftBoost = 1.5f;
        public int gears = 5;
        public float idleRPM = 800f;
        public float maxRPM = 4000f;
    }
    public CarSetting carSetting;

    // Inputs, written by VehicleCamera's buttons
    public float accelFwd;
    public float accelBack;
    public float steerAmount;
    public bool brake;
    public bool shift;

    // State, read by the camera, the HUD and the levels
    public float speed;
    public int currentGear;
    public float motorRPM;
    public bool grounded = true;
    public bool crash;
    public bool carOnTheRoof;
    public float playerPosXstatic;
    public Quaternion myRotationBike;
    public Vector3 myPositionBike;

    private bool headerDown;
    private Rigidbody myRigidbody;

    /// <summary>The vehicle being driven: the one enabled last.</summary>
    public static VehicleControl Instance;

    private void Awake()
    {
        myRigidbody = GetComponent<Rigidbody>();
        // Until AddCarSimulator enables the driven vehicle, the first to wake stands in for it.
        if (Instance == null)
        {
            Instance = this;
        }
    }

    private void OnEnable()
    {
        Instance = this;
    }

    private void Start()
    {
        myRotationBike = transform.rotation;
        myPositionBike = transform.position;
        playerPosXstatic = transform.position.x;
        // The scroll's flag is static: a crash in the last race would still hold it.
        SetCrash(false);
    }

    /// <summary>
    /// A collision with an obstacle crashes the vehicle: the level's game over (where the scene has
    /// a Manager), the crash camera, and the ground's scroll and the road stop. Obstacles are the
    /// traffic that the race's overlap scripts keep apart, tagged "tram" and "police"; the barriers
    /// ("barieraLewa", "barieraPrawa") are only scraped (VehicleDamage). In demolition mode the
    /// traffic is there to be smashed: each collision with it adds one destroyed car, and nothing crashes.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        string tag = collision.gameObject.tag;
        if (crash || (tag != "tram" && tag != "police"))
        {
            return;
        }
        if (PlayerPrefs.HasKey("Demolishion_Gameplay"))
        {
            if (Manager.Instance)
            {
                Manager.Instance.AddPoints_Demolishion();
            }
            return;
        }
        SetCrash(true);
        if (Manager.Instance)
        {
            Manager.Instance.Crash();
        }
        VehicleCamera.Instance.CameraCrash();
    }

    private void SetCrash(bool value)
    {
        crash = value;
        ScrollTexture.stopScrollCrash = value;
        if (moveroad.Instance)
        {
            moveroad.Instance.userCrash = value;
        }
    }

    private void FixedUpdate()
    {
        // A continue after the ad (Manager.ContinueAfterWatchVideo) ends the game over: the race goes on.
        if (crash && Manager.Instance && !Manager.gameOver)
        {
            SetCrash(false);
        }
        float dt = Time.deltaTime;
        Vector3 forward = transform.rotation * Vector3.forward;
        float velocity = myRigidbody.isKinematic ? 0f : Vector3.Dot(myRigidbody.velocity, forward) * 3.6f;

        float boost = shift ? carSetting.shiftBoost : 1f;
        float top = (headerDown ? carSetting.headerDownTopSpeed : carSetting.topSpeed) * boost;
        float throttle = accelFwd - accelBack;
        if (brake || (throttle > 0f && velocity < 0f) || (throttle < 0f && velocity > 0f))
        {
            velocity = Mathf.MoveTowards(velocity, 0f, carSetting.brakePower * dt);
        }
        else if (throttle != 0f)
        {
            velocity += throttle * carSetting.acceleration * boost * dt;
        }
        else
        {
            velocity = Mathf.MoveTowards(velocity, 0f, carSetting.rollingResistance * dt);
        }
        velocity = Mathf.Clamp(velocity, -carSetting.reverseTopSpeed, top);
        velocity /= 1f + myRigidbody.drag * dt;
        if (myRigidbody.isKinematic)
        {
            velocity = 0f;
        }

        float turn = steerAmount * carSetting.steerSpeed * dt * Mathf.Clamp(velocity / 10f, -1f, 1f);
        transform.rotation = transform.rotation * Quaternion.Euler(0f, turn, 0f);
        forward = transform.rotation * Vector3.forward;
        myRigidbody.velocity = forward * (velocity / 3.6f);
        transform.position = transform.position + myRigidbody.velocity * dt;

        speed = Mathf.Abs(velocity);
        float band = carSetting.topSpeed / carSetting.gears;
        currentGear = velocity < -0.1f ? -1 : (int)Mathf.Min(carSetting.gears, 1 + Mathf.Floor(speed / band));
        float inGear = currentGear < 1 ? speed / carSetting.reverseTopSpeed : (speed - (currentGear - 1) * band) / band;
        motorRPM = carSetting.idleRPM + Mathf.Clamp01(inGear) * (carSetting.maxRPM - carSetting.idleRPM);
        carOnTheRoof = (transform.rotation * Vector3.up).y < 0f;
        playerPosXstatic = transform.position.x;
    }

    public void HeaderDown_SpeedLimit()
    {
        headerDown = true;
    }

    public void HeaderDown_SpeedLimit_Off()
    {
        headerDown = false;
    }

    /// <summary>Releases both pedals.</summary>
    public void AccelZero()
    {
        accelFwd = 0f;
        accelBack = 0f;
    }

    /// <summary>Stops the vehicle where it is.</summary>
    public void StopAfterCrash()
    {
        StopPointEventsWhenCrash();
        myRigidbody.velocity = Vector3.zero;
        myRigidbody.angularVelocity = Vector3.zero;
        speed = 0f;
    }

    /// <summary>
    /// Lets go of every held on-screen control: the buttons' pointer-up events are lost when the
    /// driving UI is hidden (pause, map, train, crash), so the inputs they hold are released here.
    /// </summary>
    public void StopPointEventsWhenCrash()
    {
        AccelZero();
        steerAmount = 0f;
        brake = false;
        shift = false;
    }
}
