/*
 * On Start, with even odds, recolours a tractor. It turns JD_Roof on and JD_zderzak off, then sets
 * tractor_2nd_color as the first material on four renderers. Without the recolour, those objects
 * and materials stay as placed in the scene.
 */
using UnityEngine;

public class color_tractor_traffic : MonoBehaviour
{
    public Material tractor_2nd_color;
    public GameObject JD_Roof;
    public GameObject JD_zderzak;
    Material[] JD_body;
    Material[] JD_roof;
    Material[] JD_bl_tyl;
    Material[] JD_bp_tyl;
    public Renderer JD_body_Renderer;
    public Renderer JD_roof_Renderer;
    public Renderer JD_bl_tyl_Renderer;
    public Renderer JD_bp_tyl_Renderer;

    void Start()
    {
        // Random.Range(0, 2) yields 0 or 1, so the recolour happens with a 50% chance.
        int random = Random.Range(0, 2);
        if (random == 0)
        {
            ColorChange();
        }

    }

    void ColorChange()
    {
        // The roof and the zderzak object are switched only in the recolour branch.
        JD_Roof.SetActive(true);
        JD_zderzak.SetActive(false);

        // The materials array is a copy, so each renderer gets its modified array assigned back.
        // Slots after index 0 stay unchanged.
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = tractor_2nd_color;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = tractor_2nd_color;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[0] = tractor_2nd_color;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[0] = tractor_2nd_color;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;


    }

}
