/*
 * Records the player's colour choice for each vehicle group as a PlayerPrefs string and keeps one
 * chosen key per group. Each group has nine keys: eight colours and an original key. Every setup
 * method writes its own key and deletes the other eight, so after any call only the chosen key of
 * that group is left among the keys it names. The methods share no fields and need no call order;
 * within a group the last call wins, and calls for different groups never touch each other's keys.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class customizationController : MonoBehaviour
{
     //* For Ursus hummer
     public void Color_Red_Hummer_Setup()
     {
         // In the Hummer group, the nine keys are the eight Color_*_Hummer colour keys plus
         // Color_Original_Ursus. Every stored value in this group ends in 1, for example
         // "colorred1" here.
         PlayerPrefs.SetString("Color_Red_Hummer", "colorred1");
         // PlayerPrefs.DeleteKey on a key that is not present does nothing. So these deletes need
         // no HasKey check, and calling the same setup method twice leaves the same state as
         // calling it once.
         PlayerPrefs.DeleteKey("Color_Green_Hummer");
         PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
         PlayerPrefs.DeleteKey("Color_Pink_Hummer");
         PlayerPrefs.DeleteKey("Color_Dark_Hummer");
         PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
         PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
         PlayerPrefs.DeleteKey("Color_White_Hummer");
         // The original-colour key is cleared along with the colours. Without this, picking red
         // after the original would leave two Hummer-group keys set at once.
         PlayerPrefs.DeleteKey("Color_Original_Ursus");
     }
     public void Color_Yellow_Hummer_Setup()
     {
         // For example, if Color_Red_Hummer holds "colorred1", this call stores "coloryellow1"
         // under Color_Yellow_Hummer and deletes the red key. Yellow is then the only Hummer-group
         // key left.
         PlayerPrefs.SetString("Color_Yellow_Hummer", "coloryellow1");
         PlayerPrefs.DeleteKey("Color_Green_Hummer");
         PlayerPrefs.DeleteKey("Color_Red_Hummer");
         PlayerPrefs.DeleteKey("Color_Pink_Hummer");
         PlayerPrefs.DeleteKey("Color_Dark_Hummer");
         PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
         PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
         PlayerPrefs.DeleteKey("Color_White_Hummer");
         PlayerPrefs.DeleteKey("Color_Original_Ursus");
     }
    public void Color_Pink_Hummer_Setup()
    {
        // The delete list is every group key except the one being set. A colour added to this
        // group needs its own setup method and a matching delete line in each sibling method, or
        // two keys could survive together.
        PlayerPrefs.SetString("Color_Pink_Hummer", "colorpink1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    public void Color_Dark_Hummer_Setup()
    {
        // Other code can find the current choice with PlayerPrefs.HasKey over the group's keys or
        // read the stored string with GetString. Because each method clears its siblings, such a
        // scan finds just this key among those these methods write.
        PlayerPrefs.SetString("Color_Dark_Hummer", "colordark1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    public void Color_DarkBlue_Hummer_Setup()
    {
        // The key being set never appears in its own delete list. The SetString call and the
        // deletes could therefore run in either order without losing the new choice.
        PlayerPrefs.SetString("Color_DarkBlue_Hummer", "colordarkblue1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    public void Color_LightBlue_Hummer_Setup()
    {
        // The stored value follows the group's pattern: lowercase "color", the colour name, then
        // the group digit 1.
        PlayerPrefs.SetString("Color_LightBlue_Hummer", "colorlightblue1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    public void Color_White_Hummer_Setup()
    {
        // All of these writes go to Unity's PlayerPrefs store. They reach disk when
        // PlayerPrefs.Save runs or the application quits normally, so a crash before either can
        // lose the latest choice.
        PlayerPrefs.SetString("Color_White_Hummer", "colorwhite1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_Original_Ursus");
    }
    public void Color_Original_Ursus_Setup()
    {
        // This clears all eight colour keys of the Hummer group and stores "colororign1", which
        // puts the group back in its original-colour state.
        PlayerPrefs.SetString("Color_Original_Ursus", "colororign1");
        PlayerPrefs.DeleteKey("Color_Green_Hummer");
        PlayerPrefs.DeleteKey("Color_Red_Hummer");
        PlayerPrefs.DeleteKey("Color_Yellow_Hummer");
        PlayerPrefs.DeleteKey("Color_Pink_Hummer");
        PlayerPrefs.DeleteKey("Color_Dark_Hummer");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_LightBlue_Hummer");
        PlayerPrefs.DeleteKey("Color_White_Hummer");
    }
    //* For Shelby Viper GTS
    public void Color_Green_Shelby_Setup()
    {
        // In the Shelby group, the nine keys are the eight Color_*_Shelby keys plus
        // Color_Original_JD. Values here end in 2, so "colorred2" tells a Shelby red apart from
        // the Hummer group's "colorred1".
        PlayerPrefs.SetString("Color_Green_Shelby", "colorgreen2");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        // Color_Original_JD belongs to this group only because these nine methods write and delete
        // it together. Any code reading the Shelby choice has to treat it as this group's original
        // key.
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    public void Color_Red_Shelby_Setup()
    {
        // For example, after Color_Green_Shelby_Setup and then this call, Color_Green_Shelby is
        // gone and Color_Red_Shelby holds "colorred2".
        PlayerPrefs.SetString("Color_Red_Shelby", "colorred2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    public void Color_Yellow_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Shelby", "coloryellow2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    public void Color_Pink_Shelby_Setup()
    {
        // Pink follows the same pattern: one write, then eight deletes covering every other
        // Shelby-group key, including the original key.
        PlayerPrefs.SetString("Color_Pink_Shelby", "colorpink2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    public void Color_Dark_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Shelby", "colordark2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    public void Color_DarkBlue_Shelby_Setup()
    {
        // Dark blue has its own key, separate from Dark. Both keys are listed in each sibling's
        // deletes, so choosing either one clears the other.
        PlayerPrefs.SetString("Color_DarkBlue_Shelby", "colordarkblue2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    public void Color_LightBlue_Shelby_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Shelby", "colorlightblue2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    public void Color_White_Shelby_Setup()
    {
        // White is the last colour before the original key. It clears the seven other Shelby
        // colours and Color_Original_JD.
        PlayerPrefs.SetString("Color_White_Shelby", "colorwhite2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_Original_JD");
    }
    public void Color_Original_JD_Setup()
    {
        // This stores the string "Color_Original_JD2", whose shape differs from the other Shelby
        // values. Code comparing stored values must match it exactly, while a HasKey check on
        // Color_Original_JD works the same as for the other keys.
        PlayerPrefs.SetString("Color_Original_JD", "Color_Original_JD2");
        PlayerPrefs.DeleteKey("Color_Green_Shelby");
        PlayerPrefs.DeleteKey("Color_Red_Shelby");
        PlayerPrefs.DeleteKey("Color_Yellow_Shelby");
        PlayerPrefs.DeleteKey("Color_Pink_Shelby");
        PlayerPrefs.DeleteKey("Color_Dark_Shelby");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_LightBlue_Shelby");
        PlayerPrefs.DeleteKey("Color_White_Shelby");
    }
    //*  For CornHarv
     public void Color_Green_CornHarv_Setup()
    {
        // The CornHarv group's nine keys all carry the CornHarv suffix, including
        // Color_Original_CornHarv. Its values end in 0.
        PlayerPrefs.SetString("Color_Green_CornHarv", "colorgreen0");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        // The original key is deleted here like the colours, so a colour pick fully replaces an
        // earlier return to the original colour.
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    public void Color_Red_CornHarv_Setup()
    {
        // For example, after this call Color_Red_CornHarv holds "colorred0", and the eight other
        // CornHarv keys are absent whether or not they existed before.
        PlayerPrefs.SetString("Color_Red_CornHarv", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    public void Color_Yellow_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_CornHarv", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    public void Color_Pink_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_CornHarv", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    public void Color_Dark_CornHarv_Setup()
    {
        // These deletes touch only CornHarv keys. A Dark choice stored for the Hummer or Shelby
        // group stays in place.
        PlayerPrefs.SetString("Color_Dark_CornHarv", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    public void Color_DarkBlue_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_CornHarv", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    public void Color_LightBlue_CornHarv_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_CornHarv", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    public void Color_White_CornHarv_Setup()
    {
        // White clears the seven other CornHarv colours and the original key.
        PlayerPrefs.SetString("Color_White_CornHarv", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_Original_CornHarv");
    }
    public void Color_Original_CornHarv_Setup()
    {
        // This clears every CornHarv colour key and stores "colororig0".
        PlayerPrefs.SetString("Color_Original_CornHarv", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_CornHarv");
        PlayerPrefs.DeleteKey("Color_Red_CornHarv");
        PlayerPrefs.DeleteKey("Color_Yellow_CornHarv");
        PlayerPrefs.DeleteKey("Color_Pink_CornHarv");
        PlayerPrefs.DeleteKey("Color_Dark_CornHarv");
        PlayerPrefs.DeleteKey("Color_DarkBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_LightBlue_CornHarv");
        PlayerPrefs.DeleteKey("Color_White_CornHarv");
    }
    public void Color_Green_Backhoe_Setup()
    {
        // The Backhoe group stores the same values as the CornHarv group, such as "colorgreen0" in
        // both. Only the key name tells which vehicle a stored value belongs to.
        PlayerPrefs.SetString("Color_Green_Backhoe", "colorgreen0");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        // Color_Original_Backhoe is deleted with the colour keys. The group is nine
        // Backhoe-suffixed keys, built the same way as the CornHarv group.
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    public void Color_Red_Backhoe_Setup()
    {
        // For example, with Color_Green_Backhoe set, this call stores "colorred0" under
        // Color_Red_Backhoe and removes the green key.
        PlayerPrefs.SetString("Color_Red_Backhoe", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    public void Color_Yellow_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Backhoe", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    public void Color_Pink_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Backhoe", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    public void Color_Dark_Backhoe_Setup()
    {
        // Dark and DarkBlue are separate keys, and each method of this group deletes whichever of
        // the two it does not set.
        PlayerPrefs.SetString("Color_Dark_Backhoe", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    public void Color_DarkBlue_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Backhoe", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    public void Color_LightBlue_Backhoe_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Backhoe", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    public void Color_White_Backhoe_Setup()
    {
        // White clears the seven other Backhoe colours and Color_Original_Backhoe.
        PlayerPrefs.SetString("Color_White_Backhoe", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_Original_Backhoe");
    }
    public void Color_Original_Backhoe_Setup()
    {
        // This stores "colororig0", the same string as the CornHarv original, and clears all eight
        // Backhoe colour keys.
        PlayerPrefs.SetString("Color_Original_Backhoe", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_Backhoe");
        PlayerPrefs.DeleteKey("Color_Red_Backhoe");
        PlayerPrefs.DeleteKey("Color_Yellow_Backhoe");
        PlayerPrefs.DeleteKey("Color_Pink_Backhoe");
        PlayerPrefs.DeleteKey("Color_Dark_Backhoe");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_LightBlue_Backhoe");
        PlayerPrefs.DeleteKey("Color_White_Backhoe");
    }
    public void Color_Green_Pickup_Setup()
    {
        // In the Pickup group, the green choice is stored as "colorgreen0", the same value as the
        // CornHarv and Backhoe greens. The eight deleted keys are the rest of the Pickup group,
        // named like the other groups' keys.
        PlayerPrefs.SetString("Color_Green_Pickup", "colorgreen0");
        PlayerPrefs.DeleteKey("Color_Red_Pickup");
        PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
        PlayerPrefs.DeleteKey("Color_Pink_Pickup");
        PlayerPrefs.DeleteKey("Color_Dark_Pickup");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_White_Pickup");
        // Clearing Color_Original_Pickup means a green pick replaces any earlier original-colour
        // choice for the Pickup group.
        PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }
}
