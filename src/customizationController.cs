/*
 * Restores a vehicle customizer's saved look for several vehicle groups when the scene starts, and
 * exposes the toggles used to change it. Awake publishes the component through a static Instance,
 * and Start then replays each saved choice by checking whether a PlayerPrefs key exists. Roofs and
 * headers are shown or hidden with SetActive. Rim choices replace material slot 1 on four wheel
 * renderers per vehicle, always through the same read-modify-write of Renderer.materials. The
 * Color_Checker calls run last, after visibility and rims are settled.
 */
using UnityEngine;


public partial class customizationController : MonoBehaviour
{

 /// <summary>
 /// Optional roof object for the Bizon group; its toggles skip it when it is left unassigned.
 /// </summary>
 public GameObject Bizon_Roof;
 public GameObject Bizon_Header;
 /// <summary>
 /// Rim material shared by the Bizon, Ursus, CornHarv and Backhoe "black" toggles, so changing it
 /// affects all four groups.
 /// </summary>
 public Material all_black_rims;
 public Material Bizon_white_rims;
 /// <summary>
 /// Scratch array reused for all four Bizon rims in turn; after any rim method it holds the array
 /// last written to rim 4.
 /// </summary>
 Material[] Bizon_original_rims;
 Material[] Bizon_body;
 Material[] Bizon_rura;
 Material[] Bizon_header;
 Material[] Bizon_nagarniacz;
 Material[] Bizon_roof;

 /// <summary>
 /// Wheel renderers set in the Inspector; each one's material list must have at least two entries,
 /// because the rim methods write index 1.
 /// </summary>
 public Renderer Bizon_rim1_Renderer;
 public Renderer Bizon_rim2_Renderer;
 public Renderer Bizon_rim3_Renderer;
 public Renderer Bizon_rim4_Renderer;
 public Renderer Bizon_body_Renderer;
 public Renderer Bizon_rura_Renderer;
 public Renderer Bizon_header_Renderer;
 public Renderer Bizon_nagarniacz_Renderer;
 public Renderer Bizon_roof_Renderer;


 Material[] Ursus_body;
 Material[] Ursus_roof;
 Material[] Ursus_original_rims;
 /// <summary>
 /// Unlike Bizon_Roof, this object must be assigned, because the Ursus roof toggles call SetActive
 /// on it without a null check.
 /// </summary>
 public GameObject Ursus_Roof;
 /// <summary>
 /// Material the Ursus rims receive when black rims are not chosen, which is also the default.
 /// </summary>
 public Material Ursus_lightyellow_rims;

  public Renderer Ursus_body_Renderer;
  public Renderer Ursus_roof_Renderer;
  public Renderer Ursus_rim1_Renderer;
  public Renderer Ursus_rim2_Renderer;
  public Renderer Ursus_rim3_Renderer;
  public Renderer Ursus_rim4_Renderer;

 public GameObject JD_Roof;
 Material[] JD_body;
 Material[] JD_roof;
 Material[] JD_bl_tyl;
 Material[] JD_bp_tyl;
 Material[] JD_zderzak;
 Material[] JD_sygnal;
 Material[] JD_original_rims;
 /// <summary>
 /// The two JD rim choices: gold when the JD gold key exists, grey otherwise.
 /// </summary>
 public Material JD_gold_rims;
 public Material JD_grey_rims;

 public Renderer JD_body_Renderer;
 public Renderer JD_roof_Renderer;
 public Renderer JD_bl_tyl_Renderer;
 public Renderer JD_bp_tyl_Renderer;
 public Renderer JD_zderzak_Renderer;
 public Renderer JD_sygnal_Renderer;
 public Renderer JD_rim1_Renderer;
 public Renderer JD_rim2_Renderer;
 public Renderer JD_rim3_Renderer;
 public Renderer JD_rim4_Renderer;

 public GameObject CornHarv_Roof;
 public GameObject CornHarv_Header;
 public GameObject CornHarv_Nagarniacz;
 Material[] CornHarv_body;
 Material[] CornHarv_roof;
 Material[] CornHarv_header;
 Material[] CornHarv_nagarniacz;
 Material[] CornHarv_original_rims;
 /// <summary>
 /// Despite the BlackRims method names, this is what CornHarv rims get when black is not chosen.
 /// </summary>
 public Material CornHarv_gold_rims;

