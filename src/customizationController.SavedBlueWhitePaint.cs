/*
 * Repaints the vehicle models' meshes with preset materials: dark, dark blue, light blue and
 * white, some in a plain form and some in an _SF form. Every public method repeats one pattern for
 * each part: read the Renderer's materials array into a class field, replace one slot, and assign
 * the array back. The write-back is needed because Unity's materials property returns a copy, so
 * editing that copy alone changes nothing on screen. The arrays stay in the shared fields
 * afterwards, so the last method called decides what those fields hold. The methods do not depend
 * on one another, except that Color_White_Start_Dodge ends by calling Color_White_Dodge_Setup.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Main class of Customization Mechanic
/// </summary>
public partial class customizationController : MonoBehaviour
{

    #region Starting the Unity Customization Mechanic by setting the available colors
    /// <summary>
    /// Paints the Class_ parts with the dark preset: the body gets the _SF form, and the header,
    /// nagarniacz and rura parts get plain _color_dark. Each part's array must hold at least one
    /// material. Otherwise the index write throws, parts later in the method stay unpainted, and
    /// earlier parts keep their new color.
    /// </summary>
    public void Color_Dark_Start_Class()
    {
        //list the colors of particular model
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        //define element from the list to set the color
        Class_body[0] = _color_dark_SF;
        //assign the modified list back to the renderer
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;
        // From here on the method uses plain _color_dark; only the body above takes the _SF form,
        // the same split Color_DarkBlue_Start_Class and Color_LightBlue_Start_Class keep.
        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = _color_dark;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;
        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[0] = _color_dark;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;
        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = _color_dark;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
    }

    /// <summary>
    /// Despite the Dodge in its name, this writes the Bizon_ fields: body, rura, header and
    /// nagarniacz at slot 0 and roof at slot 1, all with plain _color_darkblue and none with the
    /// _SF form.
    /// </summary>
    public void Color_DarkBlue_Start_Dodge()
    {
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[0] = _color_darkblue;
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
        // The roof write targets slot 1, so its renderer needs at least two materials. With only
        // one, this line throws after the four parts above are already dark blue, and the roof
        // keeps its old look. Roof slot 0 is never touched.
        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_darkblue;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// Writes the Ursus_ body and roof at slot 0, both with _color_darkblue_SF.
    /// </summary>
    public void Color_DarkBlue_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_darkblue_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_darkblue_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
    }

    /// <summary>
    /// Writes six JD_ parts (body, roof, bl_tyl, bp_tyl, zderzak, sygnal), all at slot 0 and all
    /// with _color_darkblue_SF. Each part is fetched and written back on its own. So if, say,
    /// JD_zderzak_Renderer has no Renderer, a NullReferenceException comes after body, roof and
    /// both tyl parts are already recolored.
    /// </summary>
    public void Color_DarkBlue_Start_Shelby()
    {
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
    }

    /// <summary>
    /// Mixes both forms: body and roof take _color_darkblue_SF, while header and nagarniacz take
    /// plain _color_darkblue, the same split the light blue and white CornHarv methods keep.
    /// </summary>
    public void Color_DarkBlue_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_darkblue_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_darkblue;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;
        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_darkblue;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;
        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_darkblue_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
    }
    /// <summary>
    /// Writes six Backhoe_ parts at slot 0 using only _color_darkblue_SF. The digger, nadkola,
    /// zderzak and sygnal parts follow body and roof in a fixed order, which matters only if one of
    /// them fails partway.
    /// </summary>
    public void Color_DarkBlue_Start_Backhoe()
    {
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
    }

    /// <summary>
    /// Pickup_body is written at slot 5, so its renderer must hold at least six materials. With
    /// six, slots 0 to 4 keep what they had and only the sixth changes. With five, the write throws
    /// IndexOutOfRangeException before the write-back, leaving the renderer untouched.
    /// </summary>
    public void Color_DarkBlue_Start_Pickup()
    {
        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = _color_darkblue;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
    }

    /// <summary>
    /// Modern_body is written at slot 1 and Modern_roof at slot 0, both with the plain preset. The
    /// body renderer therefore needs at least two materials, and its slot 0 stays as it was.
    /// </summary>
    public void Color_DarkBlue_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_darkblue;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;
        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_darkblue;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }

    /// <summary>
    /// Cabrio has a single part here: slot 0 of the body, with plain _color_darkblue and no _SF
    /// material.
    /// </summary>
    public void Color_DarkBlue_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_darkblue;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
    }

    /// <summary>
    /// Same four Class_ parts and slots as Color_Dark_Start_Class, with the dark blue pair instead:
    /// _SF on the body, plain on header, nagarniacz and rura.
    /// </summary>
    public void Color_DarkBlue_Start_Class()
    {
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[0] = _color_darkblue_SF;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;
        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = _color_darkblue;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;
        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[0] = _color_darkblue;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;
        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = _color_darkblue;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
    }

    /// <summary>
    /// Light blue counterpart of Color_DarkBlue_Start_Dodge, with the same Bizon_ parts, slots and
    /// plain-only choice. Any change to a slot layout has to be kept in step across all the Dodge
    /// methods.
    /// </summary>
    public void Color_LightBlue_Start_Dodge()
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
        // The roof is again written at slot 1. A roof renderer with one material fails here, after
        // the other four Bizon_ parts are already light blue.
        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_lightblue;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// Ursus_ body and roof at slot 0 with _color_lightblue_SF, as in the dark blue version.
    /// </summary>
    public void Color_LightBlue_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_lightblue_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_lightblue_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
    }

    /// <summary>
    /// Six JD_ parts at slot 0 with _color_lightblue_SF. GetComponent is called separately for the
    /// read and the write-back. A part whose object lacks a Renderer therefore fails on the read,
    /// before any of its own slots change.
    /// </summary>
    public void Color_LightBlue_Start_Shelby()
    {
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
    }

    /// <summary>
    /// _SF on body and roof, plain on header and nagarniacz, matching the other CornHarv methods.
    /// </summary>
    public void Color_LightBlue_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_lightblue_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_lightblue;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;
        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_lightblue;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;
        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_lightblue_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
    }
    /// <summary>
    /// All six Backhoe_ parts take _color_lightblue_SF at slot 0. The field arrays keep these
    /// copies until another color method replaces them.
    /// </summary>
    public void Color_LightBlue_Start_Backhoe()
    {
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
    }

    /// <summary>
    /// Changes only slot 5 of Pickup_body, with plain light blue; the renderer still needs at least
    /// six materials, as in the dark blue version.
    /// </summary>
    public void Color_LightBlue_Start_Pickup()
    {
        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = _color_lightblue;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
    }

    /// <summary>
    /// Body slot 1 and roof slot 0 with plain _color_lightblue; body slot 0 keeps whatever material
    /// it already had.
    /// </summary>
    public void Color_LightBlue_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_lightblue;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;
        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_lightblue;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }

    /// <summary>
    /// A single write to Cabrio body slot 0 with plain _color_lightblue.
    /// </summary>
    public void Color_LightBlue_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_lightblue;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
    }

    /// <summary>
    /// Class_ body gets _color_lightblue_SF and the other three parts get plain _color_lightblue. A
    /// failure on a later part leaves the earlier ones already changed.
    /// </summary>
    public void Color_LightBlue_Start_Class()
    {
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
    }

    /// <summary>
    /// Same Bizon_ parts and slots as the other Dodge methods, with plain _color_white, but unlike
    /// them it finishes with a further call.
    /// </summary>
    public void Color_White_Start_Dodge()
    {
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[0] = _color_white;
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;
        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[0] = _color_white;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;
        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[0] = _color_white;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;
        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[0] = _color_white;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;
        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_white;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
        // Runs only after all five Bizon_ write-backs, so the renderers are already white when it
        // starts. If any part above throws, this call is skipped.
        Color_White_Dodge_Setup();
    }

    /// <summary>
    /// Ursus_ body and roof at slot 0 with _color_white_SF.
    /// </summary>
    public void Color_White_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_white_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_white_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
    }

    /// <summary>
    /// Six JD_ parts at slot 0 with _color_white_SF; unlike the white Dodge method, it makes no
    /// follow-up call.
    /// </summary>
    public void Color_White_Start_Shelby()
    {
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = _color_white_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;
        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = _color_white_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;
        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[0] = _color_white_SF;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;
        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[0] = _color_white_SF;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;
        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[0] = _color_white_SF;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;
        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[0] = _color_white_SF;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
    }

    /// <summary>
    /// White follows the CornHarv split: _color_white_SF on body and roof, plain _color_white on
    /// header and nagarniacz.
    /// </summary>
    public void Color_White_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_white_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_white;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;
        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_white;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;
        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_white_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
    }
    /// <summary>
    /// Six Backhoe_ parts at slot 0, all with _color_white_SF, and no follow-up call after the
    /// write-backs.
    /// </summary>
    public void Color_White_Start_Backhoe()
    {
        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[0] = _color_white_SF;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;
        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[0] = _color_white_SF;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;
        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[0] = _color_white_SF;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;
        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[0] = _color_white_SF;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;
        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[0] = _color_white_SF;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;
        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[0] = _color_white_SF;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
    }

    /// <summary>
    /// Slot 5 of Pickup_body with plain _color_white; that renderer needs six or more materials.
    /// </summary>
    public void Color_White_Start_Pickup()
    {
        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[5] = _color_white;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
    }

    /// <summary>
    /// Body slot 1 and roof slot 0 with plain _color_white. Like the other Modern methods, it needs
    /// at least two materials on the body renderer, or the first write throws before anything is
    /// assigned back.
    /// </summary>
    public void Color_White_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_white;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;
        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_white;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }
    #endregion
}
