/*
 * Outfit record with number and name, serializable for the skin picker's Inspector list.
 */
using UnityEngine;

[System.Serializable]
public class Skin
{
    public int skinNumber;
    public string skinName;
}
