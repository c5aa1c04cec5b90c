/*
 * Repaints the currently selected vehicle in the customization screen red or yellow. Each public
 * method reads the integer stored under the "selectedCar" PlayerPrefs key and picks one of nine
 * branches for values 0 through 8. For every paintable part of that vehicle, it copies the
 * renderer's material array into a shared field, replaces one slot with the chosen paint material
 * and assigns the array back. Once the parts are painted, each branch calls a vehicle-specific
 * setup method for that colour. A stored value outside 0–8 matches no branch, so nothing changes.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour {

	/// <summary>
	/// Applies red paint to the parts of whichever vehicle "selectedCar" names. The key is read
	/// again in each else-if test, so a stored 8 is looked up nine times before its branch runs.
	/// The tests never overlap, so their order does not change which branch is taken.
	/// </summary>
	public void Color_Red_Custom()
	{
		// Check which car is selected and apply the appropriate color changes
		if(PlayerPrefs.GetInt("selectedCar") == 1)
		{
			// Renderer.materials hands back a copy of the array, so editing this array alone would
			// not change the model. The assignment two lines down is what makes the new paint
			// show. The copy is kept in the Bizon_body field, which is overwritten on every call.
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
			Bizon_body[0] = _color_red;
			// Writing the whole array back replaces every material on the renderer, but the other
			// slots keep the entries read above, so only the chosen slot changes colour.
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

			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
			// Unlike the other Bizon parts, the roof paint goes into slot 1, so this renderer
			// needs at least two materials. With only one, the index throws and the setup call
			// below never runs.
			Bizon_roof[1] = _color_red;
			Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;

			// Runs last in this branch, after all five Bizon parts hold the red material.
			Color_Red_Dodge_Setup();
		}
		else if(PlayerPrefs.GetInt("selectedCar") == 0)
		{
			// Value 0 selects the Ursus parts, which take _color_red_SF rather than _color_red for
			// both body and roof.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
			Ursus_body[0] = _color_red_SF;
			Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
			Ursus_roof[0] = _color_red_SF;
			Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

			Color_Red_Hummer_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 5)
		{
			// Value 5 paints six JD parts, all with _color_red_SF in slot 0.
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

			Color_Red_Shelby_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 3)
		{
			// Value 3 mixes materials: body and roof get _color_red_SF, while header and
			// nagarniacz get plain _color_red. Changing either red material therefore affects only
			// its own group of parts on this vehicle.
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
			CornHarv_body[0] = _color_red_SF;
			CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
			CornHarv_header[0] = _color_red;
			CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			CornHarv_nagarniacz[0] = _color_red;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
			CornHarv_roof[0] = _color_red_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;

			Color_Red_CornHarv_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 4)
		{
			// Value 4 repaints six Backhoe parts, each in slot 0 with _color_red_SF.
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

			Color_Red_Backhoe_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
			// The Pickup's paint sits in slot 5, so its body renderer needs at least six
			// materials. Slots 0–4 are written back unchanged.
			Pickup_body[5] = _color_red;
			Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

			Color_Red_Pickup_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
			// The Modern body paint goes in slot 1, while the roof below uses slot 0.
			Modern_body[1] = _color_red;
			Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
			Modern_roof[0] = _color_red;
			Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;

			Color_Red_Modern_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			// Value 7 repaints only the Cabrio body before its setup call.
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
			Cabrio_body[0] = _color_red;
			Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

			Color_Red_Cabrio_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 8)
		{
			// Value 8 uses _color_red_SF only for the body; header, nagarniacz and rura below use
			// plain _color_red.
			Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
			Class_body[0] = _color_red_SF;
			Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

			Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
			Class_header[0] = _color_red;
			Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			Class_nagarniacz[0] = _color_red;
			Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

			Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
			Class_rura[0] = _color_red;
			Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

			Color_Red_Class_Setup();
		}
	}


	/// <summary>
	/// Yellow counterpart of Color_Red_Custom, with the yellow materials and yellow setup calls
	/// swapped in. It uses the same branch values, parts and slots, including slot 1 for the Bizon
	/// roof and Modern body and slot 5 for the Pickup body. It also keeps the same split between
	/// plain and _SF materials. A change to one method's part list has to be mirrored here, or the
	/// two colours will repaint different parts.
	/// </summary>
	public void Color_Yellow_Custom()
	{
		// Check which car is selected and apply the appropriate color changes
		if(PlayerPrefs.GetInt("selectedCar") == 1)
		{
			// As in the red path, the array is fetched, one entry is replaced and the array is
			// assigned back, since editing the fetched copy alone would leave the renderer
			// unchanged.
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
			Bizon_body[0] = _color_yellow;
			Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

			Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
			Bizon_rura[0] = _color_yellow;
			Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

			Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
			Bizon_header[0] = _color_yellow;
			Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

			Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			Bizon_nagarniacz[0] = _color_yellow;
			Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
			Bizon_roof[1] = _color_yellow;
			Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;

			// Runs only after all five Bizon parts hold the yellow material. The setup call is the
			// last step of each branch.
			Color_Yellow_Dodge_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 0)
		{
			// Ursus takes _color_yellow_SF for both body and roof.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
			Ursus_body[0] = _color_yellow_SF;
			Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
			Ursus_roof[0] = _color_yellow_SF;
			Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;

			Color_Yellow_Hummer_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 5)
		{
			JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
			JD_body[0] = _color_yellow_SF;
			JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

			JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
			JD_roof[0] = _color_yellow_SF;
			JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

			JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
			JD_bl_tyl[0] = _color_yellow_SF;
			JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

			JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
			JD_bp_tyl[0] = _color_yellow_SF;
			JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

			JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
			JD_zderzak[0] = _color_yellow_SF;
			JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

			JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
			JD_sygnal[0] = _color_yellow_SF;
			JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;

			Color_Yellow_Shelby_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 3)
		{
			// The split matches the red path: body and roof get _color_yellow_SF, while header and
			// nagarniacz get plain _color_yellow.
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
			CornHarv_body[0] = _color_yellow_SF;
			CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
			CornHarv_header[0] = _color_yellow;
			CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			CornHarv_nagarniacz[0] = _color_yellow;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
			CornHarv_roof[0] = _color_yellow_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;

			Color_Yellow_CornHarv_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 4)
		{
			Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
			Backhoe_body[0] = _color_yellow_SF;
			Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

			Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
			Backhoe_roof[0] = _color_yellow_SF;
			Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

			Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
			Backhoe_digger[0] = _color_yellow_SF;
			Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

			Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
			Backhoe_nadkola[0] = _color_yellow_SF;
			Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

			Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
			Backhoe_zderzak[0] = _color_yellow_SF;
			Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

			Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
			Backhoe_sygnal[0] = _color_yellow_SF;
			Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;

			Color_Yellow_Backhoe_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			// Slot 5 again, matching the red Pickup branch, so the same six-material minimum
			// applies.
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
			Pickup_body[5] = _color_yellow;
			Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;

			Color_Yellow_Pickup_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
			Modern_body[1] = _color_yellow;
			Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
			Modern_roof[0] = _color_yellow;
			Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;

			Color_Yellow_Modern_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
			Cabrio_body[0] = _color_yellow;
			Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;

			Color_Yellow_Cabrio_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 8)
		{
			// Only the Class body uses the _SF yellow; the other three parts use _color_yellow.
			Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
			Class_body[0] = _color_yellow_SF;
			Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

			Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
			Class_header[0] = _color_yellow;
			Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			Class_nagarniacz[0] = _color_yellow;
			Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

			Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
			Class_rura[0] = _color_yellow;
			Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;

			// This is the last branch. Any selectedCar value above 8 or below 0 falls through both
			// methods without touching a renderer or calling a setup.
			Color_Yellow_Class_Setup();
		}
	}
}