 public Renderer CornHarv_body_Renderer;
 public Renderer CornHarv_roof_Renderer;
 public Renderer CornHarv_header_Renderer;
 public Renderer CornHarv_nagarniacz_Renderer;
 public Renderer CornHarv_rim1_Renderer;
 public Renderer CornHarv_rim2_Renderer;
 public Renderer CornHarv_rim3_Renderer;
 public Renderer CornHarv_rim4_Renderer;

 public GameObject Backhoe_Roof;
 Material[] Backhoe_body;
 Material[] Backhoe_roof;
 Material[] Backhoe_digger;
 Material[] Backhoe_nadkola;
 Material[] Backhoe_zderzak;
 Material[] Backhoe_sygnal;
 Material[] Backhoe_original_rims;
 /// <summary>
 /// Used by Backhoe_BlackRims_Off, so gold is the Backhoe default whenever the black-rim key is
 /// absent.
 /// </summary>
 public Material Backhoe_gold_rims;

 public Renderer Backhoe_body_Renderer;
 public Renderer Backhoe_roof_Renderer;
 public Renderer Backhoe_digger_Renderer;
 public Renderer Backhoe_nadkola_Renderer;
 public Renderer Backhoe_zderzak_Renderer;
 public Renderer Backhoe_sygnal_Renderer;
 public Renderer Backhoe_rim1_Renderer;
 public Renderer Backhoe_rim2_Renderer;
 public Renderer Backhoe_rim3_Renderer;
 public Renderer Backhoe_rim4_Renderer;

 Material[] Pickup_body;
 Material[] Pickup_original_rims;
 /// <summary>
 /// Pickup_GoldRims_Off applies this grey material to all four Pickup wheels.
 /// </summary>
 public Material Pickup_grey_rims;
 public Material Pickup_gold_rims;

 public Renderer Pickup_body_Renderer;
 public Renderer Pickup_rim1_Renderer;
 public Renderer Pickup_rim2_Renderer;
 public Renderer Pickup_rim3_Renderer;
 public Renderer Pickup_rim4_Renderer;

 public GameObject Modern_Roof;
 Material[] Modern_body;
 Material[] Modern_roof;
 Material[] Modern_original_rims;
 public Material Modern_grey_rims;
 public Material Modern_gold_rims;

 public Renderer Modern_body_Renderer;
 public Renderer Modern_roof_Renderer;
 public Renderer Modern_rim1_Renderer;
 public Renderer Modern_rim2_Renderer;
 public Renderer Modern_rim3_Renderer;
 public Renderer Modern_rim4_Renderer;

 Material[] Cabrio_body;
 Material[] Cabrio_original_rims;
 public Material Cabrio_grey_rims;
 public Material Cabrio_gold_rims;
 public Renderer Cabrio_body_Renderer;
 public Renderer Cabrio_rim1_Renderer;
 public Renderer Cabrio_rim2_Renderer;
 public Renderer Cabrio_rim3_Renderer;
 public Renderer Cabrio_rim4_Renderer;

 public GameObject Class_Roof;
 public GameObject Class_Header;
 Material[] Class_body;
 Material[] Class_roof;
 Material[] Class_rura;
 Material[] Class_header;
 Material[] Class_nagarniacz;
 Material[] Class_original_rims;
 public Material Class_darkred_rims;

 public Renderer Class_body_Renderer;
 public Renderer Class_roof_Renderer;
 public Renderer Class_rura_Renderer;
 public Renderer Class_header_Renderer;
 public Renderer Class_nagarniacz_Renderer;
 public Renderer Class_rim1_Renderer;
 public Renderer Class_rim2_Renderer;
 public Renderer Class_rim3_Renderer;
 public Renderer Class_rim4_Renderer;


 /// <summary>
 /// Shared body colour choices, plus one original colour per vehicle group named in this class.
 /// </summary>
 public Material _color_green;
 public Material _color_red;
 public Material _color_yellow;
 public Material _color_pink;
 public Material _color_dark;
 public Material _color_darkblue;
 public Material _color_lightblue;
 public Material _color_white;
 public Material _color_origin_bizon;
 public Material _color_origin_ursus;
 public Material _color_origin_jd;
 public Material _color_origin_cornharv;
 public Material _color_origin_backhoe;
 public Material _color_origin_modern;
 public Material _color_origin_cabrio;
 public Material _color_origin_class;
 public Material _color_origin_class_rura;

