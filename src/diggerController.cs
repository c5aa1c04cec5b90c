/*
 * Tilts this object about its local X axis in proportion to a stored slider value on every frame,
 * and plays a sound whenever mainSlider changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class diggerController : MonoBehaviour
{
    float SliderValue;
    float anglesValue;
    /// <summary>
    /// Angle in degrees at a slider value of 1. The serialized field lets the Inspector override
    /// 60.
    /// </summary>
    [SerializeField] float maxAngleDigger = 60f;
    public Slider mainSlider;

    public AudioSource _audioSource;


    private void Start()
    {
        if (mainSlider != null)
        {
            // This listener only plays sound. SliderValue changes only when something calls
            // DiggerValue.
            mainSlider.onValueChanged.AddListener((float value) => { ValueChangeCheck(); });
        }
    }

    public void DiggerValue(Slider slider)
    {
        SliderValue = slider.value;
    }

    void Update()
    {
        // For example, a slider value of 0.5 with a maximum of 60 gives 30 degrees on X, and Y and
        // Z keep their current values.
        anglesValue = SliderValue * maxAngleDigger;
        transform.localEulerAngles = new Vector3(anglesValue, transform.localEulerAngles.y, transform.localEulerAngles.z);

    }

    public void ValueChangeCheck()
    {
        // Play restarts the clip, so fast slider moves keep restarting the sound.
        _audioSource.Play();

    }
}
