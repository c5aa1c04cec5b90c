/*
 * Opens the garage doors with a sound when an object tagged bike enters this trigger, and closes
 * them with the same sound when it leaves.
 */
using UnityEngine;

public class garazOpener : MonoBehaviour
{
    public Animator anim;
    private AudioSource asource;

    void Start()
    {
        asource = GetComponent<AudioSource>();
    }
    public void OnTriggerEnter(Collider collision)
    {
        if(collision.gameObject.tag == "bike")
        {
            asource.Play();
            anim.Play("garaz_doors");
        }
    }
    public void OnTriggerExit(Collider collision)
    {
        if (collision.gameObject.tag == "bike")
        {
            asource.Play();
            anim.Play("garaz_doors_close");
        }
    }
}
