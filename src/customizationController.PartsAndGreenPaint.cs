/*
 * Applies cosmetic choices to vehicle models by swapping rim materials on four wheel renderers,
 * showing or hiding roof and header objects, and painting parts green. Each feature has On and Off
 * methods that act at once, plus a Start method that checks a PlayerPrefs key and calls one of
 * them, so a saved choice is restored. Every material change reads a renderer's materials array
 * into a shared field, replaces one slot, and assigns the array back. The green paint method
 * branches on the saved "selectedCar" integer, repaints that vehicle's parts, then calls a setup
 * method for that branch.
 */
using UnityEngine;

public partial class customizationController : MonoBehaviour
{

	#region Pickup

	/// <summary>
	/// Puts Pickup_gold_rims into slot 1 of all four Pickup rim renderers. Pickup_original_rims is
	/// a scratch field reused for each wheel, so after the call it holds the array last written to
	/// the fourth rim, not any untouched set of materials.
	/// </summary>
	public void Pickup_GoldRims_On()
	{
		// The array is copied out, edited and assigned back because Unity's materials getter
		// returns a new array, so changing one element alone would not reach the renderer. Each
		// rim renderer needs at least two material slots, or the index write throws and the
		// remaining rims are left as they were.
		Pickup_original_rims = Pickup_rim1_Renderer.GetComponent<Renderer>().materials;
		Pickup_original_rims[1] = Pickup_gold_rims;
		Pickup_rim1_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
		Pickup_original_rims = Pickup_rim2_Renderer.GetComponent<Renderer>().materials;
		Pickup_original_rims[1] = Pickup_gold_rims;
		Pickup_rim2_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
		Pickup_original_rims = Pickup_rim3_Renderer.GetComponent<Renderer>().materials;
		Pickup_original_rims[1] = Pickup_gold_rims;
		Pickup_rim3_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
		Pickup_original_rims = Pickup_rim4_Renderer.GetComponent<Renderer>().materials;
		Pickup_original_rims[1] = Pickup_gold_rims;
		Pickup_rim4_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
	}

	/// <summary>
	/// Only the presence of the key matters, not its stored value: a key saved as 0 still turns
	/// gold rims on. Pickup_GoldRims_Off runs only when the key is absent, for example after
	/// PlayerPrefs.DeleteKey.
	/// </summary>
	public void Pickup_GoldRims_Start()
	{
		if (PlayerPrefs.HasKey("GoldRims_Pickup_On"))
		{
			Pickup_GoldRims_On();
		}
		else
		{
			Pickup_GoldRims_Off();
		}
	}
	#endregion

	#region Modern

	/// <summary>
	/// Deactivating the roof GameObject also hides its children. Modern_Roof is the object, not the
	/// Modern_roof material array painted further down.
	/// </summary>
	public void Modern_Roof_Off()
	{
		Modern_Roof.SetActive(false);
	}

	public void Modern_Roof_On()
	{
		Modern_Roof.SetActive(true);
	}

	/// <summary>
	/// The flag is inverted compared with the rim keys: the roof shows by default, and the key
	/// "Modern_Roof_Off" being present hides it.
	/// </summary>
	public void Modern_Roof_Start()
	{
		if (PlayerPrefs.HasKey("Modern_Roof_Off"))
		{
			Modern_Roof_Off();
		}
		else
		{
			Modern_Roof_On();
		}
	}

	/// <summary>
	/// Grey goes into the same slot 1 that the gold method writes, so On and Off can be called
	/// repeatedly in any order and the last call decides the look.
	/// </summary>
	public void Modern_GoldRims_Off()
	{
		Modern_original_rims = Modern_rim1_Renderer.GetComponent<Renderer>().materials;
		Modern_original_rims[1] = Modern_grey_rims;
		Modern_rim1_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
		Modern_original_rims = Modern_rim2_Renderer.GetComponent<Renderer>().materials;
		Modern_original_rims[1] = Modern_grey_rims;
		Modern_rim2_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
		Modern_original_rims = Modern_rim3_Renderer.GetComponent<Renderer>().materials;
		Modern_original_rims[1] = Modern_grey_rims;
		Modern_rim3_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
		Modern_original_rims = Modern_rim4_Renderer.GetComponent<Renderer>().materials;
		Modern_original_rims[1] = Modern_grey_rims;
		Modern_rim4_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
	}

