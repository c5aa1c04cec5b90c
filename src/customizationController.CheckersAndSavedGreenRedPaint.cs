/*
 * Restores each vehicle's saved paint and holds the green and red painters for every model. Each
 * Color_Checker_ method looks for PlayerPrefs keys named Color_<Colour>_<Model> in a fixed order
 * and calls exactly one matching Color_<Colour>_Start_ method, or the model's
 * Color_Original_Start_ method if no key exists. Each painter reads a renderer's material array
 * into a shared field, replaces one slot with a colour material and assigns the array back. The
 * same fields are overwritten on every call, so they only ever hold the array from the last paint.
 */
using UnityEngine;
using Firebase;
using UnityEngine.UI;
using Firebase.RemoteConfig;

public partial class customizationController : MonoBehaviour
{
    /*
	==========================================================================
	================================= HUMMER =================================
	==========================================================================
	*/
    public void Color_Checker_Hummer()
    {
        // Only the presence of a key is tested, never its value, and the first key found in the
        // order Green, Red, Yellow, Pink, Dark, DarkBlue, LightBlue, White wins. If both
        // Color_Red_Hummer and Color_White_Hummer exist, red is applied and white is ignored. Any
        // code that saves a new colour must delete the other colour keys for this model, or an
        // earlier key in this chain will mask it.
        if (PlayerPrefs.HasKey("Color_Green_Hummer"))
            Color_Green_Start_Hummer();
        else if (PlayerPrefs.HasKey("Color_Red_Hummer"))
            Color_Red_Start_Hummer();
        else if (PlayerPrefs.HasKey("Color_Yellow_Hummer"))
            Color_Yellow_Start_Hummer();
        else if (PlayerPrefs.HasKey("Color_Pink_Hummer"))
            Color_Pink_Start_Hummer();
        else if (PlayerPrefs.HasKey("Color_Dark_Hummer"))
            Color_Dark_Start_Hummer();
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Hummer"))
            Color_DarkBlue_Start_Hummer();
        else if (PlayerPrefs.HasKey("Color_LightBlue_Hummer"))
            Color_LightBlue_Start_Hummer();
        else if (PlayerPrefs.HasKey("Color_White_Hummer"))
            Color_White_Start_Hummer();
        else
        {
            // With no colour key for this model, the fallback is Color_Original_Start_Ursus. The
            // Hummer painters in this class also recolour the Ursus_ renderers.
            Color_Original_Start_Ursus();
        }
    }

    /*
	==========================================================================
	================================= SHELBY =================================
	==========================================================================
	*/
    public void Color_Checker_Shelby()
    {
        // This chain uses the same priority order and the same presence-only test as the Hummer
        // chain. Shelby keys lead to painters that recolour the JD_ renderers.
        if (PlayerPrefs.HasKey("Color_Green_Shelby"))
            Color_Green_Start_Shelby();
        else if (PlayerPrefs.HasKey("Color_Red_Shelby"))
            Color_Red_Start_Shelby();
        else if (PlayerPrefs.HasKey("Color_Yellow_Shelby"))
            Color_Yellow_Start_Shelby();
        else if (PlayerPrefs.HasKey("Color_Pink_Shelby"))
            Color_Pink_Start_Shelby();
        else if (PlayerPrefs.HasKey("Color_Dark_Shelby"))
            Color_Dark_Start_Shelby();
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Shelby"))
            Color_DarkBlue_Start_Shelby();
        else if (PlayerPrefs.HasKey("Color_LightBlue_Shelby"))
            Color_LightBlue_Start_Shelby();
        else if (PlayerPrefs.HasKey("Color_White_Shelby"))
            Color_White_Start_Shelby();
        else
        {
            // With no saved Shelby colour, Color_Original_Start_JD is called.
            Color_Original_Start_JD();
        }
    }

    /*
	==========================================================================
	============================== CORN HARV =================================
	==========================================================================
	*/
    public void Color_Checker_CornHarv()
    {
        // These are the CornHarv keys, in the same fixed order. Only the first key present is
        // honoured.
        if (PlayerPrefs.HasKey("Color_Green_CornHarv"))
            Color_Green_Start_CornHarv();
        else if (PlayerPrefs.HasKey("Color_Red_CornHarv"))
            Color_Red_Start_CornHarv();
        else if (PlayerPrefs.HasKey("Color_Yellow_CornHarv"))
            Color_Yellow_Start_CornHarv();
        else if (PlayerPrefs.HasKey("Color_Pink_CornHarv"))
            Color_Pink_Start_CornHarv();
        else if (PlayerPrefs.HasKey("Color_Dark_CornHarv"))
            Color_Dark_Start_CornHarv();
        else if (PlayerPrefs.HasKey("Color_DarkBlue_CornHarv"))
            Color_DarkBlue_Start_CornHarv();
        else if (PlayerPrefs.HasKey("Color_LightBlue_CornHarv"))
            Color_LightBlue_Start_CornHarv();
        else if (PlayerPrefs.HasKey("Color_White_CornHarv"))
            Color_White_Start_CornHarv();
        else
        {
            // This is the CornHarv default path, taken when none of the eight colour keys exist.
            Color_Original_Start_CornHarv();
        }
    }

