/*
 * Repaints the selected vehicle in the customization scene with a pink or a dark material. Each
 * public method reads the integer stored under "selectedCar" in PlayerPrefs and picks the matching
 * vehicle branch. For each listed part it copies the renderer's material array into a shared
 * field, replaces one slot with the chosen material, and assigns the array back. After the
 * renderers are updated, the branch calls that vehicle's setup method for the same color. Both
 * methods use the same part lists, slot indices and material variant choices, so a change to one
 * branch usually needs the matching change in the other.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour {

	/// <summary>
	/// Applies pink to the selected vehicle's parts, then calls that vehicle's pink setup method;
	/// if the stored index is not one of 0 through 8, nothing changes and no setup method runs.
	/// </summary>
	public void Color_Pink_Custom()
	{
		// PlayerPrefs.GetInt returns 0 when "selectedCar" has never been saved, so an unset
		// preference selects the Ursus branch, not this one. Each else-if reads the preference
		// again and gets the same value within one call.
		if (PlayerPrefs.GetInt("selectedCar") == 1)
		{
			// Renderer.materials returns a copy of the array, so changing an element alone does
			// not change what is drawn; the third line of each group writes the array back. The
			// copy is kept in a class field that each call overwrites, so it holds only the last
			// array fetched.
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
			// Only slot 0 is replaced, so any other materials on this part keep their current
			// look.
			Bizon_body[0] = _color_pink;
			Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

			Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
			Bizon_rura[0] = _color_pink;
			Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

			Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
			Bizon_header[0] = _color_pink;
			Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

			Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			Bizon_nagarniacz[0] = _color_pink;
			Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
			// The roof uses slot 1, not 0, so the roof mesh needs at least two materials;
			// otherwise the index throws IndexOutOfRangeException and the setup call below never
			// runs.
			Bizon_roof[1] = _color_pink;
			Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
            // Runs only after all five Bizon renderers have their new arrays; an exception in any
            // earlier group skips it.
            Color_Pink_Dodge_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 0)
		{
			// This branch and the JD, Backhoe, CornHarv and Class branches use the _SF variant of
			// pink on at least some parts, while Bizon, Pickup, Modern and Cabrio use plain
			// _color_pink. Keep each part's variant when editing.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
			Ursus_body[0] = _color_pink_SF;
			Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
			Ursus_roof[0] = _color_pink_SF;
			Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
            Color_Pink_Hummer_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 5)
		{
			// Six parts are painted, each at slot 0 with the _SF variant; the order of the groups
			// does not matter because each touches a separate renderer.
			JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
			JD_body[0] = _color_pink_SF;
			JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

			JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
			JD_roof[0] = _color_pink_SF;
			JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

			JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
			JD_bl_tyl[0] = _color_pink_SF;
			JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

			JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
			JD_bp_tyl[0] = _color_pink_SF;
			JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

			JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
			JD_zderzak[0] = _color_pink_SF;
			JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

			JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
			JD_sygnal[0] = _color_pink_SF;
			JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
            Color_Pink_Shelby_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 3)
		{
			// This branch mixes variants: body and roof take _color_pink_SF, while header and
			// nagarniacz take plain _color_pink.
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
			CornHarv_body[0] = _color_pink_SF;
			CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
			CornHarv_header[0] = _color_pink;
			CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			CornHarv_nagarniacz[0] = _color_pink;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
			CornHarv_roof[0] = _color_pink_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
            Color_Pink_CornHarv_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 4)
		{
			// Backhoe follows the same pattern as JD: six parts, all at slot 0, all with
			// _color_pink_SF.
			Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
			Backhoe_body[0] = _color_pink_SF;
			Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

			Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
			Backhoe_roof[0] = _color_pink_SF;
			Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

			Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
			Backhoe_digger[0] = _color_pink_SF;
			Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

			Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
			Backhoe_nadkola[0] = _color_pink_SF;
			Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

			Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
			Backhoe_zderzak[0] = _color_pink_SF;
			Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

			Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
			Backhoe_sygnal[0] = _color_pink_SF;
			Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
            Color_Pink_Backhoe_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
			// Slot 5 of the single body renderer is replaced, so the body mesh needs at least six
			// materials; slots 0 through 4 are left as they are.
			Pickup_body[5] = _color_pink;
			Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
            Color_Pink_Pickup_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
			// The body uses slot 1 but the roof uses slot 0, so the body renderer needs at least
			// two materials.
			Modern_body[1] = _color_pink;
			Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
			Modern_roof[0] = _color_pink;
			Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
            Color_Pink_Modern_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
			// Only one part is painted here, at slot 0 of the body.
			Cabrio_body[0] = _color_pink;
			Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
            Color_Pink_Cabrio_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 8)
		{
			Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
			// As with CornHarv, the body takes the _SF variant, while header, nagarniacz and rura
			// take plain _color_pink.
			Class_body[0] = _color_pink_SF;
			Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

			Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
			Class_header[0] = _color_pink;
			Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			Class_nagarniacz[0] = _color_pink;
			Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

			Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
			Class_rura[0] = _color_pink;
			Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
            // This is the last branch; any selectedCar value below 0 or above 8 reaches no branch,
            // so nothing is repainted and no setup runs.
            Color_Pink_Class_Setup();
        }
    }

	/// <summary>
	/// Dark counterpart of Color_Pink_Custom. It has the same branches, parts, slot indices and
	/// variant split, uses _color_dark and _color_dark_SF in place of the pink materials, and ends
	/// with the matching Color_Dark_*_Setup call.
	/// </summary>
	public void Color_Dark_Custom()
	{
		// A missing "selectedCar" key reads as 0 here too, which selects the Ursus branch.
		if (PlayerPrefs.GetInt("selectedCar") == 1)
		{
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
			Bizon_body[0] = _color_dark;
			Bizon_body_Renderer.GetComponent<Renderer>().materials = Bizon_body;

			Bizon_rura = Bizon_rura_Renderer.GetComponent<Renderer>().materials;
			Bizon_rura[0] = _color_dark;
			Bizon_rura_Renderer.GetComponent<Renderer>().materials = Bizon_rura;

			Bizon_header = Bizon_header_Renderer.GetComponent<Renderer>().materials;
			Bizon_header[0] = _color_dark;
			Bizon_header_Renderer.GetComponent<Renderer>().materials = Bizon_header;

			Bizon_nagarniacz = Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			Bizon_nagarniacz[0] = _color_dark;
			Bizon_nagarniacz_Renderer.GetComponent<Renderer>().materials = Bizon_nagarniacz;

			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
			// The Bizon roof uses slot 1, as in the pink path. If the two methods used different
			// slots, switching colors would leave the earlier color on the other slot.
			Bizon_roof[1] = _color_dark;
			Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
            Color_Dark_Dodge_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 0)
		{
			// Ursus paints body and roof at slot 0 with the _SF variant, mirroring the pink
			// branch.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
			Ursus_body[0] = _color_dark_SF;
			Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;

			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
			Ursus_roof[0] = _color_dark_SF;
			Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
            Color_Dark_Hummer_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 5)
		{
			JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
			JD_body[0] = _color_dark_SF;
			JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

			JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
			JD_roof[0] = _color_dark_SF;
			JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

			JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
			JD_bl_tyl[0] = _color_dark_SF;
			JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

			JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
			JD_bp_tyl[0] = _color_dark_SF;
			JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;

			JD_zderzak = JD_zderzak_Renderer.GetComponent<Renderer>().materials;
			JD_zderzak[0] = _color_dark_SF;
			JD_zderzak_Renderer.GetComponent<Renderer>().materials = JD_zderzak;

			JD_sygnal = JD_sygnal_Renderer.GetComponent<Renderer>().materials;
			JD_sygnal[0] = _color_dark_SF;
			JD_sygnal_Renderer.GetComponent<Renderer>().materials = JD_sygnal;
            Color_Dark_Shelby_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 3)
		{
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
			// Body and roof take _color_dark_SF; header and nagarniacz below take plain
			// _color_dark.
			CornHarv_body[0] = _color_dark_SF;
			CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;

			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
			CornHarv_header[0] = _color_dark;
			CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;

			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			CornHarv_nagarniacz[0] = _color_dark;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;

			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
			CornHarv_roof[0] = _color_dark_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
            Color_Dark_CornHarv_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 4)
		{
			Backhoe_body = Backhoe_body_Renderer.GetComponent<Renderer>().materials;
			Backhoe_body[0] = _color_dark_SF;
			Backhoe_body_Renderer.GetComponent<Renderer>().materials = Backhoe_body;

			Backhoe_roof = Backhoe_roof_Renderer.GetComponent<Renderer>().materials;
			Backhoe_roof[0] = _color_dark_SF;
			Backhoe_roof_Renderer.GetComponent<Renderer>().materials = Backhoe_roof;

			Backhoe_digger = Backhoe_digger_Renderer.GetComponent<Renderer>().materials;
			Backhoe_digger[0] = _color_dark_SF;
			Backhoe_digger_Renderer.GetComponent<Renderer>().materials = Backhoe_digger;

			Backhoe_nadkola = Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials;
			Backhoe_nadkola[0] = _color_dark_SF;
			Backhoe_nadkola_Renderer.GetComponent<Renderer>().materials = Backhoe_nadkola;

			Backhoe_zderzak = Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials;
			Backhoe_zderzak[0] = _color_dark_SF;
			Backhoe_zderzak_Renderer.GetComponent<Renderer>().materials = Backhoe_zderzak;

			Backhoe_sygnal = Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials;
			Backhoe_sygnal[0] = _color_dark_SF;
			Backhoe_sygnal_Renderer.GetComponent<Renderer>().materials = Backhoe_sygnal;
            Color_Dark_Backhoe_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
			// Slot 5 matches the pink path, so switching colors overwrites the same material
			// rather than leaving colors on different slots.
			Pickup_body[5] = _color_dark;
			Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
            Color_Dark_Pickup_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
			// Body slot 1 and roof slot 0 mirror the pink branch; the body renderer still needs at
			// least two materials.
			Modern_body[1] = _color_dark;
			Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;

			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
			Modern_roof[0] = _color_dark;
			Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
            Color_Dark_Modern_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
			Cabrio_body[0] = _color_dark;
			Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
            Color_Dark_Cabrio_Setup();
        }
		else if (PlayerPrefs.GetInt("selectedCar") == 8)
		{
			Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
			// The body takes the _SF variant, while header, nagarniacz and rura use plain
			// _color_dark.
			Class_body[0] = _color_dark_SF;
			Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

			Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
			Class_header[0] = _color_dark;
			Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

			Class_nagarniacz = Class_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			Class_nagarniacz[0] = _color_dark;
			Class_nagarniacz_Renderer.GetComponent<Renderer>().materials = Class_nagarniacz;

			Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
			Class_rura[0] = _color_dark;
			Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
            // Setup runs only after all four Class renderers have been reassigned; an exception in
            // any earlier group skips it.
            Color_Dark_Class_Setup();
        }
    }
}
