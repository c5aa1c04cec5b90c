/*
 * Repaints a vehicle's parts with one of several material fields: yellow, pink or dark, each in a
 * plain and an _SF variant. Each method targets a fixed set of part renderers. For each part it
 * reads the renderer's material array, replaces one slot and assigns the array back, because
 * Renderer.materials hands out a copy that changes nothing until it is reassigned. The shared
 * array fields only hold the most recently fetched copy and are overwritten on every call. The
 * methods take no arguments and can run in any order; a later call simply overwrites the slot an
 * earlier one set.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class customizationController : MonoBehaviour {

    /// <summary>
    /// Paints the five Bizon renderers with _color_yellow. Four of them use slot 0 and the roof
    /// uses slot 1. If a GameObject has no Renderer, GetComponent returns null and the method
    /// throws partway through. The same happens if an index is past the end of an array. In either
    /// case the parts handled before the failure keep their new material.
    /// </summary>
    public void Color_Yellow_Start_Dodge()
    {
        // Reading materials returns a copy of the renderer's array and gives this renderer its own
        // material instances. Editing the copy alone has no visible effect, so the array must be
        // assigned back after the slot is replaced.
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[ 0] = _color_yellow;
        // Assigning the whole array is what makes the replacement visible. Dropping this step
        // would leave the body unchanged even though the shared field holds the edited array.
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[ 0] = _color_yellow;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[ 0] = _color_yellow;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[ 0] = _color_yellow;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        // The roof uses slot 1, not 0. For example, a roof array [a, b] becomes [a, yellow], so
        // slot 0 keeps its own material.
        Bizon_roof[1] = _color_yellow;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;


        
    }

    /// <summary>
    /// Despite the method name, this method repaints the Ursus body and roof renderers. Both use
    /// slot 0 and the _SF yellow variant, not the plain one.
    /// </summary>
    public void Color_Yellow_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[ 0] = _color_yellow_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[ 0] = _color_yellow_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;


        
    }
    /// <summary>
    /// Repaints the six JD renderers, all at slot 0 and all with the _SF variant. The method throws
    /// if any renderer has an empty material array.
    /// </summary>
    public void Color_Yellow_Start_Shelby()
    {
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[ 0] = _color_yellow_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[ 0] = _color_yellow_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[ 0] = _color_yellow_SF;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[ 0] = _color_yellow_SF;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[ 0] = _color_yellow_SF;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[ 0] = _color_yellow_SF;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;


        
    }

    /// <summary>
    /// This vehicle mixes variants. The body and roof take _color_yellow_SF, while the header and
    /// nagarniacz take plain _color_yellow. A new colour method for these parts needs the same
    /// split to match this one.
    /// </summary>
    public void Color_Yellow_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[ 0] = _color_yellow_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        // The header uses the plain variant, unlike the body just above.
        CornHarv_header[ 0] = _color_yellow;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[ 0] = _color_yellow;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[ 0] = _color_yellow_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;


    }

    /// <summary>
    /// Repaints the six Backhoe renderers, all at slot 0 with _color_yellow_SF. The order does not
    /// matter, because each part's array is fetched and written back independently.
    /// </summary>
    public void Color_Yellow_Start_Backhoe()
    {
        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[ 0] = _color_yellow_SF;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[ 0] = _color_yellow_SF;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[ 0] = _color_yellow_SF;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[ 0] = _color_yellow_SF;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[ 0] = _color_yellow_SF;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[ 0] = _color_yellow_SF;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;


        
    }

    /// <summary>
    /// Only one renderer is touched, and the colour goes into slot 5. The body therefore needs at
    /// least six materials. With exactly six (indices 0 to 5) the last one is replaced and the
    /// other five stay as they are.
    /// </summary>
    public void Color_Yellow_Start_Pickup()
    {
        

        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[ 5] = _color_yellow;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
      

        
    }

    /// <summary>
    /// The body colour goes into slot 1 while the roof uses slot 0. Both take the plain yellow
    /// material.
    /// </summary>
    public void Color_Yellow_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[ 1] = _color_yellow;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[ 0] = _color_yellow;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;


        
    }
    /// <summary>
    /// Only the body renderer's slot 0 is repainted, with the plain yellow material.
    /// </summary>
    public void Color_Yellow_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[ 0] = _color_yellow;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

       


        
    }
    /// <summary>
    /// The body takes the _SF variant, while the header, nagarniacz and rura take plain
    /// _color_yellow. This is the same split as the CornHarv method above.
    /// </summary>
    public void Color_Yellow_Start_Class()
    {
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[ 0] = _color_yellow_SF;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[ 0] = _color_yellow;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[ 0] = _color_yellow;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[ 0] = _color_yellow;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

       
    }


    /// <summary>
    /// Uses the same renderers and slots as the yellow Dodge method, only with _color_pink. The
    /// slot choices must stay in step across colours. If yellow wrote roof slot 1 and pink wrote
    /// slot 0, running yellow then pink would leave the roof showing both colours.
    /// </summary>
    public void Color_Pink_Start_Dodge()
    {
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[ 0] = _color_pink;
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[ 0] = _color_pink;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[ 0] = _color_pink;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[ 0] = _color_pink;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        // Slot 1 again, matching the yellow and dark roof, so switching colours replaces the
        // earlier one.
        Bizon_roof[1] = _color_pink;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;


        
    }

    /// <summary>
    /// Uses the Ursus renderers with _color_pink_SF, matching the variant used by the yellow and
    /// dark Hummer methods.
    /// </summary>
    public void Color_Pink_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[ 0] = _color_pink_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[ 0] = _color_pink_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;


        
    }
    /// <summary>
    /// The six JD parts all take _color_pink_SF at slot 0, mirroring the yellow version part for
    /// part.
    /// </summary>
    public void Color_Pink_Start_Shelby()
    {
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[ 0] = _color_pink_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[ 0] = _color_pink_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[ 0] = _color_pink_SF;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[ 0] = _color_pink_SF;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[ 0] = _color_pink_SF;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[ 0] = _color_pink_SF;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;


        
    }

    /// <summary>
    /// Keeps the body and roof on the _SF variant and the header and nagarniacz on plain pink.
    /// </summary>
    public void Color_Pink_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[ 0] = _color_pink_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        CornHarv_header[ 0] = _color_pink;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[ 0] = _color_pink;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[ 0] = _color_pink_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;


    }

    /// <summary>
    /// The six Backhoe parts take _color_pink_SF at slot 0, the same layout as the yellow and dark
    /// versions.
    /// </summary>
    public void Color_Pink_Start_Backhoe()
    {
        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[ 0] = _color_pink_SF;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[ 0] = _color_pink_SF;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[ 0] = _color_pink_SF;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[ 0] = _color_pink_SF;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[ 0] = _color_pink_SF;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[ 0] = _color_pink_SF;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;


        
    }

    /// <summary>
    /// Writes plain pink into slot 5 of the single body renderer. This needs at least six
    /// materials, just like the yellow method.
    /// </summary>
    public void Color_Pink_Start_Pickup()
    {
        

        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[ 5] = _color_pink;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
      

        
    }

    /// <summary>
    /// The body is at slot 1 and the roof at slot 0, both plain pink, matching the yellow Modern
    /// layout.
    /// </summary>
    public void Color_Pink_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[ 1] = _color_pink;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[ 0] = _color_pink;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;


        
    }
    /// <summary>
    /// Only the body's slot 0 changes, to plain pink.
    /// </summary>
    public void Color_Pink_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[ 0] = _color_pink;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

       


        
    }
    /// <summary>
    /// The body takes _color_pink_SF, while the header, nagarniacz and rura take plain pink. This
    /// follows the yellow Class method.
    /// </summary>
    public void Color_Pink_Start_Class()
    {
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[ 0] = _color_pink_SF;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[ 0] = _color_pink;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Class_nagarniacz[ 0] = _color_pink;
        Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[ 0] = _color_pink;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

       
    }


    /// <summary>
    /// Dark counterpart of the Dodge methods. The same five Bizon renderers and slots are used with
    /// _color_dark.
    /// </summary>
    public void Color_Dark_Start_Dodge()
    {
        Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
        Bizon_body[ 0] = _color_dark;
        Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

        Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
        Bizon_rura[ 0] = _color_dark;
        Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

        Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
        Bizon_header[ 0] = _color_dark;
        Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

        Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        Bizon_nagarniacz[ 0] = _color_dark;
        Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

        Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
        // The roof stays on slot 1, so a dark roof replaces a yellow or pink one rather than
        // sitting beside it.
        Bizon_roof[1] = _color_dark;
        Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;


        
    }

    /// <summary>
    /// Writes _color_dark_SF into slot 0 of the Ursus body and roof.
    /// </summary>
    public void Color_Dark_Start_Hummer()
    {
        Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
        Ursus_body[ 0] = _color_dark_SF;
        Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

        Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
        Ursus_roof[ 0] = _color_dark_SF;
        Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;


        
    }
    /// <summary>
    /// All six JD parts take _color_dark_SF at slot 0.
    /// </summary>
    public void Color_Dark_Start_Shelby()
    {
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[ 0] = _color_dark_SF;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[ 0] = _color_dark_SF;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[ 0] = _color_dark_SF;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[ 0] = _color_dark_SF;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

        JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
        JD_zderzak[ 0] = _color_dark_SF;
        JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

        JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
        JD_sygnal[ 0] = _color_dark_SF;
        JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;


        
    }

    /// <summary>
    /// The same split applies as in the other colours: the body and roof take _color_dark_SF, and
    /// the header and nagarniacz take plain _color_dark.
    /// </summary>
    public void Color_Dark_Start_CornHarv()
    {
        CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
        CornHarv_body[ 0] = _color_dark_SF;
        CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

        CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
        // The header takes the plain dark material.
        CornHarv_header[ 0] = _color_dark;
        CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

        CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
        CornHarv_nagarniacz[ 0] = _color_dark;
        CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

        CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
        CornHarv_roof[ 0] = _color_dark_SF;
        CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;


    }

    /// <summary>
    /// All six Backhoe parts take _color_dark_SF at slot 0, so any of the three colours fully
    /// replaces the others on these parts.
    /// </summary>
    public void Color_Dark_Start_Backhoe()
    {
        Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
        Backhoe_body[ 0] = _color_dark_SF;
        Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

        Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
        Backhoe_roof[ 0] = _color_dark_SF;
        Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

        Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
        Backhoe_digger[ 0] = _color_dark_SF;
        Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

        Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
        Backhoe_nadkola[ 0] = _color_dark_SF;
        Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

        Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
        Backhoe_zderzak[ 0] = _color_dark_SF;
        Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

        Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
        Backhoe_sygnal[ 0] = _color_dark_SF;
        Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;


        
    }

    /// <summary>
    /// Writes plain dark into slot 5 of the body renderer. This throws if the body has fewer than
    /// six materials.
    /// </summary>
    public void Color_Dark_Start_Pickup()
    {
        

        Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
        Pickup_body[ 5] = _color_dark;
        Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
      

        
    }

    /// <summary>
    /// Slot 1 of the body and slot 0 of the roof take plain _color_dark.
    /// </summary>
    public void Color_Dark_Start_Modern()
    {
        Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
        Modern_body[ 1] = _color_dark;
        Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

        Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
        Modern_roof[ 0] = _color_dark;
        Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;


        
    }
    /// <summary>
    /// Only slot 0 of the body changes, to plain _color_dark, matching the yellow and pink Cabrio
    /// methods.
    /// </summary>
    public void Color_Dark_Start_Cabrio()
    {
        Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
        Cabrio_body[ 0] = _color_dark;
        Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

     


        
    }
}
