using UnityEngine;

/// <summary>
/// The phone's back key. The levels record which screen is up (ImIn... methods); when the back key
/// (Escape) is pressed, the handler that screen's own button uses is called: pause while playing,
/// resume when paused, leave the tutorial or the car select, back to the garage from the end
/// screen. With no screen recorded (the Garage menu) it quits the game.
/// </summary>
public class returnButton : MonoBehaviour
{
    enum Panel { None, GamePlay, Tutorial, CarSelect, Paused, EndScreen }
    private Panel screen = Panel.None;

    public tutorialController tutorial;

    public static returnButton Instance;
    private void Awake()
    {
        Instance = this;
    }

    public void ImInGamePlay() { screen = Panel.GamePlay; }
    public void ImInTutorial() { screen = Panel.Tutorial; }
    public void ImInCarSelect() { screen = Panel.CarSelect; }
    public void ImInPaused() { screen = Panel.Paused; }
    public void ImInEndScreen() { screen = Panel.EndScreen; }

    void Update()
    {
        if (!Input.GetKeyDown(KeyCode.Escape))
        {
            return;
        }
        if (Manager.Instance)
        {
            // The race level: its options panel is the pause screen.
            if (screen == Panel.GamePlay) Manager.Instance.openOptionsPanel();
            else if (screen == Panel.Paused) Manager.Instance.closeOptionsPanel();
            else if (screen == Panel.EndScreen) Manager.Instance.garage();
        }
        else if (mapManager.Instance)
        {
            if (screen == Panel.GamePlay) mapManager.Instance.pauseMap();
            else if (screen == Panel.Paused) mapManager.Instance.unpauseMap();
            else if (screen == Panel.CarSelect) mapManager.Instance.Exit_CarSelect_Panel();
            // The first-launch choice screen is up until Tutorial_Done is stored; skipping it is
            // its "play" button, and the tutorial's pages close with theirs.
            else if (screen == Panel.Tutorial && !PlayerPrefs.HasKey("Tutorial_Done")) tutorial.Button_Play_First();
            else if (screen == Panel.Tutorial) tutorial.Button_Play_Tut();
        }
        else
        {
            Application.Quit();
        }
    }
}
