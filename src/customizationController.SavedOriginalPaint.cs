/*
 * Recolours each vehicle's parts by swapping single material slots on their renderers. Every
 * public method works the same way: it reads a renderer's materials array, replaces one slot with
 * a material set in the Inspector, and assigns the array back. The Color_White_Start methods paint
 * Cabrio and Class white, and the Color_Original_Start methods put each vehicle's own material set
 * back. Each method fetches a fresh array, so no state carries between calls; they can run in any
 * order, and the last call to touch a slot decides its look.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// This part holds no fields of its own and no Awake, Start or Update: it uses the Inspector
/// references declared in customizationController.cs, and changes nothing until one of its public
/// methods is called.
/// </summary>
public partial class customizationController : MonoBehaviour 
{


 
		/// <summary>
		/// Whitens only slot 0 of the Cabrio body; any further slots keep what they had.
		/// </summary>
		public void Color_White_Start_Cabrio()
		{
			// Reading materials returns a copy of the array, so changing an element of it shows
			// nothing on screen yet.
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
			Cabrio_body[0] = _color_white;
            // Assigning the whole array back is the step that applies the change; every part below
            // repeats this fetch, replace and assign sequence.
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
		}

        /// <summary>
        /// Whitens all four Class parts, but the body takes _color_white_SF while header,
        /// nagarniacz and rura take _color_white.
        /// </summary>
        public void Color_White_Start_Class()
        {
            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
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
        }

		/// <summary>
		/// Four Bizon parts get _color_origin_bizon in slot 0, while the roof keeps its slot 0 and
		/// gets _color_white in slot 1.
		/// </summary>
		public void Color_Original_Start_Bizon()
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

			// The roof renderer needs at least two materials; with only one, index 1 throws after
			// the other four parts have already changed.
			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
			Bizon_roof[1] = _color_white; 
			Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
		}
        /// <summary>
        /// The body takes the Ursus origin colour and the roof takes _color_lightyellow_SF, both in
        /// slot 0.
        /// </summary>
        public void Color_Original_Start_Ursus()
        {
            Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
            Ursus_body[0] = _color_origin_ursus;
            Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

            Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
            Ursus_roof[0] = _color_lightyellow_SF;
            Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
        }

        /// <summary>
        /// Sets slot 0 of all six JD parts to the one JD origin material, so they end up sharing a
        /// single colour.
        /// </summary>
        public void Color_Original_Start_JD()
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
        }
        /// <summary>
        /// Body and roof take the CornHarv origin colour, while header and nagarniacz take
        /// CornHarv_gold_rims; the order of the parts matters only for how far a throw gets.
        /// </summary>
        public void Color_Original_Start_CornHarv()
        {
            CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
            CornHarv_body[0] = _color_origin_cornharv;
            CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

            CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
            CornHarv_header[0] = CornHarv_gold_rims;
            CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

            CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            CornHarv_nagarniacz[0] = CornHarv_gold_rims;
            CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

            CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
            CornHarv_roof[0] = _color_origin_cornharv;
            CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
        }
        /// <summary>
        /// Follows the JD pattern: every Backhoe part gets _color_origin_backhoe in slot 0.
        /// </summary>
        public void Color_Original_Start_Backhoe()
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
        }
        /// <summary>
        /// Touches only slot 5, so the Pickup body needs at least six materials; a body [m0..m5]
        /// becomes [m0..m4, Ursus_lightyellow_rims], and slots 0 to 4 stay unchanged.
        /// </summary>
        public void Color_Original_Start_Pickup()
        {
            Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
            Pickup_body[5] = Ursus_lightyellow_rims;
            Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
        }
        /// <summary>
        /// The body colour sits in slot 1 rather than slot 0, and the roof uses slot 0; both take
        /// _color_origin_modern.
        /// </summary>
        public void Color_Original_Start_Modern()
        {
            Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
            Modern_body[1] = _color_origin_modern;
            Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

            Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
            Modern_roof[0] = _color_origin_modern;
            Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
        }
        /// <summary>
        /// Undoes Color_White_Start_Cabrio by writing _color_origin_cabrio into the same slot 0.
        /// </summary>
        public void Color_Original_Start_Cabrio()
        {
            Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
            Cabrio_body[0] = _color_origin_cabrio;
            Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
        }
        /// <summary>
        /// Writes a different material to each Class part, covering every slot that
        /// Color_White_Start_Class whitened: origin for body and header, _color_red for nagarniacz,
        /// _color_origin_class_rura for rura.
        /// </summary>
        public void Color_Original_Start_Class()
        {
            Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
            Class_body[0] = _color_origin_class;
            Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

            Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
            Class_header[0] = _color_origin_class;
            Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

            Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
            Class_nagarniacz[0] = _color_red;
            Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

            Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
            Class_rura[0] = _color_origin_class_rura;
            Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
        }
}
