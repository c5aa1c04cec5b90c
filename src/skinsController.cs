/*
 * Runs a skin-selection screen for the player model. It steps through twenty skin slots, previews
 * each one by swapping the model's materials and mesh, and shows lock, buy, video and select
 * controls according to per-skin unlock flags. It also applies the equipped skin when the scene
 * starts. The state this class keeps between runs lives in PlayerPrefs: the int "selectedSkin"
 * holds the browsed index 0–19, keys named "Skin_..._Unlocked" mark owned skins, and
 * Select_Skin_Button leaves only one of the twenty "<n>_choosed" keys to record the equipped skin.
 * Start reads the browsed index, sets the arrow buttons and applies the equipped skin; each arrow
 * press writes the new index, then calls Skin_Checker and leftRightButtonHandler. Purchases are
 * passed on to Purchaser.Instance.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene component that is reached from elsewhere through the static Instance set in Awake. Its
/// public methods are entry points for the skin screen's buttons; the Skin_ methods are public so
/// the model can be re-skinned directly.
/// </summary>
public class skinsController : MonoBehaviour
{

    //player classi
    public Renderer player_Renderer;
    /// <summary>
    /// Every Skin_ method replaces this renderer's sharedMesh. Because ten skins share
    /// normal_Renderer, the mesh alone does not tell skins apart; the materials on player_Renderer
    /// do that.
    /// </summary>
    public SkinnedMeshRenderer player_SkinnedRenderer;
    /// <summary>
    /// Mesh assets, not renderers, despite the suffix; each Skin_ method assigns one of these ten
    /// to player_SkinnedRenderer.sharedMesh.
    /// </summary>
    public Mesh farmer_Renderer;
    /// <summary>
    /// Shared by Skin_Farmer_Lady and Skin_Farmer_Girl, which differ only in material.
    /// </summary>
    public Mesh farmer_lady_Renderer;
    /// <summary>
    /// Body mesh used by ten of the twenty skins: rocker, sheriff, doctor, robber, texas man, pimp,
    /// streetman, grandpa, hippie and redneck.
    /// </summary>
    public Mesh normal_Renderer;
    public Mesh swat_Renderer;
    public Mesh firefighter_Renderer;
    public Mesh police_Renderer;
    public Mesh roadworker_Renderer;
    /// <summary>
    /// Used only by Skin_Prostitute.
    /// </summary>
    public Mesh chick_Renderer;
    public Mesh beachbabe_Renderer;
    /// <summary>
    /// Used only by Skin_Grandma; Skin_Grandpa uses normal_Renderer instead.
    /// </summary>
    public Mesh granny_Renderer;
	/// <summary>
	/// Scratch array reused by every Skin_ method. It receives a copy of the renderer's materials,
	/// gets slots 0 and 1 overwritten, and is assigned back, because editing the array that
	/// Renderer.materials returns does not change the renderer by itself.
	/// </summary>
	private Material[] skins_mat;

    //skin materials (size- 20)
    public Material _skin_farmer;
    /// <summary>
    /// Twenty materials, one per skin. Each is referenced by one Skin_ method, except robber and
    /// swat, which also fill slot 0 for Skin_Redneck and Skin_Texas_Man.
    /// </summary>
    public Material _skin_rocker;
    public Material _skin_robber;
    public Material _skin_swat;
    public Material _skin_farmer_lady;
    public Material _skin_policeman;
    public Material _skin_sheriff;
    public Material _skin_doctor;
    public Material _skin_texas_man;
    public Material _skin_prostitute;
    public Material _skin_pimp;
    public Material _skin_roadworker;
    public Material _skin_farmer_girl;
    public Material _skin_firefighter;
    public Material _skin_beachbabe;
    public Material _skin_grandma;
    public Material _skin_grandpa;
    public Material _skin_hippie;
    public Material _skin_streetman;
    public Material _skin_redneck;

    //skins variables
    int selectedSkin;
    /// <summary>
    /// Indexed directly by the stored "selectedSkin" value, so it needs at least twenty entries in
    /// the same order as the Skin_Checker branches. Only each entry's skinNumber and skinName are
    /// read here.
    /// </summary>
    public List<Skin> skins;
    GameObject currentCar;
    /// <summary>
    /// leftRightButtonHandler hides downButton at index 19 and upButton at index 0, so neither is
    /// offered past the ends of the twenty skins.
    /// </summary>
    public GameObject downButton;
    public GameObject upButton;
    /// <summary>
    /// Text label holding the browsed entry's skinName. It is updated by Start, both arrow methods
    /// and ResetSkinIfOutOfRange.
    /// </summary>
    public GameObject skinName;
    /// <summary>
    /// Shown by Skin_Checker only while the browsed skin is locked, and hidden for index 0 and for
    /// unlocked skins.
    /// </summary>
    public GameObject skinLock;
    /// <summary>
    /// Text label that shows the entry's skinNumber followed by "/20".
    /// </summary>
    public GameObject skinNumber;

    /// <summary>
    /// Shown only for locked skins at indexes 2–19; a locked rocker at index 1 keeps it hidden.
    /// </summary>
    public GameObject buy_button;
    /// <summary>
    /// Shown for every locked skin, including the rocker, and hidden once the browsed skin is
    /// unlocked.
    /// </summary>
    public GameObject buy_all_button;
    /// <summary>
    /// Shown only for index 0 or an unlocked skin, which is what keeps Select_Skin_Button from
    /// equipping a locked skin.
    /// </summary>
    public GameObject select_button;
    /// <summary>
    /// Shown only when the rocker at index 1 is locked; every other branch of Skin_Checker hides
    /// it.
    /// </summary>
    public GameObject watchVideo_button;
    /// <summary>
    /// Shown for locked skins at indexes 2, 6, 9, 12 and 13. Its Text component is rewritten with
    /// that skin's distance each time it is shown.
    /// </summary>
    public GameObject race_unlock_text;


	/// <summary>
	/// Static handle assigned in Awake; if a scene holds more than one skinsController, the one
	/// whose Awake runs last is kept.
	/// </summary>
	public static skinsController Instance;
    /// <summary>
    /// Awake runs before any Start, so other components can use Instance from their own Start.
    /// </summary>
    void Awake(){
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // GetInt returns 0 for a key that was never written, so a first run starts browsing at
        // index 0, which Skin_Checker maps to the farmer.
        selectedSkin = PlayerPrefs.GetInt("selectedSkin");

        // Arrow visibility depends only on the field just loaded, so this call must come after the
        // read.
        leftRightButtonHandler();
        // Applies the equipped skin from the "<n>_choosed" keys, not the browsed index.
        // Skin_Checker is not called here, so the lock and purchase controls keep whatever active
        // state they already had until the first arrow press.
        Check_Skin_OnLevelStart();

		// Example: with selectedSkin 5 the label reads skins[5].skinNumber followed by "/20", so
		// "6/20" if that entry stores 6.
		skinNumber.GetComponent<Text>().text = skins[selectedSkin].skinNumber + "/20";
		skinName.GetComponent<Text>().text = "" + skins[selectedSkin].skinName;

    }

    /// <summary>
    /// Reads only the selectedSkin field, not PlayerPrefs, so callers must refresh the field before
    /// calling it. The bounds 0 and 19 match the first and last of the twenty Skin_Checker
    /// branches.
    /// </summary>
    void leftRightButtonHandler()
    {
        // Hide the up button on the first skin and the down button on the last
        if (selectedSkin < 1)
        upButton.SetActive(false);
        else
        upButton.SetActive(true);

        // Exact match on 19, the redneck branch; for every other index the down button stays
        // visible.
        if (selectedSkin == 19)
        downButton.SetActive(false);
        else
        downButton.SetActive(true);
    }
    /// <summary>
    /// Steps the browsed index forward by one. The new value is written to PlayerPrefs first and
    /// then read back into the field, so Skin_Checker, which reads PlayerPrefs, and
    /// leftRightButtonHandler, which reads the field, see the same index. Example: stored 4 becomes
    /// 5, the labels show skins[5], and Skin_Checker previews the policeman with its lock state.
    /// </summary>
    public void Down_Arrow()
    {
        // The guard tests the stored value before it changes; a stored value already outside 0–19
        // is not stepped but sent to ResetSkinIfOutOfRange.
        if (PlayerPrefs.GetInt("selectedSkin") >= 0 && PlayerPrefs.GetInt("selectedSkin") <= 19)
        {
            PlayerPrefs.SetInt("selectedSkin", PlayerPrefs.GetInt("selectedSkin") + 1);
            // Re-read rather than incremented locally, so the field mirrors the stored key
            // exactly.
            selectedSkin = PlayerPrefs.GetInt("selectedSkin");
            skinNumber.GetComponent<Text>().text = skins[selectedSkin].skinNumber + "/20";

            // Skin_Checker reads the stored key, so it must run after the SetInt above; calling it
            // earlier would preview the previous skin.
            Skin_Checker();
            // Runs after the field update so both arrows reflect the new position, for example
            // hiding upButton after stepping back to 0.
            leftRightButtonHandler();

            // Name and number labels both come from the same skins entry, so they always describe
            // one skin.
            skinName.GetComponent<Text>().text = "" + skins[selectedSkin].skinName;
        }
        else
        {
            // Reached only when the stored index was outside 0–19 before this press.
            ResetSkinIfOutOfRange();
        }
    }
    /// <summary>
    /// Mirror of Down_Arrow that steps back by one. Example: stored 1 becomes 0, Skin_Checker
    /// previews the farmer with only select_button among the purchase controls, and
    /// leftRightButtonHandler hides upButton.
    /// </summary>
    public void Up_Arrow()
    {
        if (PlayerPrefs.GetInt("selectedSkin") >= 0 && PlayerPrefs.GetInt("selectedSkin") <= 19)
        {
            // Same write-then-read order as Down_Arrow, so Skin_Checker sees the decremented
            // index.
            PlayerPrefs.SetInt("selectedSkin", PlayerPrefs.GetInt("selectedSkin") - 1);
            selectedSkin = PlayerPrefs.GetInt("selectedSkin");
            skinNumber.GetComponent<Text>().text = skins[selectedSkin].skinNumber + "/20";

            // Must follow the SetInt, since Skin_Checker picks its branch from the stored key, not
            // from the field.
            Skin_Checker();
            leftRightButtonHandler();

            skinName.GetComponent<Text>().text = "" + skins[selectedSkin].skinName;
        }
        else
        {
            // Same recovery as in Down_Arrow when the stored index is outside 0–19.
            ResetSkinIfOutOfRange();
        }

    }

    /// <summary>
    /// Puts both the stored key and the field back to 0 and shows skins[0]'s name. The number
    /// label, arrows, preview and purchase controls are left as they were until the next arrow
    /// press takes the normal path.
    /// </summary>
    void ResetSkinIfOutOfRange()
    {
        PlayerPrefs.SetInt("selectedSkin", 0);
        selectedSkin = 0;
        skinName.GetComponent<Text>().text = "" + skins[0].skinName;
    }

    /// <summary>
    /// Pattern shared by all twenty Skin_ methods: copy the materials array, overwrite slots 0 and
    /// 1, assign the array back, then swap the mesh. The renderer needs at least two material
    /// slots, or the write to index 1 throws an IndexOutOfRangeException.
    /// </summary>
    public void Skin_Rocker()
    {
		// Renderer.materials hands back a copy of the array, so the changes only reach the
		// renderer through the assignment two lines below.
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_rocker;
		skins_mat[1]=_skin_rocker;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        // The rocker uses the shared normal_Renderer mesh, so only its materials set it apart from
        // the other nine skins on that mesh.
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// Uses the police mesh, which no other skin uses.
    /// </summary>
    public void Skin_Policeman()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_policeman;
		skins_mat[1]=_skin_policeman;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = police_Renderer;
    }
    /// <summary>
    /// Puts the swat material in both slots and uses the swat mesh; the same material also fills
    /// slot 0 in Skin_Texas_Man.
    /// </summary>
    public void Skin_Swat()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_swat;
		skins_mat[1]=_skin_swat;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = swat_Renderer;
    }
    /// <summary>
    /// Uses normal_Renderer; only the sheriff material distinguishes it.
    /// </summary>
    public void Skin_Sheriff()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_sheriff;
		skins_mat[1]=_skin_sheriff;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// Default look: Skin_Checker's index 0 branch and the fallback at the end of
    /// Check_Skin_OnLevelStart both end here.
    /// </summary>
    public void Skin_Farmer()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_farmer;
		skins_mat[1]=_skin_farmer;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = farmer_Renderer;
    }
    /// <summary>
    /// Uses normal_Renderer with the doctor material in both slots.
    /// </summary>
    public void Skin_Doctor()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_doctor;
		skins_mat[1]=_skin_doctor;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// Robber material in both slots; Skin_Redneck reuses it for slot 0.
    /// </summary>
    public void Skin_Robber()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_robber;
		skins_mat[1]=_skin_robber;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// farmer_lady_Renderer is shared with Skin_Farmer_Girl, so the material is what tells the two
    /// apart.
    /// </summary>
    public void Skin_Farmer_Lady()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_farmer_lady;
		skins_mat[1]=_skin_farmer_lady;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = farmer_lady_Renderer;
    }
    /// <summary>
    /// Unlike most skins, the two slots get different materials here: slot 0 takes the swat
    /// material and slot 1 the texas man material, on the normal mesh.
    /// </summary>
    public void Skin_Texas_Man()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_swat;
		skins_mat[1]=_skin_texas_man;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// The only skin that uses chick_Renderer.
    /// </summary>
    public void Skin_Prostitute()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_prostitute;
		skins_mat[1]=_skin_prostitute;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = chick_Renderer;
    }
    /// <summary>
    /// Uses normal_Renderer with the pimp material in both slots.
    /// </summary>
    public void Skin_Pimp()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_pimp;
		skins_mat[1]=_skin_pimp;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// Same mesh as Skin_Farmer_Lady, with the farmer girl material in both slots.
    /// </summary>
    public void Skin_Farmer_Girl()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_farmer_girl;
		skins_mat[1]=_skin_farmer_girl;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = farmer_lady_Renderer;
    }
    /// <summary>
    /// Uses roadworker_Renderer, which no other skin uses.
    /// </summary>
    public void Skin_Roadworker()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_roadworker;
		skins_mat[1]=_skin_roadworker;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = roadworker_Renderer;
    }
    /// <summary>
    /// Uses firefighter_Renderer, which no other skin uses.
    /// </summary>
    public void Skin_Firefighter()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_firefighter;
		skins_mat[1]=_skin_firefighter;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = firefighter_Renderer;
    }
    /// <summary>
    /// Uses beachbabe_Renderer, which no other skin uses.
    /// </summary>
    public void Skin_Beachbabe()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_beachbabe;
		skins_mat[1]=_skin_beachbabe;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = beachbabe_Renderer;
    }
    /// <summary>
    /// Uses normal_Renderer with the streetman material in both slots.
    /// </summary>
    public void Skin_Streetman()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_streetman;
		skins_mat[1]=_skin_streetman;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// Uses granny_Renderer, which no other skin uses.
    /// </summary>
    public void Skin_Grandma()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_grandma;
		skins_mat[1]=_skin_grandma;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = granny_Renderer;
    }
    /// <summary>
    /// Uses normal_Renderer rather than granny_Renderer, with the grandpa material in both slots.
    /// </summary>
    public void Skin_Grandpa()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_grandpa;
		skins_mat[1]=_skin_grandpa;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// Uses normal_Renderer with the hippie material in both slots.
    /// </summary>
    public void Skin_Hippie()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_hippie;
		skins_mat[1]=_skin_hippie;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }
    /// <summary>
    /// The two slots differ: slot 0 takes the robber material and slot 1 the redneck material, on
    /// the normal mesh.
    /// </summary>
    public void Skin_Redneck()
    {
		skins_mat= player_Renderer.GetComponent<Renderer>().materials;
		skins_mat[0]=_skin_robber;
		skins_mat[1]=_skin_redneck;
		player_Renderer.GetComponent<Renderer>().materials=skins_mat;
        player_SkinnedRenderer.sharedMesh = normal_Renderer;
    }

    //skin ilk acilisda 0. olacaq
    public void Skin_Checker()
    {
        // SKIN 1
        if  (PlayerPrefs.GetInt("selectedSkin")==0){
		  // Skin_Checker re-reads the stored "selectedSkin" for every branch test. For indexes
		  // 0–19 it previews that skin on the model and sets the six controls; any other value
		  // matches no branch and changes nothing. Index 0, the farmer, has no unlock key and is
		  // always selectable, so select_button is the only purchase control shown.
		  Skin_Farmer();
            select_button.SetActive(true);
            buy_button.SetActive(false);
            skinLock.SetActive(false);

            watchVideo_button.SetActive(false);
            race_unlock_text.SetActive(false);
            buy_all_button.SetActive(false);
        }            
        // SKIN 2
        else if  (PlayerPrefs.GetInt("selectedSkin")==1){
		    Skin_Rocker();

            // HasKey tests presence only, so any value stored under the unlock key counts as
            // unlocked.
            if (PlayerPrefs.HasKey("Skin_Rocker_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                // A locked rocker is offered only through watchVideo_button and buy_all_button.
                // buy_button stays hidden, which matches Buy_Skin_Button having no purchase call
                // for index 1.
                select_button.SetActive(false);
                buy_button.SetActive(false);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(true);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 3
        else if  (PlayerPrefs.GetInt("selectedSkin")==2){
		    // Index 2, the robber, is the first skin that can be bought one at a time or earned by
		    // a race-mode distance.
		    Skin_Robber();

            if (PlayerPrefs.HasKey("Skin_Robber_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                // race_unlock_text is one Text object shared by the five race-unlockable skins, so
                // its text is rewritten every time it is shown.
                race_unlock_text.GetComponent<Text>().text = "OR\n\nRIDE 5 KM IN RACE MODE";
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 4
        else if  (PlayerPrefs.GetInt("selectedSkin")==3){
		    // Index 3 shows the plain locked shape (skinLock, buy_button and buy_all_button).
		    // Indexes 3, 4, 5, 7, 8, 10, 11 and 14–19 have this shape and differ only in the Skin_
		    // call and the unlock key they test.
		    Skin_Swat();

            if (PlayerPrefs.HasKey("Skin_Swat_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 5
        else if  (PlayerPrefs.GetInt("selectedSkin")==4){
		    // Farmer lady at index 4; once unlocked, Select_Skin_Button records it as "5_choosed".
		    Skin_Farmer_Lady();

            if (PlayerPrefs.HasKey("Skin_Farmer_Lady_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 6
        else if  (PlayerPrefs.GetInt("selectedSkin")==5){
		    // Policeman at index 5; a locked preview is bought through BuySkin_6, because purchase
		    // numbers run one ahead of the index.
		    Skin_Policeman();

            if (PlayerPrefs.HasKey("Skin_Policeman_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 7
        else if  (PlayerPrefs.GetInt("selectedSkin")==6){
		    // Sheriff at index 6, the second of the race-unlockable skins.
		    Skin_Sheriff();

            if (PlayerPrefs.HasKey("Skin_Sheriff_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                // Race goals rise with the index: 5, 10, 15, 20 and 50 km for indexes 2, 6, 9, 12
                // and 13.
                race_unlock_text.GetComponent<Text>().text = "OR\n\nRIDE 10 KM IN RACE MODE";
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 8
        else if  (PlayerPrefs.GetInt("selectedSkin")==7){
		    // Doctor at index 7, bought through BuySkin_8 when locked.
		    Skin_Doctor();

            if (PlayerPrefs.HasKey("Skin_Doctor_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 9
        else if  (PlayerPrefs.GetInt("selectedSkin")==8){
		    // Texas man at index 8; the preview shows its mixed swat and texas man materials.
		    Skin_Texas_Man();

            if (PlayerPrefs.HasKey("Skin_Texas_Man_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 10
        else if  (PlayerPrefs.GetInt("selectedSkin")==9){
		    // Prostitute at index 9, the third race-unlockable skin.
		    Skin_Prostitute();

            if (PlayerPrefs.HasKey("Skin_Prostitute_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                // The third race goal, 15 km.
                race_unlock_text.GetComponent<Text>().text = "OR\n\nRIDE 15 KM IN RACE MODE";
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 11
        else if  (PlayerPrefs.GetInt("selectedSkin")==10){
		    // Pimp at index 10, bought through BuySkin_11 when locked.
		    Skin_Pimp();

            if (PlayerPrefs.HasKey("Skin_Pimp_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);
                
                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 12
        else if  (PlayerPrefs.GetInt("selectedSkin")==11){
		    // Roadworker at index 11; once unlocked, Select_Skin_Button records it as
		    // "12_choosed".
		    Skin_Roadworker();

            if (PlayerPrefs.HasKey("Skin_Roadworker_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 13
        else if  (PlayerPrefs.GetInt("selectedSkin")==12){
		    // Farmer girl at index 12, previewed on the same mesh as the farmer lady.
		    Skin_Farmer_Girl();

            if (PlayerPrefs.HasKey("Skin_Farmer_Girl_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                // The fourth race goal, 20 km.
                race_unlock_text.GetComponent<Text>().text = "OR\n\nRIDE 20 KM IN RACE MODE";
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 14
        else if  (PlayerPrefs.GetInt("selectedSkin")==13){
		    // Firefighter at index 13, the last race-unlockable skin.
		    Skin_Firefighter();

            if (PlayerPrefs.HasKey("Skin_Firefighter_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(true);
                // The largest race goal, 50 km, after steps of 5 km up to 20.
                race_unlock_text.GetComponent<Text>().text = "OR\n\nRIDE 50 KM IN RACE MODE";
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 15
        else if  (PlayerPrefs.GetInt("selectedSkin")==14){
		    // Beachbabe at index 14; from here to 19 every locked skin uses the plain buy shape.
		    Skin_Beachbabe();

            if (PlayerPrefs.HasKey("Skin_Beachbabe_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 16
        else if  (PlayerPrefs.GetInt("selectedSkin")==15){
		    // Grandma at index 15, bought through BuySkin_16 when locked.
		    Skin_Grandma();

            if (PlayerPrefs.HasKey("Skin_Grandma_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 17
        else if  (PlayerPrefs.GetInt("selectedSkin")==16){
		    // Grandpa at index 16; once unlocked, Select_Skin_Button records it as "17_choosed".
		    Skin_Grandpa();

            if (PlayerPrefs.HasKey("Skin_Grandpa_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 18
        else if  (PlayerPrefs.GetInt("selectedSkin")==17){
		    // Hippie at index 17, bought through BuySkin_18 when locked.
		    Skin_Hippie();

            if (PlayerPrefs.HasKey("Skin_Hippie_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 19
        else if  (PlayerPrefs.GetInt("selectedSkin")==18){
		    // Streetman at index 18, bought through BuySkin_19 when locked.
		    Skin_Streetman();

            if (PlayerPrefs.HasKey("Skin_Streetman_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
        // SKIN 20
        else if  (PlayerPrefs.GetInt("selectedSkin")==19){
		    // Last branch; index 19 is also where leftRightButtonHandler hides downButton.
		    Skin_Redneck();

            if (PlayerPrefs.HasKey("Skin_Redneck_Unlocked"))
            {
                select_button.SetActive(true);
                buy_button.SetActive(false);
                skinLock.SetActive(false);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(false);
            }
            else 
            {
                select_button.SetActive(false);
                buy_button.SetActive(true);
                skinLock.SetActive(true);

                watchVideo_button.SetActive(false);
                race_unlock_text.SetActive(false);
                buy_all_button.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Equips the browsed skin by writing the key "&lt;index+1&gt;_choosed" and deleting the other
    /// nineteen, which leaves only that one of the twenty keys. It does not check the unlock key
    /// itself and relies on Skin_Checker showing select_button only for unlocked skins. Example:
    /// stored index 4 writes "5_choosed" and deletes "1_choosed" to "4_choosed" and "6_choosed" to
    /// "20_choosed". A stored index outside 0–19 writes and deletes nothing.
    /// </summary>
    public void Select_Skin_Button()
    {
        //SKIN 1 //FARMER
        if (PlayerPrefs.GetInt("selectedSkin") == 0)
        {
            // The stored string is not read anywhere in this class; Check_Skin_OnLevelStart tests
            // the key with HasKey alone.
            PlayerPrefs.SetString("1_choosed", "1ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("2_choosed");
            // Deleting an absent key has no effect, so each branch clears the full list without
            // first checking which skin was equipped before.
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 2 //ROCKER
        else if (PlayerPrefs.GetInt("selectedSkin") == 1)
        {
            // Key numbers run one ahead of the index: index 1, the rocker, writes "2_choosed".
            PlayerPrefs.SetString("2_choosed", "2ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 3 //ROBBER
        else if (PlayerPrefs.GetInt("selectedSkin") == 2)
        {
            // Index 2 writes "3_choosed", which Check_Skin_OnLevelStart maps back to Skin_Robber.
            PlayerPrefs.SetString("3_choosed", "3ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 4 //SWAT
        else if (PlayerPrefs.GetInt("selectedSkin") == 3)
        {
            PlayerPrefs.SetString("4_choosed", "4ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 5 //FARMER LADY
        else if (PlayerPrefs.GetInt("selectedSkin") == 4)
        {
            // Farmer lady, index 4; the deletions skip only "5_choosed".
            PlayerPrefs.SetString("5_choosed", "5ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");

            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 6 //POLICEMAN
        else if (PlayerPrefs.GetInt("selectedSkin") == 5)
        {
            // "6_choosed" maps back to Skin_Policeman in Check_Skin_OnLevelStart.
            PlayerPrefs.SetString("6_choosed", "6ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");

            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 7 //SHERIFF
        else if (PlayerPrefs.GetInt("selectedSkin") == 6)
        {
            PlayerPrefs.SetString("7_choosed", "7ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");

            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 8 //DOCTOR
        else if (PlayerPrefs.GetInt("selectedSkin") == 7)
        {
            PlayerPrefs.SetString("8_choosed", "8ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");

            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 9 //TEXAS MAN
        else if (PlayerPrefs.GetInt("selectedSkin") == 8)
        {
            // Index 8 writes "9_choosed", which brings back the texas man's mixed materials on the
            // next scene start.
            PlayerPrefs.SetString("9_choosed", "9ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");

            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 10 //PROSTITUTE
        else if (PlayerPrefs.GetInt("selectedSkin") == 9)
        {
            // Two-digit keys follow the same rule: index 9 writes "10_choosed".
            PlayerPrefs.SetString("10_choosed", "10ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");

            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 11 //PIMP
        else if (PlayerPrefs.GetInt("selectedSkin") == 10)
        {
            PlayerPrefs.SetString("11_choosed", "11ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");

            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 12 //ROAD WORKER
        else if (PlayerPrefs.GetInt("selectedSkin") == 11)
        {
            // Index 11 writes "12_choosed", the roadworker.
            PlayerPrefs.SetString("12_choosed", "12ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");

            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 13 //FARMER GIRL
        else if (PlayerPrefs.GetInt("selectedSkin") == 12)
        {
            PlayerPrefs.SetString("13_choosed", "13ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");

            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 14 //FIREFIGHTER
        else if (PlayerPrefs.GetInt("selectedSkin") == 13)
        {
            // Index 13 writes "14_choosed", the firefighter.
            PlayerPrefs.SetString("14_choosed", "14ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");

            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 15 //BEACHBABE
        else if (PlayerPrefs.GetInt("selectedSkin") == 14)
        {
            PlayerPrefs.SetString("15_choosed", "15ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");

            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 16 //GRANDMA
        else if (PlayerPrefs.GetInt("selectedSkin") == 15)
        {
            // Index 15 writes "16_choosed", the grandma.
            PlayerPrefs.SetString("16_choosed", "16ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");

            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 17 //GRANDPA
        else if (PlayerPrefs.GetInt("selectedSkin") == 16)
        {
            PlayerPrefs.SetString("17_choosed", "17ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");

            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 18 //HIPPIE
        else if (PlayerPrefs.GetInt("selectedSkin") == 17)
        {
            // Index 17 writes "18_choosed", the hippie.
            PlayerPrefs.SetString("18_choosed", "18ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");

            PlayerPrefs.DeleteKey("19_choosed");
            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 19 //STREETMAN
        else if (PlayerPrefs.GetInt("selectedSkin") == 18)
        {
            PlayerPrefs.SetString("19_choosed", "19ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");

            PlayerPrefs.DeleteKey("20_choosed");
        }

        //SKIN 20 //REDNECK
        else if (PlayerPrefs.GetInt("selectedSkin") == 19)
        {
            // Last case: index 19 writes "20_choosed" and deletes "1_choosed" to "19_choosed".
            PlayerPrefs.SetString("20_choosed", "20ch");

            //other keys will be deleted
            PlayerPrefs.DeleteKey("1_choosed");
            PlayerPrefs.DeleteKey("2_choosed");
            PlayerPrefs.DeleteKey("3_choosed");
            PlayerPrefs.DeleteKey("4_choosed");
            PlayerPrefs.DeleteKey("5_choosed");
            PlayerPrefs.DeleteKey("6_choosed");
            PlayerPrefs.DeleteKey("7_choosed");
            PlayerPrefs.DeleteKey("8_choosed");
            PlayerPrefs.DeleteKey("9_choosed");
            PlayerPrefs.DeleteKey("10_choosed");
            PlayerPrefs.DeleteKey("11_choosed");
            PlayerPrefs.DeleteKey("12_choosed");
            PlayerPrefs.DeleteKey("13_choosed");
            PlayerPrefs.DeleteKey("14_choosed");
            PlayerPrefs.DeleteKey("15_choosed");
            PlayerPrefs.DeleteKey("16_choosed");
            PlayerPrefs.DeleteKey("17_choosed");
            PlayerPrefs.DeleteKey("18_choosed");
            PlayerPrefs.DeleteKey("19_choosed");
        }

    }

    /// <summary>
    /// Passes the all-skins purchase to Purchaser.Instance; this method itself changes no
    /// PlayerPrefs keys and no controls.
    /// </summary>
    public void Buy_All_Skin_Button()
    {
        CompleteProject.Purchaser.Instance.BuySkin_UnlockAll();
    }
    /// <summary>
    /// Maps the stored index to a purchase call numbered index + 1, so index 2 calls BuySkin_3 and
    /// index 19 calls BuySkin_20. Indexes 0 and 1 have no branch: the farmer is always selectable,
    /// and a locked rocker hides buy_button and offers watchVideo_button instead. Any other value
    /// makes no call.
    /// </summary>
    public void Buy_Skin_Button()
    {
        //skin 3 robber
        if (PlayerPrefs.GetInt("selectedSkin") == 2)
        {
            // Robber at index 2, the first skin with a single purchase.
            CompleteProject.Purchaser.Instance.BuySkin_3();
        }
        //skin 4 swat
        else if (PlayerPrefs.GetInt("selectedSkin") == 3)
        {
            CompleteProject.Purchaser.Instance.BuySkin_4();
        }
        //skin 5 farmer lady
        else if (PlayerPrefs.GetInt("selectedSkin") == 4)
        {
            CompleteProject.Purchaser.Instance.BuySkin_5();
        }
        //skin 6 policeman
        else if (PlayerPrefs.GetInt("selectedSkin") == 5)
        {
            CompleteProject.Purchaser.Instance.BuySkin_6();
        }
        //skin 7 sheriff
        else if (PlayerPrefs.GetInt("selectedSkin") == 6)
        {
            CompleteProject.Purchaser.Instance.BuySkin_7();
        }
        //skin 8 doctor
        else if (PlayerPrefs.GetInt("selectedSkin") == 7)
        {
            CompleteProject.Purchaser.Instance.BuySkin_8();
        }
        //skin 9 texas man
        else if (PlayerPrefs.GetInt("selectedSkin") == 8)
        {
            CompleteProject.Purchaser.Instance.BuySkin_9();
        }
        //skin 10 prostitute
        else if (PlayerPrefs.GetInt("selectedSkin") == 9)
        {
            // Index 9 maps to BuySkin_10; its locked preview also offers the 15 km race goal.
            CompleteProject.Purchaser.Instance.BuySkin_10();
        }
        //skin 11 pimp
        else if (PlayerPrefs.GetInt("selectedSkin") == 10)
        {
            CompleteProject.Purchaser.Instance.BuySkin_11();
        }
        //skin 12 roadworker
        else if (PlayerPrefs.GetInt("selectedSkin") == 11)
        {
            CompleteProject.Purchaser.Instance.BuySkin_12();
        }
        //skin 13 farmer girl
        else if (PlayerPrefs.GetInt("selectedSkin") == 12)
        {
            CompleteProject.Purchaser.Instance.BuySkin_13();
        }
        //skin 14 firefighter
        else if (PlayerPrefs.GetInt("selectedSkin") == 13)
        {
            // Index 13 maps to BuySkin_14, the firefighter, also reachable by the 50 km race goal.
            CompleteProject.Purchaser.Instance.BuySkin_14();
        }
        //skin 15 beachbabe
        else if (PlayerPrefs.GetInt("selectedSkin") == 14)
        {
            CompleteProject.Purchaser.Instance.BuySkin_15();
        }
        //skin 16 grandma
        else if (PlayerPrefs.GetInt("selectedSkin") == 15)
        {
            CompleteProject.Purchaser.Instance.BuySkin_16();
        }
        //skin 17 grandpa
        else if (PlayerPrefs.GetInt("selectedSkin") == 16)
        {
            CompleteProject.Purchaser.Instance.BuySkin_17();
        }
        //skin 18 hippie
        else if (PlayerPrefs.GetInt("selectedSkin") == 17)
        {
            CompleteProject.Purchaser.Instance.BuySkin_18();
        }
        //skin 19 streetman
        else if (PlayerPrefs.GetInt("selectedSkin") == 18)
        {
            CompleteProject.Purchaser.Instance.BuySkin_19();
        }
        //skin 20 redneck
        else if (PlayerPrefs.GetInt("selectedSkin") == 19)
        {
            // Last mapping: index 19 maps to BuySkin_20.
            CompleteProject.Purchaser.Instance.BuySkin_20();
        }

    }

    /// <summary>
    /// Applies the equipped skin by testing "1_choosed" to "20_choosed" in order and calling the
    /// Skin_ method for the first key found. With none present it falls back to the farmer, so a
    /// first run or cleared prefs still shows a complete skin. It changes only the model, not the
    /// browsed index or the controls. Example: if only "9_choosed" exists, the first eight tests
    /// fail and Skin_Texas_Man runs.
    /// </summary>
    public void Check_Skin_OnLevelStart()
    {
        // Order only matters if several keys exist; Select_Skin_Button leaves one, and otherwise
        // the lowest number found wins.
        if (PlayerPrefs.HasKey("1_choosed"))
        {
            Skin_Farmer();
        }
        else if (PlayerPrefs.HasKey("2_choosed"))
        {
            Skin_Rocker();
        }
        else if (PlayerPrefs.HasKey("3_choosed"))
        {
            Skin_Robber();
        }
        else if (PlayerPrefs.HasKey("4_choosed"))
        {
            Skin_Swat();
        }
        else if (PlayerPrefs.HasKey("5_choosed"))
        {
            Skin_Farmer_Lady();
        }
        else if (PlayerPrefs.HasKey("6_choosed"))
        {
            Skin_Policeman();
        }
        else if (PlayerPrefs.HasKey("7_choosed"))
        {
            Skin_Sheriff();
        }
        else if (PlayerPrefs.HasKey("8_choosed"))
        {
            Skin_Doctor();
        }
        else if (PlayerPrefs.HasKey("9_choosed"))
        {
            Skin_Texas_Man();
        }
        else if (PlayerPrefs.HasKey("10_choosed"))
        {
            // Key "10_choosed" corresponds to index 9, so it restores the prostitute skin with
            // chick_Renderer.
            Skin_Prostitute();
        }
        else if (PlayerPrefs.HasKey("11_choosed"))
        {
            Skin_Pimp();
        }
        else if (PlayerPrefs.HasKey("12_choosed"))
        {
            Skin_Roadworker();
        }
        else if (PlayerPrefs.HasKey("13_choosed"))
        {
            Skin_Farmer_Girl();
        }
        else if (PlayerPrefs.HasKey("14_choosed"))
        {
            Skin_Firefighter();
        }
        else if (PlayerPrefs.HasKey("15_choosed"))
        {
            Skin_Beachbabe();
        }
        else if (PlayerPrefs.HasKey("16_choosed"))
        {
            Skin_Grandma();
        }
        else if (PlayerPrefs.HasKey("17_choosed"))
        {
            Skin_Grandpa();
        }
        else if (PlayerPrefs.HasKey("18_choosed"))
        {
            Skin_Hippie();
        }
        else if (PlayerPrefs.HasKey("19_choosed"))
        {
            Skin_Streetman();
        }
        else if (PlayerPrefs.HasKey("20_choosed"))
        {
            // The twentieth key restores the redneck with its robber and redneck material pair.
            Skin_Redneck();
        }
        else
        {
            // Same result as "1_choosed", so an unequipped player and one who chose the farmer
            // look the same.
            Skin_Farmer();
        }
    }
}
