/*
 * Finds every active object of four component types and tells each one to reset its position, with
 * one method per type. Callers reach it through Instance, which is set in Awake.
 */
using UnityEngine;

public class instantFinder : MonoBehaviour {

	public static instantFinder Instance;
	
	void Awake()
	{
		Instance = this;
	
	}
	
	public void StartFind() {
        
        // FindObjectsOfType scans the whole scene on each call and returns only active objects. If
        // none are found, no reset is called.
        destroyBuildings[] foundObjects =  (destroyBuildings[])FindObjectsOfType(typeof(destroyBuildings));
        foreach (destroyBuildings t in foundObjects)
        {
            t.ResetPos_FloatingPrecision();
		}
	}

    public void StartFind_Buildings_Alpha() {
        
        destroyBuildingsAlpha[] foundObjects =  (destroyBuildingsAlpha[])FindObjectsOfType(typeof(destroyBuildingsAlpha));
        foreach (destroyBuildingsAlpha t in foundObjects)
        {
            t.ResetPos_FloatingPrecision();
		}
	}

    public void StartFind_Cars() {
        
        MoveObject[] foundObjects =  (MoveObject[])FindObjectsOfType(typeof(MoveObject));
        foreach (MoveObject t in foundObjects)
        {
            t.ResetPos_FloatingPrecision_Cars();
		}
	}

    public void StartFind_Bariery() {
        
        moveBariera[] foundObjects =  (moveBariera[])FindObjectsOfType(typeof(moveBariera));
        foreach (moveBariera t in foundObjects)
        {
            t.ResetPos_FloatingPrecision_Bariera();
		}
	}
}
