/*
 * On Start, with even odds, puts harv_2nd_color into the first material slot of the Class_body,
 * Class_header and Class_rura renderers. Otherwise their materials stay as set up in the scene.
 */
using UnityEngine;

public class color_harvester_traffic : MonoBehaviour
{
    public Material harv_2nd_color;
    Material[] Class_body;
    Material[] Class_rura;
    Material[] Class_header;
    public Renderer Class_body_Renderer;
    public Renderer Class_rura_Renderer;
    public Renderer Class_header_Renderer;


    // Start is called before the first frame update
    void Start()
    {
        // The int overload of Random.Range returns 0 or 1, so ColorChange runs on about half of
        // the objects.
        int random = Random.Range(0, 2);
        if (random == 0)
        {
            ColorChange();
        }

    }

    /// <summary>
    /// Each renderer's first slot is replaced; any other slots keep their materials.
    /// </summary>
    void ColorChange()
    {
        // Renderer.materials returns a copy of the array, so the change shows only after the array
        // is assigned back.
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[0] = harv_2nd_color;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = harv_2nd_color;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = harv_2nd_color;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

    }

}
