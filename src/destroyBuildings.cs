/*
 * Removes roadside buildings once they move too far from the player. Each frame it measures the
 * building's x offset from the player and destroys the whole GameObject when that offset leaves
 * -400 to 20, unless the vehicle has crashed. In the main map scene it removes only itself, so the
 * building stays. Three building clones may switch to a second material at random.
 */
using UnityEngine;

public class destroyBuildings : MonoBehaviour 
{
    private float alpha;
    private float t = 0;
    private Renderer renderBuilding;
    private Color color;
    private float behindPlayer;
    private Transform transformCache;
    private Vector3 startPos;
    public Material SimpleFarm_2nd;
    public static destroyBuildings Instance;
    private float duration = 1f;


    private void Awake()
    {
        // Every building overwrites this static, so Instance refers to whichever copy woke last.
        Instance = this;
        transformCache = this.transform;
    }

    public void ResetPos_FloatingPrecision()
    {
        // Sets x to the last measured offset and keeps the spawn y and z; startPos (500, 2, 3)
        // with behindPlayer -30 gives (-30, 2, 3).
        transformCache.position = startPos + new Vector3(-startPos.x + behindPlayer, 0, 0);
    }

    private void Start() {

		if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "A_MainMap")
		{
			Destroy(this);
		}
		else
		{
		    startPos = transformCache.position;

			if (this.gameObject.name == "Building_Barn_Medium_03(Clone)" || this.gameObject.name == "Building_Cottage_02(Clone)"
								|| this.gameObject.name == "Building_Barn_Big_01(Clone)")
		    {
			    // With int arguments the upper bound is excluded, so rand is 0 or 1 and the swap
			    // happens about half the time.
			    int rand = Random.Range(0, 2);

			    if (rand == 0)
			    {
				    gameObject.GetComponent<Renderer>().material = SimpleFarm_2nd;
			    }
            }
		}
	}

    private void Update()
    {
        behindPlayer = transformCache.position.x - VehicleControl.Instance.playerPosXstatic;           

        if (!VehicleControl.Instance.crash)
            if (behindPlayer > 20 || behindPlayer < -400)
            {
                Destroy(this.gameObject);
            }
    }

    private void lerpAlpha()
	{
		//increment the accumulator
		t += 0.8f * Time.deltaTime;
		//test if alpha is not now 1f
		if (alpha != 1f) 
		{
			//every frame now lerp uses t to interpolate between alpha_start and alpha_end
			alpha = Mathf.Lerp(0f, 1f, t);
			//set color alpha value
			color.a = alpha;
			//set material to new color value
			renderBuilding.material.SetColor("_Color", color);
		}
	}
}