    /*
	==========================================================================
	=============================== BACKHOE ==================================
	==========================================================================
	*/
    public void Color_Checker_Backhoe()
    {
        // These are the Backhoe keys, checked in the same Green-to-White order. A stale earlier
        // key still outranks a newer later one.
        if (PlayerPrefs.HasKey("Color_Green_Backhoe"))
            Color_Green_Start_Backhoe();
        else if (PlayerPrefs.HasKey("Color_Red_Backhoe"))
            Color_Red_Start_Backhoe();
        else if (PlayerPrefs.HasKey("Color_Yellow_Backhoe"))
            Color_Yellow_Start_Backhoe();
        else if (PlayerPrefs.HasKey("Color_Pink_Backhoe"))
            Color_Pink_Start_Backhoe();
        else if (PlayerPrefs.HasKey("Color_Dark_Backhoe"))
            Color_Dark_Start_Backhoe();
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Backhoe"))
            Color_DarkBlue_Start_Backhoe();
        else if (PlayerPrefs.HasKey("Color_LightBlue_Backhoe"))
            Color_LightBlue_Start_Backhoe();
        else if (PlayerPrefs.HasKey("Color_White_Backhoe"))
            Color_White_Start_Backhoe();
        else
        {
            // With no Backhoe colour key, Color_Original_Start_Backhoe is called.
            Color_Original_Start_Backhoe();
        }
    }

    /*
	==========================================================================
	================================= PICKUP =================================
	==========================================================================
	*/
    public void Color_Checker_Pickup()
    {
        // These are the Pickup keys. The matching painters change only one material slot on a
        // single renderer.
        if (PlayerPrefs.HasKey("Color_Green_Pickup"))
            Color_Green_Start_Pickup();
        else if (PlayerPrefs.HasKey("Color_Red_Pickup"))
            Color_Red_Start_Pickup();
        else if (PlayerPrefs.HasKey("Color_Yellow_Pickup"))
            Color_Yellow_Start_Pickup();
        else if (PlayerPrefs.HasKey("Color_Pink_Pickup"))
            Color_Pink_Start_Pickup();
        else if (PlayerPrefs.HasKey("Color_Dark_Pickup"))
            Color_Dark_Start_Pickup();
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Pickup"))
            Color_DarkBlue_Start_Pickup();
        else if (PlayerPrefs.HasKey("Color_LightBlue_Pickup"))
            Color_LightBlue_Start_Pickup();
        else if (PlayerPrefs.HasKey("Color_White_Pickup"))
            Color_White_Start_Pickup();
        else
        {
            // This is the Pickup fallback when no colour key is stored.
            Color_Original_Start_Pickup();
        }
    }

    /*
	==========================================================================
	================================= MODERN =================================
	==========================================================================
	*/
    public void Color_Checker_Modern()
    {
        // These are the Modern keys, with the same priority order as every other chain in this
        // class.
        if (PlayerPrefs.HasKey("Color_Green_Modern"))
            Color_Green_Start_Modern();
        else if (PlayerPrefs.HasKey("Color_Red_Modern"))
            Color_Red_Start_Modern();
        else if (PlayerPrefs.HasKey("Color_Yellow_Modern"))
            Color_Yellow_Start_Modern();
        else if (PlayerPrefs.HasKey("Color_Pink_Modern"))
            Color_Pink_Start_Modern();
        else if (PlayerPrefs.HasKey("Color_Dark_Modern"))
            Color_Dark_Start_Modern();
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Modern"))
            Color_DarkBlue_Start_Modern();
        else if (PlayerPrefs.HasKey("Color_LightBlue_Modern"))
            Color_LightBlue_Start_Modern();
        else if (PlayerPrefs.HasKey("Color_White_Modern"))
            Color_White_Start_Modern();
        else
        {
            // This is the Modern fallback when nothing is saved.
            Color_Original_Start_Modern();
        }
    }

