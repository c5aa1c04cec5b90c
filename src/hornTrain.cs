/*
 * Plays this object's AudioSource as soon as it starts and again every ten seconds.
 */
using UnityEngine;

public class hornTrain : MonoBehaviour
{
    private AudioSource TrainAsource;
    void Start()
    {
        TrainAsource = GetComponent<AudioSource>();
        InvokeRepeating("Horn_Train", 0f, 10f);
    }

    private void Horn_Train()
    {
        TrainAsource.Play();
    }


}
