/*
 * Repaints the parts of whichever vehicle the integer preference "selectedCar" names, then records
 * the chosen paint as PlayerPrefs keys. Color_White_Custom and Color_Original_Custom branch on
 * that integer, replace one material slot on each part's Renderer, and finish by calling a
 * per-vehicle Setup method. The Setup methods here form key groups: each writes its own key and
 * deletes every sibling key of its group, so after one runs, only its key of that group is left.
 * The renderer and material-array fields are shared instance state of the partial class, and these
 * methods overwrite them on every call.
 */
using UnityEngine;
using Firebase.Analytics;
public partial class customizationController : MonoBehaviour
{
    /// <summary>
    /// Paints the selected vehicle white. For each part it reads the Renderer's materials array,
    /// replaces one slot and assigns the array back. The getter hands out a copy, so changing the
    /// array without the final assignment would leave the mesh unchanged. The matching Setup method
    /// runs only after every part of the branch is repainted, so an exception from a missing
    /// renderer leaves the stored preference as it was.
    /// </summary>
    public void Color_White_Custom()
    {
        // PlayerPrefs.GetInt returns 0 when "selectedCar" was never saved, so a fresh install
        // lands in the car-0 branch. A value outside 0 to 8 matches no branch, changes no material
        // and calls no Setup method. Each else-if reads the key again instead of reading it once.
        if (PlayerPrefs.GetInt("selectedCar") == 1)
        {
            // Bizon_body is replaced by a fresh copy on every call, so it matches the renderer
            // only between this read and the write-back below.
            Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
            // Most parts paint slot 0. A renderer with no materials would make this indexer throw
            // IndexOutOfRangeException.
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
            // The roof paints slot 1 rather than 0, so its renderer must hold at least two
            // materials; slot 0 keeps whatever it had.
            Bizon_roof[1] = _color_white;
            Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
            // Car 1 records its choice in the Dodge key group: it sets Color_White_Dodge to
            // "colorwhite0" and clears the other eight keys of that group.
            Color_White_Dodge_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 0)
        {
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            // Car 0 uses _color_white_SF instead of _color_white on both parts. Other branches mix
            // the two white materials part by part, so copy a branch's materials exactly when
            // adding a part.
            Ursus_body[0] = _color_white_SF;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            Ursus_roof[0] = _color_white_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
            // Car 0 records its choice in the Hummer key group, not in a group named after its own
            // fields.
            Color_White_Hummer_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 5)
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
            // Car 5 records its choice through the Shelby Setup method.
            Color_White_Shelby_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3)
        {
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            CornHarv_body[0] = _color_white_SF;
            CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

            CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
            // Car 3 splits the whites. Body and roof get _color_white_SF, while header and
            // nagarniacz get _color_white. Color_Original_Custom also gives these two parts a
            // different material from the body.
            CornHarv_header[0] = _color_white;
            CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

            CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            CornHarv_nagarniacz[0] = _color_white;
            CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

            CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
            CornHarv_roof[0] = _color_white_SF;
            CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
            Color_White_CornHarv_Setup();
        }