    /*
	==========================================================================
	================================= CABRIO =================================
	==========================================================================
	*/
    public void Color_Checker_Cabrio()
    {
        // These are the Cabrio keys. Exactly one branch runs per call.
        if (PlayerPrefs.HasKey("Color_Green_Cabrio"))
            Color_Green_Start_Cabrio();
        else if (PlayerPrefs.HasKey("Color_Red_Cabrio"))
            Color_Red_Start_Cabrio();
        else if (PlayerPrefs.HasKey("Color_Yellow_Cabrio"))
            Color_Yellow_Start_Cabrio();
        else if (PlayerPrefs.HasKey("Color_Pink_Cabrio"))
            Color_Pink_Start_Cabrio();
        else if (PlayerPrefs.HasKey("Color_Dark_Cabrio"))
            Color_Dark_Start_Cabrio();
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Cabrio"))
            Color_DarkBlue_Start_Cabrio();
        else if (PlayerPrefs.HasKey("Color_LightBlue_Cabrio"))
            Color_LightBlue_Start_Cabrio();
        else if (PlayerPrefs.HasKey("Color_White_Cabrio"))
            Color_White_Start_Cabrio();
        else
        {
            // This is the Cabrio fallback when no colour key is present.
            Color_Original_Start_Cabrio();
        }
    }

    /*
	==========================================================================
	================================= CLASS ==================================
	==========================================================================
	*/
    public void Color_Checker_Class()
    {
        // These are the Class keys, with the same presence-only test.
        if (PlayerPrefs.HasKey("Color_Green_Class"))
            Color_Green_Start_Class();
        else if (PlayerPrefs.HasKey("Color_Red_Class"))
            Color_Red_Start_Class();
        else if (PlayerPrefs.HasKey("Color_Yellow_Class"))
            Color_Yellow_Start_Class();
        else if (PlayerPrefs.HasKey("Color_Pink_Class"))
            Color_Pink_Start_Class();
        else if (PlayerPrefs.HasKey("Color_Dark_Class"))
            Color_Dark_Start_Class();
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Class"))
            Color_DarkBlue_Start_Class();
        else if (PlayerPrefs.HasKey("Color_LightBlue_Class"))
            Color_LightBlue_Start_Class();
        else if (PlayerPrefs.HasKey("Color_White_Class"))
            Color_White_Start_Class();
        else
        {
            // This is the Class fallback when no colour key exists.
            Color_Original_Start_Class();
        }
    }

    /// <summary>
    /// The Bizon renderers are painted with the plain _color_green material across five parts. No
    /// Color_Checker_ method here calls this painter, so it runs only when invoked directly.
    /// </summary>
    public void Color_Green_Start_Dodge()
    {
        // Unity's Renderer.materials getter hands back an array rather than a live view. Changing
        // an element therefore has no visible effect until the whole array is assigned back.
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[0] = _color_green;
        // This assignment is what pushes the edited slot to the renderer. Without it, the colour
        // change is lost.
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[0] = _color_green;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[0] = _color_green;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[0] = _color_green;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

        // On the roof, slot 1 is replaced rather than slot 0. The roof renderer needs at least two
        // materials, or the indexer throws IndexOutOfRangeException.
        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_green;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// Both Ursus renderers get the _color_green_SF material in slot 0. All other slots keep
    /// whatever they held before.
    /// </summary>
    public void Color_Green_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_green_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_green_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
    }

    /// <summary>
    /// Six JD renderers are recoloured, all in slot 0 and all with _color_green_SF. If any of the
    /// six renderer fields is unassigned, GetComponent fails on that part and the later parts stay
    /// unpainted.
    /// </summary>
    public void Color_Green_Start_Shelby()
    {
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = _color_green_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = _color_green_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[0] = _color_green_SF;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[0] = _color_green_SF;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[0] = _color_green_SF;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[0] = _color_green_SF;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
    }

    /// <summary>
    /// This painter mixes two materials. The body and roof get _color_green_SF, while the header
    /// and nagarniacz get the plain _color_green.
    /// </summary>
    public void Color_Green_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_green_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