 /// <summary>
 /// A second colour set with the same names plus _SF, which adds a light-yellow entry the first set
 /// lacks.
 /// </summary>
 public Material _color_green_SF;
 public Material _color_red_SF;
 public Material _color_yellow_SF;
 public Material _color_pink_SF;
 public Material _color_dark_SF;
 public Material _color_darkblue_SF;
 public Material _color_lightblue_SF;
 public Material _color_white_SF;
 public Material _color_lightyellow_SF;

 /// <summary>
 /// Points to the most recent instance to run Awake; a second controller in the scene would replace
 /// the first.
 /// </summary>
 public static customizationController Instance;
 void Awake()
 {
  // Set in Awake so that other scripts' Start methods can use Instance before this component's own
  // Start has restored anything.
  Instance = this;
 }
 // Start is called before the first frame update
 void Start()
 {
  // Each *_Start reads only whether a key exists, never its stored value, so a key set to any
  // value counts as "on" for that choice.
  Bizon_Roof_Start();
  Bizon_Header_Start();
  Bizon_BlackRims_Start();

  Ursus_Roof_Start();
  Ursus_BlackRims_Start();

  JD_Roof_Start();
  JD_GoldRims_Start();

  CornHarv_Roof_Start();
  CornHarv_Header_Start();
  CornHarv_BlackRims_Start();

  Backhoe_Roof_Start();
  Backhoe_GoldRims_Start();

  Pickup_GoldRims_Start();

  Modern_Roof_Start();
  Modern_GoldRims_Start();

  Cabrio_GoldRims_Start();

  Class_Roof_Start();
  Class_Header_Start();
  Class_BlackRims_Start();

  // These run after every roof, header and rim method above, so they see the restored visibility
  // and rim materials.
  Color_Checker_Dodge();
  Color_Checker_Hummer();
  Color_Checker_Shelby();
  Color_Checker_CornHarv();
  Color_Checker_Backhoe();
  Color_Checker_Pickup();
  Color_Checker_Modern();
  Color_Checker_Cabrio();
  Color_Checker_Class();


 }




 /// <summary>
 /// Hides the roof; the null guard makes this a no-op when no roof object is wired up.
 /// </summary>
 public void Bizon_Roof_Off()
 {
  if (Bizon_Roof != null)
  {
   Bizon_Roof.SetActive(false);
  }
 }
 public void Bizon_Roof_On()
 {
  if (Bizon_Roof != null)
  {
   Bizon_Roof.SetActive(true);
  }
 }
 /// <summary>
 /// A missing "Bizon_Roof_Off" key means the roof is shown, so a fresh install with no saved prefs
 /// starts with the roof on.
 /// </summary>
 public void Bizon_Roof_Start()
 {
  if (PlayerPrefs.HasKey("Bizon_Roof_Off"))
  {
   Bizon_Roof_Off();
  }
  else
  {
   Bizon_Roof_On();
  }

 }
 /// <summary>
 /// Hides the header when one is assigned; this behaves the same as the roof toggle.
 /// </summary>
 public void Bizon_Header_Off()
 {
  if (Bizon_Header != null)
  {
   Bizon_Header.SetActive(false);
  }
 }
 public void Bizon_Header_On()
 {
  if (Bizon_Header != null)
  {
   Bizon_Header.SetActive(true);
  }
 }
 /// <summary>
 /// Defaults to a visible header unless the "Bizon_Header_Off" key exists.
 /// </summary>
 public void Bizon_Header_Start()
 {
  if (PlayerPrefs.HasKey("Bizon_Header_Off"))
  {
   Bizon_Header_Off();
  }
  else
  {
   Bizon_Header_On();
  }
 }

