/*
 * Dresses the driver of the car picked for this level. Start caches the stored car index, then
 * Check_Skin_OnLevelStart walks through the saved outfit flags in a fixed order and calls exactly
 * one Skin_ method. Each Skin_ method uses the cached carNumber to pick one of nine pairs, each
 * made of a Renderer and a SkinnedMeshRenderer. It writes the outfit material into the first two
 * material slots of that Renderer and sets the paired body mesh. The car index and the scratch
 * skins_mat array are the only state shared between calls. The public Skin_ methods and the static
 * Instance also let other scripts re-dress the driver later, using whatever car index was cached
 * at that moment.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Component that lives in the level scene with every renderer, mesh and material field assigned in
/// the Inspector. Only the pair selected by carNumber is touched, so a field left empty throws only
/// when its car is the one being driven. Because a missing field fails only for that car, it can go
/// unnoticed until that car is tested.
/// </summary>
public class skinsControllerLevel : MonoBehaviour
{
    /// <summary>
    /// Material holder for carNumber 1. GetComponent&lt;Renderer&gt;() is called on it, which
    /// returns the first Renderer on the same GameObject. That Renderer must own at least two
    /// material slots, because every Skin_ method writes indices 0 and 1.
    /// </summary>
    public Renderer playerDodge_Renderer;
    /// <summary>
    /// Material holder for carNumber 0. That is also the value PlayerPrefs.GetInt gives when
    /// selectedCar was never saved, so this pair is the one dressed on a fresh install.
    /// </summary>
    public Renderer playerHummer_Renderer;
    /// <summary>
    /// Material holder for carNumber 5. It is paired with player3_SkinnedRenderer, so the numbers
    /// in the field names do not follow carNumber.
    /// </summary>
    public Renderer playerShelby_Renderer;
    /// <summary>
    /// Material holder for carNumber 3. From here down, each playerN_Renderer pairs with the
    /// playerN_SkinnedRenderer of the same N. The car indices are not in name order: player4 is 3,
    /// player5 is 4, player6 is 2, player7 is 6, player8 is 7 and player9 is 8.
    /// </summary>
    public Renderer player4_Renderer;
    /// <summary>
    /// Material holder for carNumber 4, paired with player5_SkinnedRenderer.
    /// </summary>
    public Renderer player5_Renderer;
    /// <summary>
    /// Material holder for carNumber 2, paired with player6_SkinnedRenderer. Car 2 is tested sixth
    /// in each if/else chain, after 1, 0, 5, 3 and 4.
    /// </summary>
    public Renderer player6_Renderer;
    /// <summary>
    /// Material holder for carNumber 6, paired with player7_SkinnedRenderer.
    /// </summary>
    public Renderer player7_Renderer;
    /// <summary>
    /// Material holder for carNumber 7, paired with player8_SkinnedRenderer.
    /// </summary>
    public Renderer player8_Renderer;
    /// <summary>
    /// Material holder for carNumber 8. It is the last test in every chain, so car 8 takes nine
    /// comparisons to reach.
    /// </summary>
    public Renderer player9_Renderer;

    /// <summary>
    /// Body of the carNumber 1 driver, paired with playerDodge_Renderer. Only its sharedMesh is
    /// changed. Setting it replaces the geometry every renderer using this component draws, while
    /// its bones and materials are left as they are.
    /// </summary>
    public SkinnedMeshRenderer player1_SkinnedRenderer;
    /// <summary>
    /// Body of the carNumber 0 driver, paired with playerHummer_Renderer.
    /// </summary>
    public SkinnedMeshRenderer player2_SkinnedRenderer;
    /// <summary>
    /// Body of the carNumber 5 driver, paired with playerShelby_Renderer.
    /// </summary>
    public SkinnedMeshRenderer player3_SkinnedRenderer;
    /// <summary>
    /// Bodies for carNumber 3, 4, 2, 6, 7 and 8 in that order, player4 through player9. Each is
    /// paired with the playerN_Renderer of the same N.
    /// </summary>
    public SkinnedMeshRenderer player4_SkinnedRenderer;
    public SkinnedMeshRenderer player5_SkinnedRenderer;
    public SkinnedMeshRenderer player6_SkinnedRenderer;
    public SkinnedMeshRenderer player7_SkinnedRenderer;
    public SkinnedMeshRenderer player8_SkinnedRenderer;
    public SkinnedMeshRenderer player9_SkinnedRenderer;

    /// <summary>
    /// Body mesh that Skin_Farmer and Skin_Roadworker put on the driver. Every other outfit method
    /// assigns normal_Renderer instead.
    /// </summary>
    public Mesh farmer_Renderer;
    public Mesh farmer_lady_Renderer;
    /// <summary>
    /// Body mesh given by eighteen of the twenty outfit methods, so it is the shape most drivers
    /// end up with. Switching from farmer to any other outfit puts this mesh back.
    /// </summary>
    public Mesh normal_Renderer;
    public Mesh swat_Renderer;

    public Mesh firefighter_Renderer;
    public Mesh police_Renderer;
    public Mesh roadworker_Renderer;
    public Mesh chick_Renderer;
    public Mesh beachbabe_Renderer;

    /// <summary>
    /// Scratch array shared by every Skin_ method. Each branch fills it from Renderer.materials,
    /// edits slots 0 and 1, and assigns it back. After a call it still refers to the array last
    /// given to a renderer, and no method reads it before refilling it.
    /// </summary>
    private Material[] skins_mat;
    
    //farmer skins
    public Material _skin_farmer;
    //rocker skins
    public Material _skin_rocker;
    //robber skins
    public Material _skin_robber;
    //swat skins
    public Material _skin_swat;
    //farmer_lady skins
    public Material _skin_farmer_lady;
    //policemen skins
    public Material _skin_policeman;
    //sheriff skins
    public Material _skin_sheriff;
    //doctor skins
    public Material _skin_doctor;
    //texas man skins
    public Material _skin_texas_man;
    //Prostitute skins
    public Material _skin_prostitute;
    //Pimp skins
    public Material _skin_pimp;
    //roadworker skins
    public Material _skin_roadworker;
    //farmer_girl skins
    public Material _skin_farmer_girl;
    //firefighter skins
    public Material _skin_firefighter;
    //beachbabe skins
    public Material _skin_beachbabe;
    //grandma skins
    public Material _skin_grandma;
    //grandpa skins
    public Material _skin_grandpa;
    //hippie skins
    public Material _skin_hippie;
    //streetman skins
    public Material _skin_streetman;
    //redneck skins
    public Material _skin_redneck;

    /// <summary>
    /// Car index read from the selectedCar preference. Values 0 through 8 each have a branch. Any
    /// other value, including a negative one, matches no test, and every Skin_ method then returns
    /// without changing anything.
    /// </summary>
    private int carNumber;
    /// <summary>
    /// Static handle so other scripts can call the public Skin_ methods or Check_Skin_OnLevelStart
    /// on this component without holding a reference to it.
    /// </summary>
    public static skinsControllerLevel Instance;

    /// <summary>
    /// Runs before any Start in the scene. This lets other components read Instance from their own
    /// Start without checking the order in which scripts run.
    /// </summary>
    private void Awake()
    {
        // If several of these components wake in one scene, each overwrites the handle, and the
        // last one to run Awake is the one Instance points at.
        Instance = this;
    }

    /// <summary>
    /// Dresses the driver once, when the level begins. The renderers were already set up in their
    /// own Awake calls, so changing their materials and meshes here takes effect for the first
    /// rendered frame.
    /// </summary>
    void Start()
    {
        // GetInt returns 0 when the key is missing. For example, a player who never opened car
        // selection gets carNumber 0 and the playerHummer_Renderer pair.
        carNumber = PlayerPrefs.GetInt("selectedCar");

        // Check_Skin_OnLevelStart reads selectedCar again itself, so the value cached on the line
        // above is overwritten with the same number here. That read matters only when the method
        // is called from elsewhere.
        Check_Skin_OnLevelStart();

    }

    /// <summary>
    /// Farmer outfit: _skin_farmer in both slots and the farmer_Renderer body. The if/else chain
    /// selects at most one pair, so a call changes one driver or none. For example, carNumber 3
    /// fails the tests for 1, 0 and 5, then dresses player4_Renderer and gives
    /// player4_SkinnedRenderer the farmer mesh. This is also the default that
    /// Check_Skin_OnLevelStart uses when no outfit key is stored.
    /// </summary>
    public void Skin_Farmer()
    {
        // The tests run 1, 0, 5, 3, 4, 2, 6, 7, 8 rather than in numeric order. They exclude each
        // other, so the order only changes how many comparisons a given car takes.
        if (carNumber == 1)
        {
            // Reading materials gives a new array for this renderer, and Unity also gives the
            // renderer its own instances of those materials. Writing into skins_mat therefore
            // changes nothing on screen until the array is assigned back.
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            // Indices 0 and 1 are both written, so this throws IndexOutOfRangeException if the
            // renderer has fewer than two material slots. Any slot after index 1 keeps its
            // previous material.
            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            // Assigning the whole array is the step that makes the new materials visible. Without
            // it, the edits above stay in skins_mat only.
            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // The new mesh replaces whatever body was set before, so calling several Skin_ methods
            // in a row leaves the shape from the last call.
            player1_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 0)
        {
            // A fresh install, where selectedCar was never written, lands in this branch because
            // GetInt defaults to 0.
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // The carNumber 0 body is player2_SkinnedRenderer, not player1. Any new car added to
            // the chain needs its renderer and body fields matched by pair, not by the digit in
            // the name.
            player2_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 5)
        {
            // carNumber 5 pairs playerShelby_Renderer with player3_SkinnedRenderer.
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // This is the farmer mesh on the third body. Slot writes and the mesh swap happen in
            // the same call, so the materials and the shape always match the same outfit.
            player3_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 3)
        {
            // carNumber 3 is the first branch where the field digit and the body digit agree:
            // player4_Renderer with player4_SkinnedRenderer.
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 4)
        {
            // carNumber 4 uses the player5 pair.
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 2)
        {
            // carNumber 2 uses the player6 pair, so car 2 sits between cars 4 and 6 in the field
            // order.
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 6)
        {
            // carNumber 6 uses the player7 pair.
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 7)
        {
            // carNumber 7 uses the player8 pair.
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 8)
        {
            // carNumber 8 uses the player9 pair and is the last test. A value of 9 or more falls
            // past this branch, and the method returns having changed nothing.
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer;
            skins_mat[1] = _skin_farmer;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
    }

    /// <summary>
    /// Rocker outfit, chosen by the 2_choosed key. Worked case: carNumber 5 passes the third test,
    /// so playerShelby_Renderer's materials are copied, _skin_rocker goes into slots 0 and 1, and
    /// player3_SkinnedRenderer gets normal_Renderer.
    /// </summary>
    public void Skin_Rocker()
    {
        // carNumber is read, not reloaded, so a call from another script uses the car index cached
        // by the last Start or Check_Skin_OnLevelStart.
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // The mesh is set outright, so this also undoes a farmer body left by an earlier
            // Skin_Farmer or Skin_Roadworker call on the same driver.
            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // Car 0 again uses the second skinned body, as in every outfit method.
            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // The rocker body on player4_SkinnedRenderer is the same normal mesh used by most
            // outfits. Only the material slots distinguish it from, say, the doctor.
            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_rocker;
            skins_mat[1] = _skin_rocker;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // Last branch. Cars outside 0 through 8 leave the rocker materials unapplied, with no
            // error raised.
            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Policeman outfit, chosen by the 6_choosed key, giving _skin_policeman in both slots and the
    /// normal body. Example: carNumber 7 passes over the first seven tests, then dresses
    /// player8_Renderer and player8_SkinnedRenderer.
    /// </summary>
    public void Skin_Policeman()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // Both slots hold the same material, so the two parts that slots 0 and 1 cover show
            // one look.
            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {


            // This is the carNumber 7 case from the worked example. The player8 pair is taken
            // here, so the renderer's third slot and any later ones stay untouched.
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_policeman;
            skins_mat[1] = _skin_policeman;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // Past this test, a car index not in 0 through 8 leaves the driver unchanged.
            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// SWAT outfit, chosen by the 4_choosed key, with _skin_swat in both slots and the normal body.
    /// The same material also fills slot 0 in Skin_Texas_Man, so any change to _skin_swat shows on
    /// both outfits.
    /// </summary>
    public void Skin_Swat()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // The normal body for the first pair. The order is the same here as in every outfit:
            // materials are assigned first, then the mesh.
            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // Car 0 again: the playerHummer_Renderer materials and player2 body.
            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // carNumber 2 writes into player6_Renderer, and its body is player6_SkinnedRenderer.
            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_swat;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Sheriff outfit, chosen by the 7_choosed key, with the normal body. Example: carNumber 2
    /// fails the 1, 0, 5, 3 and 4 tests and dresses the player6 pair.
    /// </summary>
    public void Skin_Sheriff()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            // Both indices take _skin_sheriff, so the renderer must own at least two slots, as in
            // every outfit method.
            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            // This is the carNumber 2 branch from the example above.
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_sheriff;
            skins_mat[1] = _skin_sheriff;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // Cars above 8 reach the end of this chain without a match and keep the previous
            // sheriff-free look.
            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Doctor outfit, chosen by the 8_choosed key. Example: carNumber 6 dresses player7_Renderer
    /// and gives player7_SkinnedRenderer the normal mesh.
    /// </summary>
    public void Skin_Doctor()
    {
        if (carNumber == 1)
        {
            // A fresh materials array is fetched on each call. Calling this method twice in a row
            // simply writes the same two slots again.
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            // This is the carNumber 6 branch from the example above.
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_doctor;
            skins_mat[1] = _skin_doctor;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Robber outfit, chosen by the 3_choosed key, with _skin_robber in both slots and the normal
    /// body. The same material is reused in slot 0 by Skin_Redneck.
    /// </summary>
    public void Skin_Robber()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // The robber shares the normal mesh, so on the body it differs from rocker or doctor
            // only by material.
            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            // carNumber 3 writes into player4_Renderer.
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_robber;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Outfit chosen by the 10_choosed key. It writes _skin_prostitute into both slots and gives
    /// the normal body. Example: carNumber 4 dresses player5_Renderer and player5_SkinnedRenderer.
    /// </summary>
    public void Skin_Prostitute()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            // This is the carNumber 4 branch from the example above.
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_prostitute;
            skins_mat[1] = _skin_prostitute;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Outfit chosen by the 11_choosed key. It writes _skin_pimp into both slots with the normal
    /// body. Example: carNumber 8 walks the whole chain before the last test dresses the player9
    /// pair.
    /// </summary>
    public void Skin_Pimp()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            // This is the carNumber 8 branch from the example above, reached only after the eight
            // earlier tests fail.
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_pimp;
            skins_mat[1] = _skin_pimp;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Roadworker outfit, chosen by the 12_choosed key. Like Skin_Farmer, it gives the body
    /// farmer_Renderer rather than the normal mesh. Only the material differs between farmer and
    /// roadworker.
    /// </summary>
    public void Skin_Roadworker()
    {

        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // The farmer mesh is used here, so a driver switched from roadworker to farmer keeps
            // the same shape, and only the slots change.
            player1_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // carNumber 0, the default car, gets the farmer shape on player2_SkinnedRenderer.
            player2_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 3)
        {
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_roadworker;
            skins_mat[1] = _skin_roadworker;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = farmer_Renderer;
        }
    }

    /// <summary>
    /// Firefighter outfit, chosen by the 14_choosed key, with the normal body. Example: carNumber 1
    /// passes the very first test, and the chain ends after playerDodge_Renderer and
    /// player1_SkinnedRenderer.
    /// </summary>
    public void Skin_Firefighter()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // This is the carNumber 1 case from the example: one comparison, and the other eight
            // branches are skipped.
            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_firefighter;
            skins_mat[1] = _skin_firefighter;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Outfit chosen by the 15_choosed key, with _skin_beachbabe in both slots and the normal body.
    /// Example: carNumber 0 dresses playerHummer_Renderer and player2_SkinnedRenderer.
    /// </summary>
    public void Skin_Beachbabe()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // This is the carNumber 0 case from the example above, also the one a fresh install
            // reaches.
            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_beachbabe;
            skins_mat[1] = _skin_beachbabe;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Outfit chosen by the 19_choosed key. It writes _skin_streetman into both slots with the
    /// normal body, so only the 20_choosed key is checked after it.
    /// </summary>
    public void Skin_Streetman()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            // Same two-slot write as the other single-material outfits. Indices past 1 keep the
            // renderer's existing materials.
            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_streetman;
            skins_mat[1] = _skin_streetman;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Grandma outfit, chosen by the 16_choosed key, with the normal body. Example: carNumber 5
    /// dresses playerShelby_Renderer and player3_SkinnedRenderer.
    /// </summary>
    public void Skin_Grandma()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // This is the carNumber 5 case from the example above.
            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandma;
            skins_mat[1] = _skin_grandma;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Grandpa outfit, chosen by the 17_choosed key, with the normal body. For any car index from 0
    /// through 8 it changes exactly one renderer and one body.
    /// </summary>
    public void Skin_Grandpa()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_grandpa;
            skins_mat[1] = _skin_grandpa;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Hippie outfit, chosen by the 18_choosed key. It writes _skin_hippie into both slots with the
    /// normal body.
    /// </summary>
    public void Skin_Hippie()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_hippie;
            skins_mat[1] = _skin_hippie;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Redneck outfit, chosen by the 20_choosed key, the last key checked. Unlike most outfits, it
    /// writes two different materials: slot 0 gets _skin_robber and slot 1 gets _skin_redneck.
    /// Every pair then gets the normal body.
    /// </summary>
    public void Skin_Redneck()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            // Slot 0 shares _skin_robber with Skin_Robber, so editing that material asset changes
            // both outfits' slot 0.
            skins_mat[0] = _skin_robber;
            // Only slot 1 carries the redneck-specific material.
            skins_mat[1] = _skin_redneck;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_redneck;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // Car 0's player2 body gets the normal mesh, the same as in the other normal-body
            // outfits.
            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_redneck;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_redneck;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_redneck;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_redneck;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_redneck;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_redneck;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_robber;
            skins_mat[1] = _skin_redneck;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Farmer_Lady outfit, chosen by the 5_choosed key. It writes _skin_farmer_lady into both
    /// slots. It assigns normal_Renderer to the body, not farmer_Renderer, so its shape differs
    /// from Skin_Farmer's.
    /// </summary>
    public void Skin_Farmer_Lady()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            // The normal mesh here differs from Skin_Farmer's farmer_Renderer, even though both
            // names begin with farmer.
            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_lady;
            skins_mat[1] = _skin_farmer_lady;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Texas_Man outfit, chosen by the 9_choosed key. Like Skin_Redneck, it writes two different
    /// materials: _skin_swat into slot 0 and _skin_texas_man into slot 1. Every pair gets the
    /// normal body.
    /// </summary>
    public void Skin_Texas_Man()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            // Slot 0 reuses the SWAT material, so this slot looks the same as in Skin_Swat.
            skins_mat[0] = _skin_swat;
            // Only slot 1 carries the texas_man-specific material.
            skins_mat[1] = _skin_texas_man;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_texas_man;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_texas_man;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_texas_man;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_texas_man;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_texas_man;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_texas_man;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_texas_man;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_swat;
            skins_mat[1] = _skin_texas_man;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Farmer_Girl outfit, chosen by the 13_choosed key. It writes _skin_farmer_girl into both
    /// slots with the normal body. Example: carNumber 3 dresses player4_Renderer and
    /// player4_SkinnedRenderer.
    /// </summary>
    public void Skin_Farmer_Girl()
    {
        if (carNumber == 1)
        {
            skins_mat = playerDodge_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            playerDodge_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player1_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 0)
        {
            skins_mat = playerHummer_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            playerHummer_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player2_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 5)
        {
            skins_mat = playerShelby_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            playerShelby_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player3_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 3)
        {


            // This is the carNumber 3 case from the example above.
            skins_mat = player4_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            player4_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player4_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 4)
        {
            skins_mat = player5_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            player5_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player5_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 2)
        {
            skins_mat = player6_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            player6_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player6_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 6)
        {
            skins_mat = player7_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            player7_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player7_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 7)
        {
            skins_mat = player8_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            player8_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player8_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
        else if (carNumber == 8)
        {
            skins_mat = player9_Renderer.GetComponent<Renderer>().materials;

            skins_mat[0] = _skin_farmer_girl;
            skins_mat[1] = _skin_farmer_girl;

            player9_Renderer.GetComponent<Renderer>().materials = skins_mat;

            player9_SkinnedRenderer.sharedMesh = normal_Renderer;
        }
    }

    /// <summary>
    /// Chooses one outfit from the saved flags and applies it to the current car. The 20 keys are
    /// tested in numeric order, and the first one present wins. For example, if both 4_choosed and
    /// 12_choosed exist, only Skin_Swat runs. The method is public and re-reads the car index, so
    /// another script can call it through Instance after changing preferences.
    /// </summary>
    public void Check_Skin_OnLevelStart()
    {
        // Reading selectedCar again here means a car changed since Start is picked up when this
        // method is called later.
        carNumber = PlayerPrefs.GetInt("selectedCar");
        // HasKey only tests whether the key exists. A stored 0 or any other value still counts as
        // chosen, so a flag stops counting only once its key is deleted.
        if (PlayerPrefs.HasKey("1_choosed"))
        {
            Skin_Farmer();
        }
        else if (PlayerPrefs.HasKey("2_choosed"))
        {
            // Key 2 leads to rocker.
            Skin_Rocker();
        }
        else if (PlayerPrefs.HasKey("3_choosed"))
        {
            // Key 3 leads to robber, even though Skin_Robber comes after policeman, sheriff and
            // doctor among the methods. The key numbers, not the method order, decide the choice.
            Skin_Robber();
        }
        else if (PlayerPrefs.HasKey("4_choosed"))
        {
            // Key 4 leads to SWAT.
            Skin_Swat();
        }
        else if (PlayerPrefs.HasKey("5_choosed"))
        {
            // Key 5 leads to farmer lady, which gets the normal body.
            Skin_Farmer_Lady();
        }
        else if (PlayerPrefs.HasKey("6_choosed"))
        {
            // Key 6 leads to policeman.
            Skin_Policeman();
        }
        else if (PlayerPrefs.HasKey("7_choosed"))
        {
            // Key 7 leads to sheriff.
            Skin_Sheriff();
        }
        else if (PlayerPrefs.HasKey("8_choosed"))
        {
            // Key 8 leads to doctor.
            Skin_Doctor();
        }
        else if (PlayerPrefs.HasKey("9_choosed"))
        {
            // Key 9 leads to Texas man, which puts the SWAT material in slot 0.
            Skin_Texas_Man();
        }
        else if (PlayerPrefs.HasKey("10_choosed"))
        {
            // Key 10 leads to Skin_Prostitute.
            Skin_Prostitute();
        }
        else if (PlayerPrefs.HasKey("11_choosed"))
        {
            // Key 11 leads to Skin_Pimp.
            Skin_Pimp();
        }
        else if (PlayerPrefs.HasKey("12_choosed"))
        {
            // Key 12 leads to roadworker, one of the two outfits that give the farmer body.
            Skin_Roadworker();
        }
        else if (PlayerPrefs.HasKey("13_choosed"))
        {
            // Key 13 leads to farmer girl.
            Skin_Farmer_Girl();
        }
        else if (PlayerPrefs.HasKey("14_choosed"))
        {
            // Key 14 leads to firefighter.
            Skin_Firefighter();
        }
        else if (PlayerPrefs.HasKey("15_choosed"))
        {
            // Key 15 leads to Skin_Beachbabe.
            Skin_Beachbabe();
        }
        else if (PlayerPrefs.HasKey("16_choosed"))
        {
            // Key 16 leads to grandma.
            Skin_Grandma();
        }
        else if (PlayerPrefs.HasKey("17_choosed"))
        {
            // Key 17 leads to grandpa.
            Skin_Grandpa();
        }
        else if (PlayerPrefs.HasKey("18_choosed"))
        {
            // Key 18 leads to hippie.
            Skin_Hippie();
        }
        else if (PlayerPrefs.HasKey("19_choosed"))
        {
            // Key 19 leads to streetman.
            Skin_Streetman();
        }
        else if (PlayerPrefs.HasKey("20_choosed"))
        {
            // Key 20 leads to redneck, which puts the robber material in slot 0. It is reached
            // only when none of keys 1 through 19 exists.
            Skin_Redneck();
        }
        else
        {
            // Reached when none of the twenty keys exists, for example on a first run. The driver
            // is then dressed as the farmer, the same as when 1_choosed is present.
            Skin_Farmer();
        }
    }

}