        // The header uses _color_green, not the _SF variant used on the body two lines above.
        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_green;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_green;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_green_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
    }

    /// <summary>
    /// Six Backhoe parts are painted, every one in slot 0 with _color_green_SF.
    /// </summary>
    public void Color_Green_Start_Backhoe()
    {
        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[0] = _color_green_SF;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[0] = _color_green_SF;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[0] = _color_green_SF;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[0] = _color_green_SF;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[0] = _color_green_SF;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[0] = _color_green_SF;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
    }

    /// <summary>
    /// Only one renderer is touched here.
    /// </summary>
    public void Color_Green_Start_Pickup()
    {
        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        // The colour goes into slot 5, so Pickup_body_Renderer must carry at least six materials.
        // Slots 0 to 4 are left unchanged.
        Pickup_body[5] = _color_green;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
    }

    /// <summary>
    /// The body is painted in slot 1 and the roof in slot 0, both with plain _color_green.
    /// </summary>
    public void Color_Green_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        // Slot 1 of the body array is replaced, so that renderer needs two or more materials.
        Modern_body[1] = _color_green;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_green;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }

    /// <summary>
    /// A single renderer gets plain _color_green in slot 0.
    /// </summary>
    public void Color_Green_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_green;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
    }

    /// <summary>
    /// The body gets _color_green_SF, while the header, nagarniacz and rura get plain _color_green.
    /// This follows the same split as the CornHarv painter.
    /// </summary>
    public void Color_Green_Start_Class()
    {
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[0] = _color_green_SF;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = _color_green;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[0] = _color_green;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = _color_green;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
    }

    /// <summary>
    /// The Bizon parts and slots are the same as in the green Dodge painter, with _color_red
    /// swapped in. Calling one painter after the other simply overwrites the same slots, so the
    /// last call wins. No checker here reaches this method.
    /// </summary>
    public void Color_Red_Start_Dodge()
    {
        // The array is read fresh on each call, so any earlier colour is replaced rather than
        // layered.
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[0] = _color_red;
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[0] = _color_red;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[0] = _color_red;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[0] = _color_red;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

        // On the roof, slot 1 is replaced, matching the green variant.
        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        Bizon_roof[1] = _color_red;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
    }

    /// <summary>
    /// This mirrors Color_Green_Start_Hummer, with _color_red_SF in slot 0 of both Ursus renderers.
    /// </summary>
    public void Color_Red_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[0] = _color_red_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[0] = _color_red_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
    }

    /// <summary>
    /// The six JD parts are all set to _color_red_SF in slot 0. The part list must stay in step
    /// with the green Shelby painter, or switching colours would leave a part in the old colour.
    /// </summary>
    public void Color_Red_Start_Shelby()
    {
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = _color_red_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = _color_red_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[0] = _color_red_SF;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[0] = _color_red_SF;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[0] = _color_red_SF;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[0] = _color_red_SF;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
    }

    /// <summary>
    /// The body and roof take _color_red_SF, while the header and nagarniacz take plain _color_red.
    /// This is the same split as the green CornHarv painter.
    /// </summary>
    public void Color_Red_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[0] = _color_red_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

        // The header keeps the plain variant, as in the green version.
        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[0] = _color_red;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[0] = _color_red;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[0] = _color_red_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
    }

    /// <summary>
    /// All six Backhoe parts get _color_red_SF in slot 0, matching the green Backhoe list part for
    /// part.
    /// </summary>
    public void Color_Red_Start_Backhoe()
    {
        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[0] = _color_red_SF;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[0] = _color_red_SF;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[0] = _color_red_SF;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[0] = _color_red_SF;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[0] = _color_red_SF;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[0] = _color_red_SF;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
    }

    /// <summary>
    /// Only slot 5 of the single Pickup renderer changes.
    /// </summary>
    public void Color_Red_Start_Pickup()
    {
        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        // The index must match the one used by Color_Green_Start_Pickup. Otherwise a later colour
        // would land in a different slot and leave the earlier one visible.
        Pickup_body[5] = _color_red;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
    }

    /// <summary>
    /// The body goes in slot 1 and the roof in slot 0, both with plain _color_red, as in the green
    /// Modern painter.
    /// </summary>
    public void Color_Red_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[1] = _color_red;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[0] = _color_red;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
    }

    /// <summary>
    /// Slot 0 of the one Cabrio renderer is set to _color_red.
    /// </summary>
    public void Color_Red_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[0] = _color_red;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
    }

    /// <summary>
    /// The body takes _color_red_SF, while the header, nagarniacz and rura take plain _color_red.
    /// </summary>
    public void Color_Red_Start_Class()
    {
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[0] = _color_red_SF;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = _color_red;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[0] = _color_red;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

        // The rura part is the last painted. If an earlier renderer field is missing, the call
        // stops before reaching it.
        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = _color_red;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
    }
}