 /// <summary>
 /// Puts the white rim material into slot 1 of each of the four Bizon wheels and leaves every other
 /// slot unchanged.
 /// </summary>
 public void Bizon_BlackRims_Off()
 {
  // Renderer.materials returns a new array, so changing an element alone would not change the
  // wheel. That is why the array is written back two lines below.
  Bizon_original_rims = Bizon_rim1_Renderer.GetComponent<Renderer>().materials;
  // Example: a wheel holding [A, B] becomes [A, Bizon_white_rims]. A wheel with only one material
  // throws IndexOutOfRangeException here, and the remaining wheels are left untouched.
  Bizon_original_rims[1] = Bizon_white_rims;
  // Assigning the array back is the step that actually changes what this wheel renders.
  Bizon_rim1_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
  // The same steps repeat for rims 2 to 4, overwriting the scratch array each time, so one wheel's
  // array never leaks into the next.
  Bizon_original_rims = Bizon_rim2_Renderer.GetComponent<Renderer>().materials;
  Bizon_original_rims[1] = Bizon_white_rims;
  Bizon_rim2_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
  Bizon_original_rims = Bizon_rim3_Renderer.GetComponent<Renderer>().materials;
  Bizon_original_rims[1] = Bizon_white_rims;
  Bizon_rim3_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
  Bizon_original_rims = Bizon_rim4_Renderer.GetComponent<Renderer>().materials;
  Bizon_original_rims[1] = Bizon_white_rims;
  Bizon_rim4_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;


 }
 /// <summary>
 /// Mirror of Bizon_BlackRims_Off that uses the shared all_black_rims material. Calling Off then On
 /// returns slot 1 to black, and the other slots are never touched.
 /// </summary>
 public void Bizon_BlackRims_On()
 {
  Bizon_original_rims = Bizon_rim1_Renderer.GetComponent<Renderer>().materials;
  Bizon_original_rims[1] = all_black_rims;
  Bizon_rim1_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
  Bizon_original_rims = Bizon_rim2_Renderer.GetComponent<Renderer>().materials;
  Bizon_original_rims[1] = all_black_rims;
  Bizon_rim2_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
  Bizon_original_rims = Bizon_rim3_Renderer.GetComponent<Renderer>().materials;
  Bizon_original_rims[1] = all_black_rims;
  Bizon_rim3_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
  Bizon_original_rims = Bizon_rim4_Renderer.GetComponent<Renderer>().materials;
  Bizon_original_rims[1] = all_black_rims;
  Bizon_rim4_Renderer.GetComponent<Renderer>().materials = Bizon_original_rims;
 }
 /// <summary>
 /// The "Bizon_BlackRims_On" key selects black rims; without it the wheels get white, so the white
 /// material is also the starting state.
 /// </summary>
 public void Bizon_BlackRims_Start()
 {
  if (PlayerPrefs.HasKey("Bizon_BlackRims_On"))
  {
   Bizon_BlackRims_On();
  }
  else
  {
   Bizon_BlackRims_Off();
  }
 }


 /// <summary>
 /// This toggle and Ursus_Roof_On call SetActive directly, so an unassigned Ursus_Roof throws
 /// instead of being skipped.
 /// </summary>
 public void Ursus_Roof_Off()
 {
  Ursus_Roof.SetActive(false);
 }
 public void Ursus_Roof_On()
 {
  Ursus_Roof.SetActive(true);
 }
 /// <summary>
 /// Shows the roof unless the "Ursus_Roof_Off" key is present.
 /// </summary>
 public void Ursus_Roof_Start()
 {
  if (PlayerPrefs.HasKey("Ursus_Roof_Off"))
  {
   Ursus_Roof_Off();
  }
  else
  {
   Ursus_Roof_On();
  }

 }

