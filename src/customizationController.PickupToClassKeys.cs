/*
 * Records one paint colour choice per vehicle family in PlayerPrefs, and replays a saved choice
 * for the Dodge family. Each *_Setup method writes a key named Color_<colour>_<family> with a
 * short string value and deletes the other eight colour keys of that same family. Right after any
 * setup call, exactly one of that family's nine colour keys is present, and the most recent call
 * for a family decides which one. Families never touch each other's keys. Color_Checker_Dodge
 * looks only at whether Dodge keys exist, checks colours in a fixed order, and makes a default
 * call when none of its eight keys is present.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class customizationController : MonoBehaviour
{
    /// <summary>
    /// Marks red as the Pickup colour. For example, if Color_Yellow_Pickup was present before the
    /// call, it is removed and Color_Red_Pickup holds "colorred0" afterwards. Keys of the Modern,
    /// Cabrio, Class and Dodge families are left as they were.
    /// </summary>
    public void Color_Red_Pickup_Setup()
    {
        // The key being written is not in the delete list below, so writing it before the deletes
        // gives the same result as writing it after them.
        PlayerPrefs.SetString("Color_Red_Pickup", "colorred0");
        // Deleting a key that does not exist is harmless, so the method can clear all eight
        // siblings without first checking which ones are set.
        PlayerPrefs.DeleteKey("Color_Green_Pickup");
        PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
        PlayerPrefs.DeleteKey("Color_Pink_Pickup");
        PlayerPrefs.DeleteKey("Color_Dark_Pickup");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_White_Pickup");
        PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Same pattern for yellow: writes "coloryellow0" under Color_Yellow_Pickup and removes the
    /// other eight Pickup colour keys, including Color_Red_Pickup.
    /// </summary>
    public void Color_Yellow_Pickup_Setup()
    {
        // The same value string is used for yellow in every family, so the family is known only
        // from the key name.
        PlayerPrefs.SetString("Color_Yellow_Pickup", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_Pickup");
        PlayerPrefs.DeleteKey("Color_Red_Pickup");
        PlayerPrefs.DeleteKey("Color_Pink_Pickup");
        PlayerPrefs.DeleteKey("Color_Dark_Pickup");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_White_Pickup");
        PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Makes pink the single Pickup colour key. This version deletes the yellow key in place of its
    /// own.
    /// </summary>
    public void Color_Pink_Pickup_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Pickup", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_Pickup");
        PlayerPrefs.DeleteKey("Color_Red_Pickup");
        PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
        PlayerPrefs.DeleteKey("Color_Dark_Pickup");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_White_Pickup");
        PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Makes dark the single Pickup colour key. Color_Dark_Pickup and Color_DarkBlue_Pickup are
    /// separate keys, so this method writes one and deletes the other.
    /// </summary>
    public void Color_Dark_Pickup_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Pickup", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_Pickup");
        PlayerPrefs.DeleteKey("Color_Red_Pickup");
        PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
        PlayerPrefs.DeleteKey("Color_Pink_Pickup");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_White_Pickup");
        PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Makes dark blue the single Pickup colour key and clears Color_Dark_Pickup among the eight
    /// siblings.
    /// </summary>
    public void Color_DarkBlue_Pickup_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Pickup", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_Pickup");
        PlayerPrefs.DeleteKey("Color_Red_Pickup");
        PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
        PlayerPrefs.DeleteKey("Color_Pink_Pickup");
        PlayerPrefs.DeleteKey("Color_Dark_Pickup");
        PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_White_Pickup");
        PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Makes light blue the single Pickup colour key. Calling it twice in a row leaves the same
    /// state as calling it once.
    /// </summary>
    public void Color_LightBlue_Pickup_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Pickup", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_Pickup");
        PlayerPrefs.DeleteKey("Color_Red_Pickup");
        PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
        PlayerPrefs.DeleteKey("Color_Pink_Pickup");
        PlayerPrefs.DeleteKey("Color_Dark_Pickup");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_White_Pickup");
        PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Makes white the single Pickup colour key with the value "colorwhite0".
    /// </summary>
    public void Color_White_Pickup_Setup()
    {
        PlayerPrefs.SetString("Color_White_Pickup", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_Pickup");
        PlayerPrefs.DeleteKey("Color_Red_Pickup");
        PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
        PlayerPrefs.DeleteKey("Color_Pink_Pickup");
        PlayerPrefs.DeleteKey("Color_Dark_Pickup");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_Original_Pickup");
    }

    /// <summary>
    /// Marks the default paint for Pickup. Its value is "colororig0", not a colour-word pattern
    /// like the others, so any code that compares values has to match this exact string.
    /// </summary>
    public void Color_Original_Pickup_Setup()
    {
        // Original is stored as an explicit key rather than by removing every colour key. After
        // this call the Pickup family still has exactly one of its nine keys present.
        PlayerPrefs.SetString("Color_Original_Pickup", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_Pickup");
        PlayerPrefs.DeleteKey("Color_Red_Pickup");
        PlayerPrefs.DeleteKey("Color_Yellow_Pickup");
        PlayerPrefs.DeleteKey("Color_Pink_Pickup");
        PlayerPrefs.DeleteKey("Color_Dark_Pickup");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_LightBlue_Pickup");
        PlayerPrefs.DeleteKey("Color_White_Pickup");
    }

    /// <summary>
    /// Starts the Modern family group. It follows the same rule as Pickup, with every key ending in
    /// _Modern, and it writes green, clearing the other eight Modern keys.
    /// </summary>
    public void Color_Green_Modern_Setup()
    {
        // The value string matches the one used for green in the other families. Only the key
        // suffix separates Modern from Pickup, Cabrio or Class.
        PlayerPrefs.SetString("Color_Green_Modern", "colorgreen0");
        PlayerPrefs.DeleteKey("Color_Red_Modern");
        PlayerPrefs.DeleteKey("Color_Yellow_Modern");
        PlayerPrefs.DeleteKey("Color_Pink_Modern");
        PlayerPrefs.DeleteKey("Color_Dark_Modern");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
        PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
        PlayerPrefs.DeleteKey("Color_White_Modern");
        PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Makes red the single Modern colour key and removes green along with the other seven
    /// siblings.
    /// </summary>
    public void Color_Red_Modern_Setup()
    {
        PlayerPrefs.SetString("Color_Red_Modern", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_Modern");
        PlayerPrefs.DeleteKey("Color_Yellow_Modern");
        PlayerPrefs.DeleteKey("Color_Pink_Modern");
        PlayerPrefs.DeleteKey("Color_Dark_Modern");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
        PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
        PlayerPrefs.DeleteKey("Color_White_Modern");
        PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Makes yellow the single Modern colour key.
    /// </summary>
    public void Color_Yellow_Modern_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Modern", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_Modern");
        PlayerPrefs.DeleteKey("Color_Red_Modern");
        PlayerPrefs.DeleteKey("Color_Pink_Modern");
        PlayerPrefs.DeleteKey("Color_Dark_Modern");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
        PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
        PlayerPrefs.DeleteKey("Color_White_Modern");
        PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Makes pink the single Modern colour key.
    /// </summary>
    public void Color_Pink_Modern_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Modern", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_Modern");
        PlayerPrefs.DeleteKey("Color_Red_Modern");
        PlayerPrefs.DeleteKey("Color_Yellow_Modern");
        PlayerPrefs.DeleteKey("Color_Dark_Modern");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
        PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
        PlayerPrefs.DeleteKey("Color_White_Modern");
        PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Makes dark the single Modern colour key and deletes the separate dark blue key.
    /// </summary>
    public void Color_Dark_Modern_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Modern", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_Modern");
        PlayerPrefs.DeleteKey("Color_Red_Modern");
        PlayerPrefs.DeleteKey("Color_Yellow_Modern");
        PlayerPrefs.DeleteKey("Color_Pink_Modern");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
        PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
        PlayerPrefs.DeleteKey("Color_White_Modern");
        PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Makes dark blue the single Modern colour key and deletes the separate dark key.
    /// </summary>
    public void Color_DarkBlue_Modern_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Modern", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_Modern");
        PlayerPrefs.DeleteKey("Color_Red_Modern");
        PlayerPrefs.DeleteKey("Color_Yellow_Modern");
        PlayerPrefs.DeleteKey("Color_Pink_Modern");
        PlayerPrefs.DeleteKey("Color_Dark_Modern");
        PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
        PlayerPrefs.DeleteKey("Color_White_Modern");
        PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Makes light blue the single Modern colour key.
    /// </summary>
    public void Color_LightBlue_Modern_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Modern", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_Modern");
        PlayerPrefs.DeleteKey("Color_Red_Modern");
        PlayerPrefs.DeleteKey("Color_Yellow_Modern");
        PlayerPrefs.DeleteKey("Color_Pink_Modern");
        PlayerPrefs.DeleteKey("Color_Dark_Modern");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
        PlayerPrefs.DeleteKey("Color_White_Modern");
        PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Makes white the single Modern colour key.
    /// </summary>
    public void Color_White_Modern_Setup()
    {
        PlayerPrefs.SetString("Color_White_Modern", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_Modern");
        PlayerPrefs.DeleteKey("Color_Red_Modern");
        PlayerPrefs.DeleteKey("Color_Yellow_Modern");
        PlayerPrefs.DeleteKey("Color_Pink_Modern");
        PlayerPrefs.DeleteKey("Color_Dark_Modern");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
        PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
        PlayerPrefs.DeleteKey("Color_Original_Modern");
    }

    /// <summary>
    /// Selects the Modern default paint by writing "colororig0" and clearing the eight colour keys.
    /// </summary>
    public void Color_Original_Modern_Setup()
    {
        PlayerPrefs.SetString("Color_Original_Modern", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_Modern");
        PlayerPrefs.DeleteKey("Color_Red_Modern");
        PlayerPrefs.DeleteKey("Color_Yellow_Modern");
        PlayerPrefs.DeleteKey("Color_Pink_Modern");
        PlayerPrefs.DeleteKey("Color_Dark_Modern");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Modern");
        PlayerPrefs.DeleteKey("Color_LightBlue_Modern");
        PlayerPrefs.DeleteKey("Color_White_Modern");
    }

    /// <summary>
    /// Starts the Cabrio family group, with every key ending in _Cabrio. This method writes green
    /// and deletes the other eight Cabrio keys, and leaves the Modern and Class keys alone.
    /// </summary>
    public void Color_Green_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_Green_Cabrio", "colorgreen0");
        PlayerPrefs.DeleteKey("Color_Red_Cabrio");
        PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
        PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
        PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_White_Cabrio");
        PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Makes red the single Cabrio colour key.
    /// </summary>
    public void Color_Red_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_Red_Cabrio", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_Cabrio");
        PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
        PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
        PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_White_Cabrio");
        PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Makes yellow the single Cabrio colour key.
    /// </summary>
    public void Color_Yellow_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Cabrio", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_Cabrio");
        PlayerPrefs.DeleteKey("Color_Red_Cabrio");
        PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
        PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_White_Cabrio");
        PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Makes pink the single Cabrio colour key.
    /// </summary>
    public void Color_Pink_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Cabrio", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_Cabrio");
        PlayerPrefs.DeleteKey("Color_Red_Cabrio");
        PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
        PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_White_Cabrio");
        PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Makes dark the single Cabrio colour key and clears dark blue.
    /// </summary>
    public void Color_Dark_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Cabrio", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_Cabrio");
        PlayerPrefs.DeleteKey("Color_Red_Cabrio");
        PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
        PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_White_Cabrio");
        PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Makes dark blue the single Cabrio colour key and clears dark.
    /// </summary>
    public void Color_DarkBlue_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Cabrio", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_Cabrio");
        PlayerPrefs.DeleteKey("Color_Red_Cabrio");
        PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
        PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
        PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
        PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_White_Cabrio");
        PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Makes light blue the single Cabrio colour key.
    /// </summary>
    public void Color_LightBlue_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Cabrio", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_Cabrio");
        PlayerPrefs.DeleteKey("Color_Red_Cabrio");
        PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
        PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
        PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_White_Cabrio");
        PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Makes white the single Cabrio colour key.
    /// </summary>
    public void Color_White_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_White_Cabrio", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_Cabrio");
        PlayerPrefs.DeleteKey("Color_Red_Cabrio");
        PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
        PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
        PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_Original_Cabrio");
    }

    /// <summary>
    /// Selects the Cabrio default paint by writing "colororig0" under Color_Original_Cabrio.
    /// </summary>
    public void Color_Original_Cabrio_Setup()
    {
        PlayerPrefs.SetString("Color_Original_Cabrio", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_Cabrio");
        PlayerPrefs.DeleteKey("Color_Red_Cabrio");
        PlayerPrefs.DeleteKey("Color_Yellow_Cabrio");
        PlayerPrefs.DeleteKey("Color_Pink_Cabrio");
        PlayerPrefs.DeleteKey("Color_Dark_Cabrio");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_LightBlue_Cabrio");
        PlayerPrefs.DeleteKey("Color_White_Cabrio");
    }

    /// <summary>
    /// Starts the Class family group, with every key ending in _Class. This method writes green and
    /// deletes the other eight Class keys.
    /// </summary>
    public void Color_Green_Class_Setup()
    {
        PlayerPrefs.SetString("Color_Green_Class", "colorgreen0");
        PlayerPrefs.DeleteKey("Color_Red_Class");
        PlayerPrefs.DeleteKey("Color_Yellow_Class");
        PlayerPrefs.DeleteKey("Color_Pink_Class");
        PlayerPrefs.DeleteKey("Color_Dark_Class");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
        PlayerPrefs.DeleteKey("Color_LightBlue_Class");
        PlayerPrefs.DeleteKey("Color_White_Class");
        PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Makes red the single Class colour key.
    /// </summary>
    public void Color_Red_Class_Setup()
    {
        PlayerPrefs.SetString("Color_Red_Class", "colorred0");
        PlayerPrefs.DeleteKey("Color_Green_Class");
        PlayerPrefs.DeleteKey("Color_Yellow_Class");
        PlayerPrefs.DeleteKey("Color_Pink_Class");
        PlayerPrefs.DeleteKey("Color_Dark_Class");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
        PlayerPrefs.DeleteKey("Color_LightBlue_Class");
        PlayerPrefs.DeleteKey("Color_White_Class");
        PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Makes yellow the single Class colour key.
    /// </summary>
    public void Color_Yellow_Class_Setup()
    {
        PlayerPrefs.SetString("Color_Yellow_Class", "coloryellow0");
        PlayerPrefs.DeleteKey("Color_Green_Class");
        PlayerPrefs.DeleteKey("Color_Red_Class");
        PlayerPrefs.DeleteKey("Color_Pink_Class");
        PlayerPrefs.DeleteKey("Color_Dark_Class");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
        PlayerPrefs.DeleteKey("Color_LightBlue_Class");
        PlayerPrefs.DeleteKey("Color_White_Class");
        PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Makes pink the single Class colour key.
    /// </summary>
    public void Color_Pink_Class_Setup()
    {
        PlayerPrefs.SetString("Color_Pink_Class", "colorpink0");
        PlayerPrefs.DeleteKey("Color_Green_Class");
        PlayerPrefs.DeleteKey("Color_Red_Class");
        PlayerPrefs.DeleteKey("Color_Yellow_Class");
        PlayerPrefs.DeleteKey("Color_Dark_Class");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
        PlayerPrefs.DeleteKey("Color_LightBlue_Class");
        PlayerPrefs.DeleteKey("Color_White_Class");
        PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Makes dark the single Class colour key and clears dark blue.
    /// </summary>
    public void Color_Dark_Class_Setup()
    {
        PlayerPrefs.SetString("Color_Dark_Class", "colordark0");
        PlayerPrefs.DeleteKey("Color_Green_Class");
        PlayerPrefs.DeleteKey("Color_Red_Class");
        PlayerPrefs.DeleteKey("Color_Yellow_Class");
        PlayerPrefs.DeleteKey("Color_Pink_Class");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
        PlayerPrefs.DeleteKey("Color_LightBlue_Class");
        PlayerPrefs.DeleteKey("Color_White_Class");
        PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Makes dark blue the single Class colour key and clears dark.
    /// </summary>
    public void Color_DarkBlue_Class_Setup()
    {
        PlayerPrefs.SetString("Color_DarkBlue_Class", "colordarkblue0");
        PlayerPrefs.DeleteKey("Color_Green_Class");
        PlayerPrefs.DeleteKey("Color_Red_Class");
        PlayerPrefs.DeleteKey("Color_Yellow_Class");
        PlayerPrefs.DeleteKey("Color_Pink_Class");
        PlayerPrefs.DeleteKey("Color_Dark_Class");
        PlayerPrefs.DeleteKey("Color_LightBlue_Class");
        PlayerPrefs.DeleteKey("Color_White_Class");
        PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Makes light blue the single Class colour key.
    /// </summary>
    public void Color_LightBlue_Class_Setup()
    {
        PlayerPrefs.SetString("Color_LightBlue_Class", "colorlightblue0");
        PlayerPrefs.DeleteKey("Color_Green_Class");
        PlayerPrefs.DeleteKey("Color_Red_Class");
        PlayerPrefs.DeleteKey("Color_Yellow_Class");
        PlayerPrefs.DeleteKey("Color_Pink_Class");
        PlayerPrefs.DeleteKey("Color_Dark_Class");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
        PlayerPrefs.DeleteKey("Color_White_Class");
        PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Makes white the single Class colour key.
    /// </summary>
    public void Color_White_Class_Setup()
    {
        PlayerPrefs.SetString("Color_White_Class", "colorwhite0");
        PlayerPrefs.DeleteKey("Color_Green_Class");
        PlayerPrefs.DeleteKey("Color_Red_Class");
        PlayerPrefs.DeleteKey("Color_Yellow_Class");
        PlayerPrefs.DeleteKey("Color_Pink_Class");
        PlayerPrefs.DeleteKey("Color_Dark_Class");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
        PlayerPrefs.DeleteKey("Color_LightBlue_Class");
        PlayerPrefs.DeleteKey("Color_Original_Class");
    }

    /// <summary>
    /// Selects the Class default paint by writing "colororig0" and removing the eight colour keys
    /// of the Class family.
    /// </summary>
    public void Color_Original_Class_Setup()
    {
        PlayerPrefs.SetString("Color_Original_Class", "colororig0");
        PlayerPrefs.DeleteKey("Color_Green_Class");
        PlayerPrefs.DeleteKey("Color_Red_Class");
        PlayerPrefs.DeleteKey("Color_Yellow_Class");
        PlayerPrefs.DeleteKey("Color_Pink_Class");
        PlayerPrefs.DeleteKey("Color_Dark_Class");
        PlayerPrefs.DeleteKey("Color_DarkBlue_Class");
        PlayerPrefs.DeleteKey("Color_LightBlue_Class");
        PlayerPrefs.DeleteKey("Color_White_Class");
    }

    /// <summary>
    /// Chooses which Dodge start method to call from the Dodge colour keys present in PlayerPrefs.
    /// Only the presence of a key is tested; its stored string is never read here. Exactly one
    /// start method runs on each call, because the branches form a single if/else-if chain.
    /// </summary>
    public void Color_Checker_Dodge()
    {
        // Green is checked first, so it wins whenever its key exists. For example, with
        // Color_Pink_Dodge and Color_White_Dodge both present, pink is reached before white and
        // only Color_Pink_Start_Dodge runs. The order of these checks therefore sets the priority
        // when more than one key exists.
        if (PlayerPrefs.HasKey("Color_Green_Dodge"))
        {
            Color_Green_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_Red_Dodge"))
        {
            Color_Red_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_Yellow_Dodge"))
        {
            Color_Yellow_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_Pink_Dodge"))
        {
            Color_Pink_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_Dark_Dodge"))
        {
            Color_Dark_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_DarkBlue_Dodge"))
        {
            Color_DarkBlue_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_LightBlue_Dodge"))
        {
            Color_LightBlue_Start_Dodge();
        }
        else if (PlayerPrefs.HasKey("Color_White_Dodge"))
        {
            Color_White_Start_Dodge();
        }
        else
        {
            // Runs when none of the eight Dodge colour keys is present. This covers a first run
            // with no saved prefs, and any state where only other keys exist; Color_Original_Dodge
            // itself is never tested.
            Color_Original_Start_Bizon();
        }
    }
}
