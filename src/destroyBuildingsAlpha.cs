/*
 * Fades in buildings that spawn far away and removes those that drift too far from the player.
 * Start picks the mode from the spawn x: at -295 or more the building gets the Mobile/Diffuse
 * shader at once. Otherwise it starts transparent, and lerpAlpha, called from Update, raises its
 * alpha over about one second before swapping shaders. Update then destroys the GameObject once
 * its player offset leaves -360 to 20, unless the vehicle has crashed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class destroyBuildingsAlpha : MonoBehaviour 
{
    public Shader shader_mobile;
    private float alpha;
    private float t = 0;
    private Renderer renderBuilding;
    private Color color;
    private float behindPlayer;
    private Vector3 startPos;
    private Transform transformCache;
    private bool isAlphaBuildingOnStart;
    public static destroyBuildingsAlpha Instance;
    private float duration = 1f;


    private void Awake()
    {
        Instance = this;
        transformCache = this.transform;
    }

    public void ResetPos_FloatingPrecision()
    {
        transformCache.position = startPos + new Vector3(-startPos.x + behindPlayer, 0, 0);
    }

    private void Start() {

        if (SceneManager.GetActiveScene().name == "A_MainMap")
		{
			Destroy(this);
		}
		else
		{
    	    startPos = transformCache.position;

    		if (startPos.x >= -295)
    		{
    		    shader_mobile = Shader.Find("Mobile/Diffuse");
    		    alpha = 1f;
    		    //grab our renderer from the game object
    		    renderBuilding = GetComponent<Renderer>();
    		    renderBuilding.material.shader = shader_mobile;
    		    isAlphaBuildingOnStart = true;
    		}
    		else
    		{
    		    alpha = 0;

    		    //set the actions current alpha as the alpha property color
    		    color = GetComponent<Renderer>().material.color;
    		    renderBuilding = GetComponent<Renderer>();
    		    color.a = alpha;

    		    shader_mobile = Shader.Find("Mobile/Diffuse");
    		}
		}
	}

	private void Update()
	{
	    lerpAlpha();

	    behindPlayer = transformCache.position.x - VehicleControl.Instance.playerPosXstatic;

	    if (!VehicleControl.Instance.crash)
	        if (behindPlayer > 20 || behindPlayer < -360)
	        {
	            Destroy(this.gameObject);
	        }
	}

	private void lerpAlpha()
	{
        // Buildings that started opaque skip this. For the rest, t grows by one per second and
        // Mathf.Lerp clamps it, so alpha rises linearly and lands on exactly 1 once t reaches 1
        // (0.5 after half a second). This makes the != 1 test reliable.
        if (!isAlphaBuildingOnStart)
        {
            //increment the accumulator
            t += 1f * Time.deltaTime;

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
            else
            {
                // Runs from the frame after alpha reaches 1 and on every later frame, reapplying
                // the shader each time.
                renderBuilding.material.shader = shader_mobile;
            }
        }
	}
}