 /// <summary>
 /// Writes the light-yellow material into slot 1 of each Ursus wheel, using the same
 /// copy-edit-assign steps as the Bizon rims.
 /// </summary>
 public void Ursus_BlackRims_Off()
 {
  Ursus_original_rims = Ursus_rim1_Renderer.GetComponent<Renderer>().materials;
  Ursus_original_rims[1] = Ursus_lightyellow_rims;
  Ursus_rim1_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
  Ursus_original_rims = Ursus_rim2_Renderer.GetComponent<Renderer>().materials;
  Ursus_original_rims[1] = Ursus_lightyellow_rims;
  Ursus_rim2_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
  Ursus_original_rims = Ursus_rim3_Renderer.GetComponent<Renderer>().materials;
  Ursus_original_rims[1] = Ursus_lightyellow_rims;
  Ursus_rim3_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
  Ursus_original_rims = Ursus_rim4_Renderer.GetComponent<Renderer>().materials;
  Ursus_original_rims[1] = Ursus_lightyellow_rims;
  Ursus_rim4_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
 }
 /// <summary>
 /// Puts all_black_rims into slot 1 of the four Ursus wheels.
 /// </summary>
 public void Ursus_BlackRims_On()
 {
  Ursus_original_rims = Ursus_rim1_Renderer.GetComponent<Renderer>().materials;
  Ursus_original_rims[1] = all_black_rims;
  Ursus_rim1_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
  Ursus_original_rims = Ursus_rim2_Renderer.GetComponent<Renderer>().materials;
  Ursus_original_rims[1] = all_black_rims;
  Ursus_rim2_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
  Ursus_original_rims = Ursus_rim3_Renderer.GetComponent<Renderer>().materials;
  Ursus_original_rims[1] = all_black_rims;
  Ursus_rim3_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
  Ursus_original_rims = Ursus_rim4_Renderer.GetComponent<Renderer>().materials;
  Ursus_original_rims[1] = all_black_rims;
  Ursus_rim4_Renderer.GetComponent<Renderer>().materials = Ursus_original_rims;
 }
 /// <summary>
 /// Black when "Ursus_BlackRims_On" exists, light yellow otherwise.
 /// </summary>
 public void Ursus_BlackRims_Start()
 {
  if (PlayerPrefs.HasKey("Ursus_BlackRims_On"))
  {
   Ursus_BlackRims_On();
  }
  else
  {
   Ursus_BlackRims_Off();
  }
 }


 /// <summary>
 /// Requires JD_Roof to be assigned, because the JD roof toggles do not check for null.
 /// </summary>
 public void JD_Roof_Off()
 {
  JD_Roof.SetActive(false);
 }
 public void JD_Roof_On()
 {
  JD_Roof.SetActive(true);
 }
 public void JD_Roof_Start()
 {
  if (PlayerPrefs.HasKey("JD_Roof_Off"))
  {
   JD_Roof_Off();
  }
  else
  {
   JD_Roof_On();
  }

 }

 /// <summary>
 /// Puts the grey material into slot 1 of the four JD wheels; this is the JD default.
 /// </summary>
 public void JD_GoldRims_Off()
 {
  JD_original_rims = JD_rim1_Renderer.GetComponent<Renderer>().materials;
  JD_original_rims[1] = JD_grey_rims;
  JD_rim1_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
  JD_original_rims = JD_rim2_Renderer.GetComponent<Renderer>().materials;
  JD_original_rims[1] = JD_grey_rims;
  JD_rim2_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
  JD_original_rims = JD_rim3_Renderer.GetComponent<Renderer>().materials;
  JD_original_rims[1] = JD_grey_rims;
  JD_rim3_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
  JD_original_rims = JD_rim4_Renderer.GetComponent<Renderer>().materials;
  JD_original_rims[1] = JD_grey_rims;
  JD_rim4_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
 }
 /// <summary>
 /// Same steps as JD_GoldRims_Off, but with the gold material.
 /// </summary>
 public void JD_GoldRims_On()
 {
  JD_original_rims = JD_rim1_Renderer.GetComponent<Renderer>().materials;
  JD_original_rims[1] = JD_gold_rims;
  JD_rim1_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
  JD_original_rims = JD_rim2_Renderer.GetComponent<Renderer>().materials;
  JD_original_rims[1] = JD_gold_rims;
  JD_rim2_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
  JD_original_rims = JD_rim3_Renderer.GetComponent<Renderer>().materials;
  JD_original_rims[1] = JD_gold_rims;
  JD_rim3_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
  JD_original_rims = JD_rim4_Renderer.GetComponent<Renderer>().materials;
  JD_original_rims[1] = JD_gold_rims;
  JD_rim4_Renderer.GetComponent<Renderer>().materials = JD_original_rims;
 }
 /// <summary>
 /// JD's key reads "GoldRims_JD_On", with the vehicle name after the option, unlike the
 /// Vehicle_Option pattern of the other keys, so it must be matched exactly.
 /// </summary>
 public void JD_GoldRims_Start()
 {
  if (PlayerPrefs.HasKey("GoldRims_JD_On"))
  {
   JD_GoldRims_On();
  }
  else
  {
   JD_GoldRims_Off();
  }
 }