	public void Modern_GoldRims_On()
	{
		Modern_original_rims = Modern_rim1_Renderer.GetComponent<Renderer>().materials;
		Modern_original_rims[1] = Modern_gold_rims;
		Modern_rim1_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
		Modern_original_rims = Modern_rim2_Renderer.GetComponent<Renderer>().materials;
		Modern_original_rims[1] = Modern_gold_rims;
		Modern_rim2_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
		Modern_original_rims = Modern_rim3_Renderer.GetComponent<Renderer>().materials;
		Modern_original_rims[1] = Modern_gold_rims;
		Modern_rim3_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
		Modern_original_rims = Modern_rim4_Renderer.GetComponent<Renderer>().materials;
		Modern_original_rims[1] = Modern_gold_rims;
		Modern_rim4_Renderer.GetComponent<Renderer>().materials = Modern_original_rims;
	}

	/// <summary>
	/// Same presence rule as the Pickup rims, using the key "GoldRims_Modern_On".
	/// </summary>
	public void Modern_GoldRims_Start()
	{
		if (PlayerPrefs.HasKey("GoldRims_Modern_On"))
		{
			Modern_GoldRims_On();
		}
		else
		{
			Modern_GoldRims_Off();
		}
	}
	#endregion

	#region Cabrio

	/// <summary>
	/// Cabrio rims use slot 0, unlike the slot 1 used for Pickup, Modern and Class, so a change to
	/// these meshes' material layout must be matched here and in Cabrio_GoldRims_On.
	/// </summary>
	public void Cabrio_GoldRims_Off()
	{
		Cabrio_original_rims = Cabrio_rim1_Renderer.GetComponent<Renderer>().materials;
		Cabrio_original_rims[0] = Cabrio_grey_rims;
		Cabrio_rim1_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
		Cabrio_original_rims = Cabrio_rim2_Renderer.GetComponent<Renderer>().materials;
		Cabrio_original_rims[0] = Cabrio_grey_rims;
		Cabrio_rim2_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
		Cabrio_original_rims = Cabrio_rim3_Renderer.GetComponent<Renderer>().materials;
		Cabrio_original_rims[0] = Cabrio_grey_rims;
		Cabrio_rim3_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
		Cabrio_original_rims = Cabrio_rim4_Renderer.GetComponent<Renderer>().materials;
		Cabrio_original_rims[0] = Cabrio_grey_rims;
		Cabrio_rim4_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
	}

	public void Cabrio_GoldRims_On()
	{
		Cabrio_original_rims = Cabrio_rim1_Renderer.GetComponent<Renderer>().materials;
		Cabrio_original_rims[0] = Cabrio_gold_rims;
		Cabrio_rim1_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
		Cabrio_original_rims = Cabrio_rim2_Renderer.GetComponent<Renderer>().materials;
		Cabrio_original_rims[0] = Cabrio_gold_rims;
		Cabrio_rim2_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
		Cabrio_original_rims = Cabrio_rim3_Renderer.GetComponent<Renderer>().materials;
		Cabrio_original_rims[0] = Cabrio_gold_rims;
		Cabrio_rim3_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
		Cabrio_original_rims = Cabrio_rim4_Renderer.GetComponent<Renderer>().materials;
		Cabrio_original_rims[0] = Cabrio_gold_rims;
		Cabrio_rim4_Renderer.GetComponent<Renderer>().materials = Cabrio_original_rims;
	}

	/// <summary>
	/// Gold when "GoldRims_Cabrio_On" exists, grey otherwise.
	/// </summary>
	public void Cabrio_GoldRims_Start()
	{
		if (PlayerPrefs.HasKey("GoldRims_Cabrio_On"))
		{
			Cabrio_GoldRims_On();
		}
		else
		{
			Cabrio_GoldRims_Off();
		}
	}
	#endregion

	#region Class

	public void Class_Roof_Off()
	{
		Class_Roof.SetActive(false);
	}

	public void Class_Roof_On()
	{
		Class_Roof.SetActive(true);
	}

