/*
 * Car record with prefab, name, price and number, serializable for Unity inspector lists.
 */
using UnityEngine;

[System.Serializable]
public class Car
{
    public GameObject carPrefab;
    public string carName;
    public int carPrice;
    public int carNumber;
}
