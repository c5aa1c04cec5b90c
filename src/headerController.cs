/*
 * Lowers and raises a harvester header by lerping this object's local X angle between headerUp and
 * headerDown, and spins headerRotator while the header is down. PutDown and PutUp act only once
 * the previous move has finished. They set the direction flags that Update follows each frame,
 * play sounds, and switch the selected vehicle's speed limit on or off.
 */
using UnityEngine;

public class headerController : MonoBehaviour
{
    public GameObject RootObjHeader;
    public Transform headerRotator;
    public float headerDown = 90f;
    public float headerUp = 55f;
    public float speed;
    public float rotatorSpeed;
    /// <summary>
    /// isDown and isUp choose which branch Update runs; _headerUp and _headerDown mark that the
    /// header has reached that end.
    /// </summary>
    public bool isDown = false; // not lift 

    private bool isUp = false;
    private bool _headerUp = true; // start up
    private bool _headerDown = false;
    
    Vector3 rotation;
    /// <summary>
    /// Static, so every headerController instance shares one lerp progress.
    /// </summary>
    private static float t = 0.0f;
    float valueDown;

    public AudioSource _audioS;
    public AudioClip liftRotatorSound;

    private bool putUp_fix;
    private int carnbr;
    public VehicleControl vehiclectr_bizon;
    public VehicleControl vehiclectr_corn;
    public VehicleControl vehiclectr_class;

    public static headerController Instance = null;
    private void Awake()
    {
        Instance = this;
    }
    void Start()
    {
        rotation = Vector3.zero;
        carnbr = PlayerPrefs.GetInt("selectedCar");
    }

    void Update()
    {
        if(isDown == true)
        {
            _headerUp = false;
            // t rises by 0.5 per second, so a move takes about two seconds. With the default
            // angles, t = 0.5 gives Lerp(55, 90, 0.5) = 72.5. Reaching 1 marks the end of the move
            // and resets t for the next one.
            if (t >= 1.0f)
            {
                _headerDown = true;
                t = 0f;
            }

            if (_headerDown == false)
            {
                t += 0.5f * Time.deltaTime;
                valueDown = Mathf.Lerp(headerUp, headerDown, t);
                this.transform.localEulerAngles = new Vector3(valueDown, this.transform.localEulerAngles.y, this.transform.localEulerAngles.z);
            }

            // The rotator keeps spinning as long as isDown is true, even after lowering has
            // finished.
            rotation.x = rotatorSpeed * Time.deltaTime;
            headerRotator.Rotate(rotation);
        }
        if(isUp == true)
        {
            _headerDown = false;
            if (t >= 1.0f)
            {
                _headerUp = true;
                t = 0f;
            }

            if (_headerUp == false)
            {
                t += 0.5f * Time.deltaTime;
                valueDown = Mathf.Lerp(headerDown, headerUp, t);
                this.transform.localEulerAngles = new Vector3(valueDown, this.transform.localEulerAngles.y, this.transform.localEulerAngles.z);
            }
        }
        
    }
    public void PutDown()
    {
        // Ignored unless the header is fully up, so pressing during a move does nothing.
        if (this.gameObject.activeInHierarchy && _headerUp == true)
        {
            isDown = true;
            isUp = false;
            _audioS.Play();
            _audioS.PlayOneShot(liftRotatorSound);
            SetSpeed_Per_Vehicle_Down();
        }      
    }
    public void PutUp()
    {
        // Ignored until lowering has finished.
        if (this.gameObject.activeInHierarchy && _headerDown == true)
        {
            isDown = false;
            isUp = true;
            _audioS.Stop();
            _audioS.PlayOneShot(liftRotatorSound);
            SetSpeed_Per_Vehicle_Up();
        }       
    }
    /// <summary>
    /// Forces a raise from any state. The header is marked as down and the progress reset, so on
    /// the next frame the angle starts at headerDown and rises from there. The rotator stops
    /// without the lift sound.
    /// </summary>
    public void PutUpForce()
    {
        _headerDown = true;
        valueDown = 0f;
        isUp = false;
        isDown = false;
        t = 0f;
        if (this.gameObject.activeInHierarchy && _headerDown == true)
        {
            isDown = false;
            isUp = true;
            _audioS.Stop();
            SetSpeed_Per_Vehicle_Up();
        }      
    }
    /// <summary>
    /// Chooses the VehicleControl by selectedCar: 1, 3 and 8 use the bizon, corn and class
    /// controls, and any other number changes no speed limit.
    /// </summary>
    public void SetSpeed_Per_Vehicle_Down()
    {
        carnbr = PlayerPrefs.GetInt("selectedCar");
        if (carnbr == 1)
        {
            vehiclectr_bizon.HeaderDown_SpeedLimit();
        }
        else if (carnbr == 3)
        {
            vehiclectr_corn.HeaderDown_SpeedLimit();
        }
        else if (carnbr == 8)
        {
            vehiclectr_class.HeaderDown_SpeedLimit();
        }
    }
    public void SetSpeed_Per_Vehicle_Up()
    {
        carnbr = PlayerPrefs.GetInt("selectedCar");
        if (carnbr == 1)
        {
            vehiclectr_bizon.HeaderDown_SpeedLimit_Off();
        }
        else if (carnbr == 3)
        {
            vehiclectr_corn.HeaderDown_SpeedLimit_Off();
        }
        else if (carnbr == 8)
        {
            vehiclectr_class.HeaderDown_SpeedLimit_Off();
        }
    }
}