	/// <summary>
	/// Same inverted pattern as the Modern roof: visible unless "Class_Roof_Off" exists.
	/// </summary>
	public void Class_Roof_Start()
	{
		if (PlayerPrefs.HasKey("Class_Roof_Off"))
		{
			Class_Roof_Off();
		}
		else
		{
			Class_Roof_On();
		}
	}

	/// <summary>
	/// Only the two header toggles check for null, so a scene without a Class header skips them
	/// quietly; the roof toggles have no such check.
	/// </summary>
	public void Class_Header_Off()
	{
		if (Class_Header != null)
		{
			Class_Header.SetActive(false);
		}
	}

	public void Class_Header_On()
	{
		if (Class_Header != null)
		{
			Class_Header.SetActive(true);
		}
	}

	/// <summary>
	/// The header shows by default and hides only when "Class_Header_Off" exists.
	/// </summary>
	public void Class_Header_Start()
	{
		if (PlayerPrefs.HasKey("Class_Header_Off"))
		{
			Class_Header_Off();
		}
		else
		{
			Class_Header_On();
		}
	}

	/// <summary>
	/// Here the off state is Class_darkred_rims in slot 1, not a grey material as for the other
	/// vehicles.
	/// </summary>
	public void Class_BlackRims_Off()
	{
		Class_original_rims = Class_rim1_Renderer.GetComponent<Renderer>().materials;
		Class_original_rims[1] = Class_darkred_rims;
		Class_rim1_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
		Class_original_rims = Class_rim2_Renderer.GetComponent<Renderer>().materials;
		Class_original_rims[1] = Class_darkred_rims;
		Class_rim2_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
		Class_original_rims = Class_rim3_Renderer.GetComponent<Renderer>().materials;
		Class_original_rims[1] = Class_darkred_rims;
		Class_rim3_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
		Class_original_rims = Class_rim4_Renderer.GetComponent<Renderer>().materials;
		Class_original_rims[1] = Class_darkred_rims;
		Class_rim4_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
	}

	/// <summary>
	/// all_black_rims has no vehicle prefix and is written to slot 1 of each Class rim.
	/// </summary>
	public void Class_BlackRims_On()
	{
		Class_original_rims = Class_rim1_Renderer.GetComponent<Renderer>().materials;
		Class_original_rims[1] = all_black_rims;
		Class_rim1_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
		Class_original_rims = Class_rim2_Renderer.GetComponent<Renderer>().materials;
		Class_original_rims[1] = all_black_rims;
		Class_rim2_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
		Class_original_rims = Class_rim3_Renderer.GetComponent<Renderer>().materials;
		Class_original_rims[1] = all_black_rims;
		Class_rim3_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
		Class_original_rims = Class_rim4_Renderer.GetComponent<Renderer>().materials;
		Class_original_rims[1] = all_black_rims;
		Class_rim4_Renderer.GetComponent<Renderer>().materials = Class_original_rims;
	}

	/// <summary>
	/// Black rims when "Class_BlackRims_On" exists, dark red otherwise.
	/// </summary>
	public void Class_BlackRims_Start()
	{
		if (PlayerPrefs.HasKey("Class_BlackRims_On"))
		{
			Class_BlackRims_On();
		}
		else
		{
			Class_BlackRims_Off();
		}
	}

	#endregion

