/*
 * Repaints the currently selected vehicle's renderers with dark blue or light blue materials, then
 * calls a matching per-vehicle setup method. Each public method reads the integer stored under
 * "selectedCar" in PlayerPrefs and picks one branch for that index (0 to 8). In each branch, it
 * copies a renderer's material array into a class field, replaces one slot with a colour material
 * and assigns the array back. The per-part array fields are shared state of the partial class and
 * are overwritten on every call.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour
{
    /// <summary>
    /// Sets the dark blue paint on the selected vehicle's painted parts. If PlayerPrefs has no
    /// "selectedCar" key, GetInt returns 0, so the method paints the Ursus parts. An index outside
    /// 0 to 8 matches no branch, and the method returns without changing anything.
    /// </summary>
    public void Color_DarkBlue_Custom()
    {
        // PlayerPrefs is read again at each else-if, so one call can read it up to nine times
        // before a branch matches. Index 2, for example, is tested only after 1, 0, 5, 3 and 4
        // have failed.
        if (PlayerPrefs.GetInt("selectedCar") == 1)
        {
            // In Unity, Renderer.materials returns a copy of the renderer's material array.
            // Editing Bizon_body alone would not change what is drawn, so each part follows the
            // same read, edit, assign-back steps.
            Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
            // Only slot 0 is replaced. Any other materials on this renderer keep what they had, so
            // the array must have at least one entry or the write throws.
            Bizon_body[0] = _color_darkblue;
            // Assigning the edited array back is the step that makes the new material visible. If
            // this line is dropped, the field holds the blue material but the model does not
            // change.
            Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;
            Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
            Bizon_rura[0] = _color_darkblue;
            Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;
            Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
            Bizon_header[0] = _color_darkblue;
            Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;
            Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Bizon_nagarniacz[0] = _color_darkblue;
            Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;
            // The Bizon roof is painted in slot 1, not slot 0, so its renderer needs at least two
            // materials. Slot 0 keeps its current material.
            Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
            Bizon_roof[1] = _color_darkblue;
            Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
            // This runs after all five Bizon renderers already hold the dark blue material.
            // Because it is called last, anything it reads from these renderers sees the new
            // paint.
            Color_DarkBlue_Dodge_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 0)
        {
            // Ursus (index 0) uses the _color_darkblue_SF material on both of its parts, not
            // _color_darkblue.
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            Ursus_body[0] = _color_darkblue_SF;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            Ursus_roof[0] = _color_darkblue_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
            // This setup call is made only for index 0, after both Ursus renderers have been
            // updated.
            Color_DarkBlue_Hummer_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 5)
        {
            // JD (index 5) has six painted renderers, more than any other branch in this file.
            // Each one gets _color_darkblue_SF in slot 0.
            JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
            JD_body[0] = _color_darkblue_SF;
            JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;
            JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
            JD_roof[0] = _color_darkblue_SF;
            JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;
            JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bl_tyl[0] = _color_darkblue_SF;
            JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;
            JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bp_tyl[0] = _color_darkblue_SF;
            JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;
            JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
            JD_zderzak[0] = _color_darkblue_SF;
            JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;
            JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
            JD_sygnal[0] = _color_darkblue_SF;
            JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
            // This is called once, after all six JD arrays have been written back.
            Color_DarkBlue_Shelby_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3)
        {
            // The CornHarv branch (index 3) mixes the two materials. Body and roof get
            // _color_darkblue_SF, while header and nagarniacz get _color_darkblue.
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            CornHarv_body[0] = _color_darkblue_SF;
            CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
            CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
            // The header uses the plain _color_darkblue, unlike the body just above. Changing
            // either material field changes these parts differently.
            CornHarv_header[0] = _color_darkblue;
            CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;
            CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            CornHarv_nagarniacz[0] = _color_darkblue;
            CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;
            CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
            // The roof goes back to the _SF material, matching the body rather than the header.
            CornHarv_roof[0] = _color_darkblue_SF;
            CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
            Color_DarkBlue_CornHarv_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 4)
        {
            // The Backhoe branch (index 4) paints six renderers, all in slot 0 and all with
            // _color_darkblue_SF.
            Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
            Backhoe_body[0] = _color_darkblue_SF;
            Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;
            Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
            Backhoe_roof[0] = _color_darkblue_SF;
            Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;
            Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
            Backhoe_digger[0] = _color_darkblue_SF;
            Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;
            Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
            Backhoe_nadkola[0] = _color_darkblue_SF;
            Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;
            Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
            Backhoe_zderzak[0] = _color_darkblue_SF;
            Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;
            Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
            Backhoe_sygnal[0] = _color_darkblue_SF;
            Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
            Color_DarkBlue_Backhoe_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 2)
        {
            // The Pickup (index 2) paints a single renderer, and only material slot 5. The body
            // renderer must therefore carry at least six materials. Slots 0 to 4 and any later
            // slots are left as they are.
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            // Slot 5 is the only place this file writes that index. With fewer than six materials
            // on Pickup_body_Renderer, this assignment throws IndexOutOfRangeException and the
            // setup call below is not reached.
            Pickup_body[5] = _color_darkblue;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
            Color_DarkBlue_Pickup_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6)
        {
            // The Modern body (index 6) takes the colour in slot 1, while its roof uses slot 0.
            // Both use the plain _color_darkblue.
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            Modern_body[1] = _color_darkblue;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;
            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_darkblue;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
            Color_DarkBlue_Modern_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7)
        {
            // Cabrio (index 7) changes one renderer at slot 0 with the plain material.
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            Cabrio_body[0] = _color_darkblue;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
            Color_DarkBlue_Cabrio_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8)
        {
            // The Class branch (index 8) follows the same split as CornHarv. The body gets
            // _color_darkblue_SF, while header, nagarniacz and rura get _color_darkblue.
            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            Class_body[0] = _color_darkblue_SF;
            Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;
            Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
            // From here on, the Class parts switch to the plain material.
            Class_header[0] = _color_darkblue;
            Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;
            Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Class_nagarniacz[0] = _color_darkblue;
            Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;
            Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
            Class_rura[0] = _color_darkblue;
            Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
            // This is the last branch. No else handles unknown indices, so they fall through
            // silently.
            Color_DarkBlue_Class_Setup();
        }
    }

    /// <summary>
    /// Light blue counterpart of Color_DarkBlue_Custom. It uses the same indices, renderers, slots
    /// and split between _SF and plain materials, with _color_lightblue and _color_lightblue_SF in
    /// their place, and then calls the LightBlue setup method for that vehicle.
    /// </summary>
    public void Color_LightBlue_Custom()
    {
        // The branch order and the default of 0 for a missing key are the same as in the dark blue
        // method, so the same index always paints the same parts.
        if (PlayerPrefs.GetInt("selectedCar") == 1)
        {
            Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
            Bizon_body[0] = _color_lightblue;
            Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;
            Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
            Bizon_rura[0] = _color_lightblue;
            Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;
            Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
            Bizon_header[0] = _color_lightblue;
            Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;
            Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Bizon_nagarniacz[0] = _color_lightblue;
            Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;
            Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
            // As in the dark blue branch, the Bizon roof colour goes to slot 1 while the other
            // Bizon parts use slot 0.
            Bizon_roof[1] = _color_lightblue;
            Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
            Color_LightBlue_Dodge_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 0)
        {
            // Ursus again takes only the _SF variant, here _color_lightblue_SF, on body and roof.
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            Ursus_body[0] = _color_lightblue_SF;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            Ursus_roof[0] = _color_lightblue_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
            Color_LightBlue_Hummer_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 5)
        {
            // Each of the six JD renderers gets _color_lightblue_SF in slot 0 before
            // Color_LightBlue_Shelby_Setup is called.
            JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
            JD_body[0] = _color_lightblue_SF;
            JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;
            JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
            JD_roof[0] = _color_lightblue_SF;
            JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;
            JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bl_tyl[0] = _color_lightblue_SF;
            JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;
            JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bp_tyl[0] = _color_lightblue_SF;
            JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;
            JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
            JD_zderzak[0] = _color_lightblue_SF;
            JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;
            JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
            JD_sygnal[0] = _color_lightblue_SF;
            JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
            Color_LightBlue_Shelby_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3)
        {
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            CornHarv_body[0] = _color_lightblue_SF;
            CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
            CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
            // The CornHarv header and nagarniacz use the plain _color_lightblue, while body and
            // roof use _color_lightblue_SF, the same split as the dark blue method.
            CornHarv_header[0] = _color_lightblue;
            CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;
            CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            CornHarv_nagarniacz[0] = _color_lightblue;
            CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;
            CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
            CornHarv_roof[0] = _color_lightblue_SF;
            CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
            Color_LightBlue_CornHarv_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 4)
        {
            // Backhoe parts all receive _color_lightblue_SF at slot 0, six renderers in all.
            Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
            Backhoe_body[0] = _color_lightblue_SF;
            Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;
            Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
            Backhoe_roof[0] = _color_lightblue_SF;
            Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;
            Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
            Backhoe_digger[0] = _color_lightblue_SF;
            Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;
            Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
            Backhoe_nadkola[0] = _color_lightblue_SF;
            Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;
            Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
            Backhoe_zderzak[0] = _color_lightblue_SF;
            Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;
            Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
            Backhoe_sygnal[0] = _color_lightblue_SF;
            Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
            Color_LightBlue_Backhoe_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 2)
        {
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            // As in the dark blue path, only Pickup slot 5 is replaced, which needs at least six
            // materials on that renderer.
            Pickup_body[5] = _color_lightblue;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
            Color_LightBlue_Pickup_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6)
        {
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            // The Modern body is again written at slot 1 and its roof at slot 0.
            Modern_body[1] = _color_lightblue;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;
            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_lightblue;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
            Color_LightBlue_Modern_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7)
        {
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            // Cabrio changes a single renderer with the plain light blue material.
            Cabrio_body[0] = _color_lightblue;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
            Color_LightBlue_Cabrio_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8)
        {
            // The Class body uses _color_lightblue_SF, while the next three parts use the plain
            // _color_lightblue.
            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            Class_body[0] = _color_lightblue_SF;
            Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;
            Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
            Class_header[0] = _color_lightblue;
            Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;
            Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Class_nagarniacz[0] = _color_lightblue;
            Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;
            Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
            Class_rura[0] = _color_lightblue;
            Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
            // This setup call runs only when the stored index is 8, after the four Class renderers
            // have been reassigned.
            Color_LightBlue_Class_Setup();
        }
    }
}