 /// <summary>
 /// CornHarv_Roof must be assigned; only this group's header toggles have a null guard.
 /// </summary>
 public void CornHarv_Roof_Off()
 {
  CornHarv_Roof.SetActive(false);
 }
 public void CornHarv_Roof_On()
 {
  CornHarv_Roof.SetActive(true);
 }
 public void CornHarv_Roof_Start()
 {
  if (PlayerPrefs.HasKey("CornHarv_Roof_Off"))
  {
   CornHarv_Roof_Off();
  }
  else
  {
   CornHarv_Roof_On();
  }

 }
 /// <summary>
 /// Hides the header when one is assigned.
 /// </summary>
 public void CornHarv_Header_Off()
 {
  if (CornHarv_Header != null)
  {
   CornHarv_Header.SetActive(false);
  }
 }
 public void CornHarv_Header_On()
 {
  if (CornHarv_Header != null)
  {
   CornHarv_Header.SetActive(true);
  }
 }
 /// <summary>
 /// Shows the header unless the "CornHarv_Header_Off" key exists.
 /// </summary>
 public void CornHarv_Header_Start()
 {
  if (PlayerPrefs.HasKey("CornHarv_Header_Off"))
  {
   CornHarv_Header_Off();
  }
  else
  {
   CornHarv_Header_On();
  }
 }

 /// <summary>
 /// Applies CornHarv_gold_rims to slot 1 of all four wheels, so "Off" here means gold.
 /// </summary>
 public void CornHarv_BlackRims_Off()
 {
  CornHarv_original_rims = CornHarv_rim1_Renderer.GetComponent<Renderer>().materials;
  CornHarv_original_rims[1] = CornHarv_gold_rims;
  CornHarv_rim1_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
  CornHarv_original_rims = CornHarv_rim2_Renderer.GetComponent<Renderer>().materials;
  CornHarv_original_rims[1] = CornHarv_gold_rims;
  CornHarv_rim2_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
  CornHarv_original_rims = CornHarv_rim3_Renderer.GetComponent<Renderer>().materials;
  CornHarv_original_rims[1] = CornHarv_gold_rims;
  CornHarv_rim3_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
  CornHarv_original_rims = CornHarv_rim4_Renderer.GetComponent<Renderer>().materials;
  CornHarv_original_rims[1] = CornHarv_gold_rims;
  CornHarv_rim4_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
 }
 /// <summary>
 /// Applies the shared black rim material to slot 1 of the four CornHarv wheels.
 /// </summary>
 public void CornHarv_BlackRims_On()
 {
  CornHarv_original_rims = CornHarv_rim1_Renderer.GetComponent<Renderer>().materials;
  CornHarv_original_rims[1] = all_black_rims;
  CornHarv_rim1_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
  CornHarv_original_rims = CornHarv_rim2_Renderer.GetComponent<Renderer>().materials;
  CornHarv_original_rims[1] = all_black_rims;
  CornHarv_rim2_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
  CornHarv_original_rims = CornHarv_rim3_Renderer.GetComponent<Renderer>().materials;
  CornHarv_original_rims[1] = all_black_rims;
  CornHarv_rim3_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
  CornHarv_original_rims = CornHarv_rim4_Renderer.GetComponent<Renderer>().materials;
  CornHarv_original_rims[1] = all_black_rims;
  CornHarv_rim4_Renderer.GetComponent<Renderer>().materials = CornHarv_original_rims;
 }
 /// <summary>
 /// Gold is the default; the "CornHarv_BlackRims_On" key switches the wheels to black.
 /// </summary>
 public void CornHarv_BlackRims_Start()
 {
  if (PlayerPrefs.HasKey("CornHarv_BlackRims_On"))
  {
   CornHarv_BlackRims_On();
  }
  else
  {
   CornHarv_BlackRims_Off();
  }
 }