	/// <summary>
	/// Paints the currently selected vehicle green, choosing per part between _color_green and
	/// _color_green_SF and a material slot, then calls that branch's setup method after the
	/// renderers are updated. Adding a vehicle needs both a new branch here and its own setup call.
	/// </summary>
	public void Color_Green_Custom()
	{
		// PlayerPrefs.GetInt returns 0 when the key is missing, so an unset selection takes the
		// Ursus branch. The key is read again for each test, in the order 1, 0, 5, 3, 4, 2, 6, 7,
		// 8, and a value outside 0 to 8 matches no branch, so nothing is painted or set up.
		if (PlayerPrefs.GetInt("selectedCar") == 1)
		{
			// Bizon parts all get _color_green: slot 0 on body, rura, header and nagarniacz, but
			// slot 1 on the roof.
			Bizon_body = Bizon_body_Renderer.GetComponent<Renderer>().materials;
			Bizon_body[0] = _color_green;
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
			Bizon_roof = Bizon_roof_Renderer.GetComponent<Renderer>().materials;
			Bizon_roof[1] = _color_green;
			Bizon_roof_Renderer.GetComponent<Renderer>().materials = Bizon_roof;
			// Runs only after all five Bizon arrays have been written back.
			Color_Green_Dodge_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 0)
		{
			// Both Ursus parts take the _color_green_SF variant in slot 0.
			Ursus_body = Ursus_body_Renderer.GetComponent<Renderer>().materials;
			Ursus_body[0] = _color_green_SF;
			Ursus_body_Renderer.GetComponent<Renderer>().materials = Ursus_body;
			Ursus_roof = Ursus_roof_Renderer.GetComponent<Renderer>().materials;
			Ursus_roof[0] = _color_green_SF;
			Ursus_roof_Renderer.GetComponent<Renderer>().materials = Ursus_roof;
			Color_Green_Hummer_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 5)
		{
			// Example: with selectedCar 5, body, roof, bl_tyl, bp_tyl, zderzak and sygnal each get
			// _color_green_SF at index 0, and then Color_Green_Shelby_Setup runs.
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
			Color_Green_Shelby_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 3)
		{
			// CornHarv mixes materials: body and roof get _color_green_SF, while header and
			// nagarniacz get _color_green, all in slot 0.
			CornHarv_body = CornHarv_body_Renderer.GetComponent<Renderer>().materials;
			CornHarv_body[0] = _color_green_SF;
			CornHarv_body_Renderer.GetComponent<Renderer>().materials = CornHarv_body;
			CornHarv_header = CornHarv_header_Renderer.GetComponent<Renderer>().materials;
			CornHarv_header[0] = _color_green;
			CornHarv_header_Renderer.GetComponent<Renderer>().materials = CornHarv_header;
			CornHarv_nagarniacz = CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials;
			CornHarv_nagarniacz[0] = _color_green;
			CornHarv_nagarniacz_Renderer.GetComponent<Renderer>().materials = CornHarv_nagarniacz;
			CornHarv_roof = CornHarv_roof_Renderer.GetComponent<Renderer>().materials;
			CornHarv_roof[0] = _color_green_SF;
			CornHarv_roof_Renderer.GetComponent<Renderer>().materials = CornHarv_roof;
			Color_Green_CornHarv_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 4)
		{
			// All six Backhoe parts get _color_green_SF in slot 0.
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
			Color_Green_Backhoe_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 2)
		{
			// Only index 5 of the Pickup body is repainted, so that renderer must hold at least
			// six materials; the other slots keep their current materials.
			Pickup_body = Pickup_body_Renderer.GetComponent<Renderer>().materials;
			Pickup_body[5] = _color_green;
			Pickup_body_Renderer.GetComponent<Renderer>().materials = Pickup_body;
			Color_Green_Pickup_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 6)
		{
			// Modern body is painted in slot 1 and the roof in slot 0, both with _color_green;
			// this paints the roof renderer whether or not Modern_Roof is active.
			Modern_body = Modern_body_Renderer.GetComponent<Renderer>().materials;
			Modern_body[1] = _color_green;
			Modern_body_Renderer.GetComponent<Renderer>().materials = Modern_body;
			Modern_roof = Modern_roof_Renderer.GetComponent<Renderer>().materials;
			Modern_roof[0] = _color_green;
			Modern_roof_Renderer.GetComponent<Renderer>().materials = Modern_roof;
			Color_Green_Modern_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 7)
		{
			// Cabrio repaints just one renderer, slot 0 of the body.
			Cabrio_body = Cabrio_body_Renderer.GetComponent<Renderer>().materials;
			Cabrio_body[0] = _color_green;
			Cabrio_body_Renderer.GetComponent<Renderer>().materials = Cabrio_body;
			Color_Green_Cabrio_Setup();
		}
		else if (PlayerPrefs.GetInt("selectedCar") == 8)
		{
			// Class body gets _color_green_SF while header, nagarniacz and rura get _color_green.
			// Class_header here is a material array, separate from the Class_Header object that
			// the header toggles null-check.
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
			Color_Green_Class_Setup();
		}
	}
}
