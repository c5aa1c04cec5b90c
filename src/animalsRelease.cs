/*
 * On Start, picks pigs or chicks at random and shows that group, depending on the scene and the
 * selected car. animalDestroy reports each fallen animal through the static Instance, and the
 * active group's parent is destroyed once the count reaches its threshold.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class animalsRelease : MonoBehaviour
{

    int carNumber = 0;

    string LevelName;

    public GameObject animals_pigs;
    public GameObject animals_chicks;


    int animalNumber = 0;
    bool isPig = false;
    bool isChick = false;

    public static animalsRelease Instance;
    /// <summary>
    /// Instance is set in Awake so it is ready before any animal can collide and call CountAnimals.
    /// </summary>
    void Awake()
    {
        Instance = this;
    }


    void Start()
    {
        carNumber = PlayerPrefs.GetInt("selectedCar");
        LevelName = SceneManager.GetActiveScene().name;

        // The int overload of Random.Range excludes its upper bound, so randomAnimal is 0 or 1,
        // each with even odds.
        int randomAnimal = Random.Range(0, 2);

        // On Desert a group appears only for selectedCar 2, and only there are isPig or isChick
        // set. On Garage a group is shown but neither flag is set, so CountAnimals never destroys
        // it.
        if (LevelName == "Desert")
        {

            if (carNumber == 2)
            {
                if (randomAnimal == 0)
                {
                    animals_pigs.SetActive(true);
                    isPig = true;
                }
                else
                {
                    animals_chicks.SetActive(true);
                    isChick = true;
                }
            }
        }
        else if (LevelName == "Garage")
        {
            if (randomAnimal == 0)
            {
                animals_pigs.SetActive(true);
            }
            else
            {
                animals_chicks.SetActive(true);
            }
        }
    }

    public void CountAnimals()
    {
        animalNumber += 1;

        // The chicks are removed on the sixth reported animal and the pigs on the second. Later
        // counts have no further effect.
        if (animalNumber == 6)
        {
            if (isChick)
            {
                Destroy(animals_chicks);
            }

        }

        if (animalNumber == 2)
        {
            if (isPig)
            {
                Destroy(animals_pigs);

            }

        }


    }

}