 /// <summary>
 /// Backhoe_Roof must be assigned, because it is used without a null check.
 /// </summary>
 public void Backhoe_Roof_Off()
 {
  Backhoe_Roof.SetActive(false);
 }
 public void Backhoe_Roof_On()
 {
  Backhoe_Roof.SetActive(true);
 }
 public void Backhoe_Roof_Start()
 {
  if (PlayerPrefs.HasKey("Backhoe_Roof_Off"))
  {
   Backhoe_Roof_Off();
  }
  else
  {
   Backhoe_Roof_On();
  }

 }

 /// <summary>
 /// Uses Backhoe_gold_rims for slot 1, so the Backhoe's non-black state is gold.
 /// </summary>
 public void Backhoe_BlackRims_Off()
 {
  Backhoe_original_rims = Backhoe_rim1_Renderer.GetComponent<Renderer>().materials;
  Backhoe_original_rims[1] = Backhoe_gold_rims;
  Backhoe_rim1_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
  Backhoe_original_rims = Backhoe_rim2_Renderer.GetComponent<Renderer>().materials;
  Backhoe_original_rims[1] = Backhoe_gold_rims;
  Backhoe_rim2_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
  Backhoe_original_rims = Backhoe_rim3_Renderer.GetComponent<Renderer>().materials;
  Backhoe_original_rims[1] = Backhoe_gold_rims;
  Backhoe_rim3_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
  Backhoe_original_rims = Backhoe_rim4_Renderer.GetComponent<Renderer>().materials;
  Backhoe_original_rims[1] = Backhoe_gold_rims;
  Backhoe_rim4_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
 }
 /// <summary>
 /// Same steps as Backhoe_BlackRims_Off, but with all_black_rims.
 /// </summary>
 public void Backhoe_BlackRims_On()
 {
  Backhoe_original_rims = Backhoe_rim1_Renderer.GetComponent<Renderer>().materials;
  Backhoe_original_rims[1] = all_black_rims;
  Backhoe_rim1_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
  Backhoe_original_rims = Backhoe_rim2_Renderer.GetComponent<Renderer>().materials;
  Backhoe_original_rims[1] = all_black_rims;
  Backhoe_rim2_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
  Backhoe_original_rims = Backhoe_rim3_Renderer.GetComponent<Renderer>().materials;
  Backhoe_original_rims[1] = all_black_rims;
  Backhoe_rim3_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
  Backhoe_original_rims = Backhoe_rim4_Renderer.GetComponent<Renderer>().materials;
  Backhoe_original_rims[1] = all_black_rims;
  Backhoe_rim4_Renderer.GetComponent<Renderer>().materials = Backhoe_original_rims;
 }
 /// <summary>
 /// Despite its name, this chooses between the Backhoe black-rim methods, picking black when the
 /// key is present and gold when it is absent.
 /// </summary>
 public void Backhoe_GoldRims_Start()
 {
  // The key text "BlackRims_Backhoe_On" puts the option first, so it does not follow the
  // Backhoe_Option naming used for the roof key.
  if (PlayerPrefs.HasKey("BlackRims_Backhoe_On"))
  {
   Backhoe_BlackRims_On();
  }
  else
  {
   Backhoe_BlackRims_Off();
  }
 }

 /// <summary>
 /// Gives each of the four Pickup wheels the grey material in slot 1, using the same copy, replace
 /// and assign steps as the other rim methods.
 /// </summary>
 public void Pickup_GoldRims_Off()
 {
  Pickup_original_rims = Pickup_rim1_Renderer.GetComponent<Renderer>().materials;
  // As with the other rim methods, every Pickup wheel needs at least two material slots, or this
  // line throws before the remaining wheels change.
  Pickup_original_rims[1] = Pickup_grey_rims;
  Pickup_rim1_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
  Pickup_original_rims = Pickup_rim2_Renderer.GetComponent<Renderer>().materials;
  Pickup_original_rims[1] = Pickup_grey_rims;
  Pickup_rim2_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
  Pickup_original_rims = Pickup_rim3_Renderer.GetComponent<Renderer>().materials;
  Pickup_original_rims[1] = Pickup_grey_rims;
  Pickup_rim3_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
  Pickup_original_rims = Pickup_rim4_Renderer.GetComponent<Renderer>().materials;
  Pickup_original_rims[1] = Pickup_grey_rims;
  Pickup_rim4_Renderer.GetComponent<Renderer>().materials = Pickup_original_rims;
 }


}