        else if (PlayerPrefs.GetInt("selectedCar") == 4)
        {
            // Car 4 repaints six parts, all in slot 0 and all with _color_white_SF.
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
            Color_White_Backhoe_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 2)
        {
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            // Car 2 has a single renderer and paints slot 5, so that renderer must carry at least
            // six materials. Slots 0 to 4 stay as they were, and Color_Original_Custom restores
            // the same slot.
            Pickup_body[5] = _color_white;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
            Color_White_Pickup_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6)
        {
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            // Car 6 paints slot 1 of the body but slot 0 of the roof, so the two renderers need
            // different minimum material counts.
            Modern_body[1] = _color_white;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_white;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
            Color_White_Modern_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7)
        {
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            // Car 7 changes one slot on one part only.
            Cabrio_body[0] = _color_white;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
            Color_White_Cabrio_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8)
        {
            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            // Car 8 gives the body _color_white_SF, while header, nagarniacz and rura get
            // _color_white.
            Class_body[0] = _color_white_SF;
            Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

            Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
            Class_header[0] = _color_white;
            Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

            Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Class_nagarniacz[0] = _color_white;
            Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

            Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
            Class_rura[0] = _color_white;
            Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
            Color_White_Class_Setup();
        }
    }
    /// <summary>
    /// Restores each vehicle's default look with the same branch order, parts and slots as
    /// Color_White_Custom. The two methods must stay in step: a part or slot that one paints and
    /// the other does not reset would keep the white material. A default is not always one material
    /// per vehicle, since several branches mix the vehicle colour with rim or accent materials.
    /// </summary>
    public void Color_Original_Custom()
    {
        if (PlayerPrefs.GetInt("selectedCar") == 1)
        {
            Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
            Bizon_body[0] = _color_origin_bizon;
            Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

            Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
            Bizon_rura[0] = _color_origin_bizon;
            Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

            Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
            Bizon_header[0] = _color_origin_bizon;
            Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

            Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Bizon_nagarniacz[0] = _color_origin_bizon;
            Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

            Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
            // The roof gets _color_white here as well, so on car 1 this slot looks the same after
            // white and after original paint.
            Bizon_roof[1] = _color_white;
            Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
            // Clears the same Dodge group that Color_White_Dodge_Setup uses. Switching car 1
            // between white and original therefore leaves only the key of the latest choice.
            Color_Original_Bizon_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 0)
        {
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            Ursus_body[0] = _color_origin_ursus;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            // The Ursus roof takes _color_lightyellow_SF, not _color_origin_ursus, so body and
            // roof end up different.
            Ursus_roof[0] = _color_lightyellow_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
            Color_Original_Ursus_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 5)
        {
            JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
            JD_body[0] = _color_origin_jd;
            JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

            JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
            JD_roof[0] = _color_origin_jd;
            JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

            JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bl_tyl[0] = _color_origin_jd;
            JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

            JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
            JD_bp_tyl[0] = _color_origin_jd;
            JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

            JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
            JD_zderzak[0] = _color_origin_jd;
            JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

            JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
            JD_sygnal[0] = _color_origin_jd;
            JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
            Color_Original_JD_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 3)
        {
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            CornHarv_body[0] = _color_origin_cornharv;
            CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

            CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
            // Header and nagarniacz take CornHarv_gold_rims instead of the vehicle colour; the
            // same material goes to both.
            CornHarv_header[0] = CornHarv_gold_rims;
            CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

            CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            CornHarv_nagarniacz[0] = CornHarv_gold_rims;
            CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

            CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
            CornHarv_roof[0] = _color_origin_cornharv;
            CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
            Color_Original_CornHarv_Setup();
        }

        else if (PlayerPrefs.GetInt("selectedCar") == 4)
        {
            Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
            Backhoe_body[0] = _color_origin_backhoe;
            Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

            Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
            Backhoe_roof[0] = _color_origin_backhoe;
            Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

            Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
            Backhoe_digger[0] = _color_origin_backhoe;
            Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

            Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
            Backhoe_nadkola[0] = _color_origin_backhoe;
            Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

            Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
            Backhoe_zderzak[0] = _color_origin_backhoe;
            Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

            Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
            Backhoe_sygnal[0] = _color_origin_backhoe;
            Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
            Color_Original_Backhoe_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 2)
        {
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            // Slot 5 gets Ursus_lightyellow_rims, a field whose name refers to another vehicle; it
            // is used as it stands.
            Pickup_body[5] = Ursus_lightyellow_rims;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
            Color_Original_Pickup_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 6)
        {
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            Modern_body[1] = _color_origin_modern;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_origin_modern;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
            Color_Original_Modern_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 7)
        {
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            Cabrio_body[0] = _color_origin_cabrio;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
            Color_Original_Cabrio_Setup();
        }
        else if (PlayerPrefs.GetInt("selectedCar") == 8)
        {
            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            Class_body[0] = _color_origin_class;
            Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

            Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
            Class_header[0] = _color_origin_class;
            Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

            Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            // Nagarniacz gets _color_red and rura gets _color_origin_class_rura. Car 8's original
            // look therefore uses three materials across its four parts.
            Class_nagarniacz[0] = _color_red;
            Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

            Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
            Class_rura[0] = _color_origin_class_rura;
            Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
            Color_Original_Class_Setup();
        }
    }
    /// <summary>
    /// Each Dodge Setup method stores one key with a fixed marker string and deletes the other
    /// eight keys of the group: seven colours plus Color_Original_Bizon. No method here reads the
    /// stored value back. None of them calls PlayerPrefs.Save, so the change reaches disk when
    /// Unity next saves preferences, for example on a normal quit.
    /// </summary>
    public void Color_Green_Dodge_Setup()
    {
        // Marker values in this group end in 0, and the Hummer group's end in 1. The two groups
        // share colour names and differ only in key suffix and marker digit.
        PlayerPrefs.SetString("Color_Green_Dodge", "colorgreen0");
        // Deleting a key that does not exist has no effect, so the clearing works the same
        // whatever colour was chosen before.
        PlayerPrefs.DeleteKey("Color_Red_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge");
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        // Color_Original_Bizon belongs to this group, so picking any Dodge colour also drops a
        // stored original-paint choice.
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Follows the same pattern with Color_Red_Dodge as the kept key. A new colour must be added to
    /// the delete list of every method in the group, or two keys of the group could exist at once.
    /// </summary>
    public void Color_Red_Dodge_Setup()
    {
        PlayerPrefs.SetString("Color_Red_Dodge", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge");
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Keeps Color_Yellow_Dodge with marker "coloryellow0" and clears the other eight.
    /// </summary>
    public void Color_Yellow_Dodge_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Dodge", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge");
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Keeps Color_Pink_Dodge; the delete list still covers all eight siblings, including
    /// Color_Original_Bizon.
    /// </summary>
    public void Color_Pink_Dodge_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Dodge", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Keeps Color_Dark_Dodge. Dark and DarkBlue are separate keys, and each method deletes the
    /// other.
    /// </summary>
    public void Color_Dark_Dodge_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Dodge", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge");
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Keeps Color_DarkBlue_Dodge with marker "colordarkblue0" and clears Color_Dark_Dodge along
    /// with the rest.
    /// </summary>
    public void Color_DarkBlue_Dodge_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Dodge", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge");
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Keeps Color_LightBlue_Dodge and clears the other eight, White and the original-paint key
    /// included.
    /// </summary>
    public void Color_LightBlue_Dodge_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Dodge", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge");
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge");
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Called from the car-1 branch of Color_White_Custom after that branch has swapped all five
    /// materials.
    /// </summary>
    public void Color_White_Dodge_Setup()
    {
        PlayerPrefs.SetString("Color_White_Dodge", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge");
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_Original_Bizon");
    }
    /// <summary>
    /// Called from the car-1 branch of Color_Original_Custom. It keeps Color_Original_Bizon and
    /// deletes all eight Dodge colour keys, White included.
    /// </summary>
    public void Color_Original_Bizon_Setup()
    {
        PlayerPrefs.SetString("Color_Original_Bizon", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_Dodge");
        PlayerPrefs.DeleteKey("Color_Red_Dodge");
        PlayerPrefs.DeleteKey("Color_Yellow_Dodge");
        PlayerPrefs.DeleteKey("Color_Pink_Dodge");
        PlayerPrefs.DeleteKey("Color_Dark_Dodge");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_LightBlue_Dodge");
        PlayerPrefs.DeleteKey("Color_White_Dodge");
    }
    /// <summary>
    /// Starts the Hummer group, which mirrors the Dodge group: keys end in _Hummer, the
    /// original-paint key is Color_Original_Ursus, and the marker digit is 1. The car-0 branch of
    /// Color_White_Custom reaches this group through Color_White_Hummer_Setup.
    /// </summary>
    public void Color_Green_Hummer_Setup()
    {
        PlayerPrefs.SetString("Color_Green_Hummer", "colorgreen1");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        // Clearing Color_Original_Ursus here means that choosing green drops a stored
        // original-paint choice in this group, as happens with Color_Original_Bizon in the Dodge
        // group.
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
}
