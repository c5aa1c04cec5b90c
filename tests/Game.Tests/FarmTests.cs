// The farm level (A_MainMap) as host/ builds it, and the back key there and in the Garage.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.Play;

namespace Game.Tests
{
    /// <summary>
    /// Covers the farm level's setup, driving, camera, menus, ads and back key. Farm, Start, Obj,
    /// Press, Text and Keys come in through the static import of Play.
    /// </summary>
    public class FarmTests
    {
        /// <summary>
        /// One frame after the Escape press lets the scene react to the key.
        /// </summary>
        static void Back()
        {
            Input.PressKey(KeyCode.Escape);
            EngineLoop.Frame();
        }

        [Fact]
        public void Level_set_up_from_saved_settings()
        {
            // Every key is set to "x". The assertions that follow show each key's effect on car 0.
            Farm(0, 1, ("UnlockedWheelie", "x"), ("UnlockedHandbrake", "x"), ("Steer_Tilt", "x"), ("MusicOff", "x"),
                 ("Hi_Quality", "x"), ("Weather_Night", "x"), ("volume", "x"));
            // Unlocks show the wheelie and handbrake buttons, and tilt steering hides the arrows.
            // Music off hides the music object, night shows the campfire and mist, and Hi_Quality
            // sets the far clip to 400.
            Assert.True(Obj("Wheelie button text").activeSelf);
            Assert.True(Obj("Handbrake button").activeSelf);
            Assert.False(Obj("Steering arrows").activeSelf);
            Assert.False(Obj("Music").activeSelf);
            Assert.True(Obj("Campfire").activeSelf && Obj("CemeteryMist").activeSelf);
            Assert.True(Obj("Arrows").activeSelf);
            Assert.Equal(400f, mapManager.Instance.cameraMap.farClipPlane);
            // Setting up the level writes the City_Unlocked key.
            Assert.Equal("ciun", PlayerPrefs.GetString("City_Unlocked"));

            // The harvesters and the backhoe never show the NOS button.
            Farm(1, 1, ("UnlockedWheelie", "x"), ("Arrows_Done", "x"));
            // On car 1 the wheelie button stays hidden even though UnlockedWheelie is set.
            // Arrows_Done hides the arrows, and without Hi_Quality the far clip is 230.
            Assert.False(Obj("Wheelie button text").activeSelf);
            Assert.False(Obj("Handbrake button").activeSelf);
            Assert.False(Obj("Campfire").activeSelf);
            Assert.False(Obj("Arrows").activeSelf);
            Assert.Equal(230f, mapManager.Instance.cameraMap.farClipPlane);
        }

        [Fact]
        public void Chosen_vehicle_put_into_play_after_half_a_second()
        {
            Farm(5, 1, ("Weather_Rain", "x"));
            var sim = AddCarSimulator.Instance;
            // Of the nine vehicle slots, only index 5 has its citizen, sound and front-light
            // objects active, and its body starts kinematic.
            Assert.Equal(new[] { 5 }, Enumerable.Range(0, 9).Where(i => sim.citizenObj[i].activeSelf));
            Assert.Equal(new[] { 5 }, Enumerable.Range(0, 9).Where(i => sim.soundsObj[i].activeSelf));
            Assert.Equal(new[] { 5 }, Enumerable.Range(0, 9).Where(i => sim.lightsFrontObj[i].activeSelf));
            Assert.True(sim.rigidbodyObj[5].isKinematic);
            Assert.Contains("BFR - Farm_Start_JohnMoose", GoogleAnalyticsV4.screens);

            // After 26 more frames slot 5's vehicle control is enabled, its body turns dynamic,
            // and VehicleControl.Instance points to it.
            EngineLoop.Frames(26);
            Assert.Equal(new[] { 5 }, Enumerable.Range(0, 9).Where(i => sim.vehicleControlObj[i].enabled));
            Assert.Equal(new[] { 5 }, Enumerable.Range(0, 9).Where(i => !sim.rigidbodyObj[i].isKinematic));
            Assert.Same(sim.vehicleControlObj[5], VehicleControl.Instance);
        }

        [Fact]
        public void Drive_with_the_pedals_and_wheel_speed_and_gear_shown()
        {
            Farm(1, 30);
            var car = VehicleControl.Instance;
            Vector3 start = car.transform.position;
            Press("VehicleCamera.CarAccelForward", "1");
            EngineLoop.Frames(100);
            // Full throttle for 100 frames brings the harvester to 39–41 and gear 3.
            Assert.InRange(car.speed, 39f, 41f);
            Assert.True(car.transform.position.z > start.z + 10f);
            // The speed text floors the speed and adds the unit.
            Assert.Equal(Mathf.Floor(car.speed) + " KM/H", Text("Speed text"));
            Assert.Equal("3", Obj("Bizon_gear").GetComponent<TextMesh>().text);

            Press("VehicleCamera.CarSteer", "1");
            EngineLoop.Frames(10);
            // Steering right turns the yaw past 5 degrees within 10 frames.
            Assert.True(car.transform.eulerAngles.y > 5f);

            Press("VehicleCamera.CarAccelForward", "0");
            Press("VehicleCamera.CarSteer", "0");
            Press("VehicleCamera.CarHandBrake", "true");
            EngineLoop.Frames(50);
            // The handbrake stops the harvester within 50 frames, and the gear shows N.
            Assert.Equal(0f, car.speed);
            Assert.Equal("N", Obj("Bizon_gear").GetComponent<TextMesh>().text);

            Press("VehicleCamera.CarHandBrake", "false");
            Press("VehicleCamera.CarAccelBack", "1");
            EngineLoop.Frames(50);
            // Reversing shows gear R.
            Assert.Equal("R", Obj("Bizon_gear").GetComponent<TextMesh>().text);
        }

        [Fact]
        public void Camera_follows_behind_and_views_switch()
        {
            Farm(0, 30);
            Transform cam = Obj("VehicleCamera").transform, car = VehicleControl.Instance.transform;
            // The default camera sits behind the vehicle (lower z) and above it.
            Assert.True(cam.position.z < car.position.z && cam.position.y > car.position.y);

            Press("VehicleCamera.CameraSwitch");
            EngineLoop.Frame();
            // After one switch the only matching key is Switch_1, the camera stands at the
            // tractor's cabin view, and analytics logs the front view.
            Assert.Equal(new[] { "Switch_1" }, Keys("^Switch_"));
            Assert.Equal(Obj("TRACTOR_CLASSIC cabin view").transform.position, cam.position);
            Assert.Equal("BFR - Camera front", GoogleAnalyticsV4.screens.Last());

            Press("VehicleCamera.CameraSwitch");
            // The second view hides the speedometer.
            Assert.False(Obj("SpeedometerGUI").activeSelf);
            Press("VehicleCamera.CameraSwitch");
            Press("VehicleCamera.CameraSwitch");
            Press("VehicleCamera.CameraSwitch");
            // Five presses in all bring the view back to Switch_0.
            Assert.Equal(new[] { "Switch_0" }, Keys("^Switch_"));
        }

        [Fact]
        public void Pause_resume_restart_and_back_to_the_garage()
        {
            Farm(0, 30, ("SaveFarmScore", 1200), ("SHOWS_COUNT", 5));
            Press("mapManager.pauseMap");
            // Pausing sets time and audio to zero and swaps the game GUI for the pause panel,
            // which shows the saved score.
            Assert.Equal(0f, Time.timeScale);
            Assert.Equal(0f, AudioListener.volume);
            Assert.True(Obj("Pause panel").activeSelf);
            Assert.False(Obj("Game GUI").activeSelf);
            Assert.Equal("1200 KG", Text("Pause farm score"));

            Press("mapManager.unpauseMap");
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal(1f, AudioListener.volume);
            Assert.True(Obj("Game GUI").activeSelf);

            var before = mapManager.Instance;
            Press("mapManager.restartMap");
            // Restarting raises RESTART_COUNT to 1. After 27 frames the level has reloaded with a
            // new mapManager; Assert.True uses Unity's bool conversion, which is true for a live
            // object.
            Assert.Equal(1, PlayerPrefs.GetInt("RESTART_COUNT"));
            EngineLoop.Frames(27);
            Assert.NotSame(before, mapManager.Instance);
            Assert.True(mapManager.Instance);

            Press("mapManager.garageMap");
            // Going to the garage shows the loading screen first and switches the scene on the
            // next frame.
            Assert.True(Obj("Loading screen").activeSelf);
            EngineLoop.Frame();
            Assert.Equal("Garage", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void Pick_a_locked_and_an_unlocked_vehicle()
        {
            Farm(1, 30, ("JD_Unlocked", "x"));
            Press("mapManager.Open_CarSelect_Panel");
            Assert.True(Obj("Car select panel").activeSelf);
            Assert.False(Obj("Game GUI").activeSelf);
            EngineLoop.Frame();

            // From car 1, one step right shows PICKUP, which is locked: the locked button appears
            // in place of the select button.
            Press("carSelector.Arrow_Right");
            Assert.Equal("PICKUP", Text("Car name"));
            Assert.True(Obj("Car locked button").activeSelf);
            Assert.False(Obj("Car select button").activeSelf);
            Press("mapManager.Car_Locked");

            // Three more steps reach JOHN MOOSE at index 5, that is 1 + 4.
            for (int i = 0; i < 3; i++) Press("carSelector.Arrow_Right");
            Assert.Equal("JOHN MOOSE", Text("Car name"));
            Assert.True(Obj("Car select button").activeSelf);
            Press("carSelector.Select_Button_Activate");
            Assert.Equal(5, PlayerPrefs.GetInt("selectedCar"));
            Assert.False(Obj("Car select panel").activeSelf);
            // As at level start, the new vehicle takes control after 26 frames, and the
            // harvester's control is disabled.
            EngineLoop.Frames(26);
            Assert.Same(Obj("TRACTOR_NEW").GetComponent<VehicleControl>(), VehicleControl.Instance);
            Assert.False(Obj("Bizon").GetComponent<VehicleControl>().enabled);
        }

        [Fact]
        public void Controls_shown_for_the_vehicle()
        {
            // The order of this array matches the order of the expected flags below.
            string[] controls = { "Header button", "Pipe button", "Horn button", "Backhoe slider", "Detach button" };
            bool[] Shown() { return controls.Select(c => Obj(c).activeSelf).ToArray(); }

            Farm(1);
            // Car 1 shows the header and pipe buttons, car 4 the backhoe slider and car 7 the
            // horn. None of them shows the detach button at the start.
            Assert.Equal(new[] { true, true, false, false, false }, Shown());
            Farm(4);
            Assert.Equal(new[] { false, false, false, true, false }, Shown());
            Farm(7);
            Assert.Equal(new[] { false, false, true, false, false }, Shown());
        }

        [Fact]
        public void Tutorial_pages_and_hints()
        {
            // Starting without Tutorial_Done shows the tutorial choice and hides the game GUI.
            Start("A_MainMap", 1, ("selectedCar", 0));
            Assert.True(Obj("Tutorial choice").activeSelf);
            Assert.False(Obj("Game GUI").activeSelf);

            // Starting the tutorial writes Tutorial_Done and opens page 1 without a left arrow.
            Press("tutorialController.Tutorial_Button_Start");
            Assert.Equal("tudo", PlayerPrefs.GetString("Tutorial_Done"));
            Assert.True(Obj("Tutorial page 1").activeSelf);
            Assert.False(Obj("Tutorial left").activeSelf);
            // The right arrow stores selectedDialog 1, swaps to page 2 and shows the left arrow.
            Press("tutorialController.Right_Arrow");
            Assert.Equal(1, PlayerPrefs.GetInt("selectedDialog"));
            Assert.True(Obj("Tutorial page 2").activeSelf && !Obj("Tutorial page 1").activeSelf);
            Assert.True(Obj("Tutorial left").activeSelf);

            // Play closes the tutorial. The pointing finger stays for less than 151 frames.
            Press("tutorialController.Button_Play_Tut");
            Assert.False(Obj("Tutorial").activeSelf);
            Assert.True(Obj("Game GUI").activeSelf && Obj("Point finger").activeSelf);
            EngineLoop.Frames(151);
            Assert.False(Obj("Point finger").activeSelf);

            // Driving a tractor into the harvest arrows shows the harvest tip once.
            EngineLoop.Contact(Obj("TRACTOR_CLASSIC"), Obj("Harvest_arrows_trigger"), true, true);
            Assert.Equal("arrd", PlayerPrefs.GetString("Arrows_Done"));
            Assert.False(Obj("Arrows").activeSelf);
            Assert.True(Obj("harvest_tut_UI").activeSelf);
        }

        [Fact]
        public void Map_view_with_a_pan_and_a_pinch()
        {
            Farm(0, 30);
            Press("VehicleCamera.MapCam");
            var map = Obj("Map camera");
            // Map view enables the map camera and its touch control, disables the vehicle camera
            // and fog, and shows the pinch hint, marking Pinch_Done.
            Assert.True(map.GetComponent<Camera>().enabled && map.GetComponent<TouchCamera>().enabled);
            Assert.False(Obj("VehicleCamera").GetComponent<Camera>().enabled);
            Assert.False(RenderSettings.fog);
            Assert.True(Obj("Pinch hint").activeSelf);
            Assert.Equal("pido", PlayerPrefs.GetString("Pinch_Done"));

            Vector3 before = map.transform.position;
            Input.touches.Add(new Touch { position = new Vector2(500, 500) });
            EngineLoop.Frame();
            Input.touches[0] = new Touch { position = new Vector2(554, 500) };
            EngineLoop.Frame();
            // A one-finger drag of 54 pixels moves the camera by 54 × 2 × 200 / Screen.height
            // along x. An orthographic view of size 200 is 400 world units high, so that is the
            // world distance per pixel.
            Assert.Equal(before.x - 54 * 200f / Screen.height * 2f, map.transform.position.x, 3);

            Input.touches.Add(new Touch { position = new Vector2(654, 500) });
            EngineLoop.Frame();
            // A pinch off the screen's centre keeps the world point under the fingers' midpoint.
            var cam = map.GetComponent<Camera>();
            var screen = new Vector2(Screen.width, Screen.height);
            // Finds the world point under the midpoint of two fingers at y 500. Subtracting the
            // screen size from (x0 + x1, 1000) gives twice the midpoint's offset from the centre,
            // and multiplying by size over height turns that into world units, turned to the
            // camera's axes.
            Vector3 Under(float x0, float x1) => map.transform.position + map.transform.TransformDirection((Vector3)((new Vector2(x0 + x1, 1000) - screen) * cam.orthographicSize / screen.y));
            Vector3 anchor = Under(554, 654);
            // Moving the fingers from 100 to 90 pixels apart zooms out past size 200 while the
            // point under their midpoint keeps its x.
            Input.touches[1] = new Touch { position = new Vector2(644, 500) };
            EngineLoop.Frame();
            Assert.True(cam.orthographicSize > 200f);
            Assert.Equal(anchor.x, Under(554, 644).x, 3);
            // Closing the fingers to 20 pixels apart over three frames ends at size 300.
            Input.touches[1] = new Touch { position = new Vector2(574, 500) };
            EngineLoop.Frames(3);
            Input.touches.Clear();
            Assert.Equal(300f, map.GetComponent<Camera>().orthographicSize);

            // Leaving map view turns the vehicle camera back on and disables touch control.
            Press("VehicleCamera.MapCam_Off");
            Assert.True(Obj("VehicleCamera").GetComponent<Camera>().enabled);
            Assert.False(map.GetComponent<TouchCamera>().enabled);
        }

        [Fact]
        public void Driver_dressed_in_the_chosen_outfit()
        {
            // Car 3 with the 4_choosed key set.
            Farm(3, 1, ("4_choosed", "x"));
            var outfits = skinsControllerLevel.Instance;
            // Both material slots of the corn harvester's driver use the swat skin, and its mesh
            // is normal_Renderer; the Bizon driver's first slot does not.
            Assert.Same(outfits._skin_swat, Slot("CornHarv_driver", 0));
            Assert.Same(outfits._skin_swat, Slot("CornHarv_driver", 1));
            Assert.Same(outfits.normal_Renderer, Obj("CornHarv_driver").GetComponent<SkinnedMeshRenderer>().sharedMesh);
            Assert.NotSame(outfits._skin_swat, Slot("Bizon_driver", 0));
        }

        [Fact]
        public void Banner_and_interstitials_paced_by_keys()
        {
            // Reads the shared call list under a lock. Counts are compared with the count taken
            // first, so calls logged before this test do not matter.
            int Asked(string call) { lock (AdmobVNTIS.asked) return AdmobVNTIS.asked.Count(a => a == call); }
            int banners = Asked("AdmobVNTIS._showBanner");
            Farm(0, 1, ("SHOWS_COUNT", 1));
            // SHOWS_COUNT 1 shows one banner at load and keeps the separator hidden.
            Assert.Equal(banners + 1, Asked("AdmobVNTIS._showBanner"));
            Assert.False(Obj("Banner separator").activeSelf);

            // Either key blocks the banner, even when Show_Admob_Banner is pressed directly.
            foreach (var key in new[] { "UADS", "RCONF_NOBANNER_ADS_FARM" })
            {
                Farm(0, 1, (key, "x"));
                Press("mapManager.Show_Admob_Banner");
                Assert.Equal(banners + 1, Asked("AdmobVNTIS._showBanner"));
            }
            // SHOWS_COUNT 400 also leaves the banner unshown at load.
            Farm(0, 1, ("SHOWS_COUNT", 400));
            Assert.Equal(banners + 1, Asked("AdmobVNTIS._showBanner"));

            // With SHOWS_COUNT 1 every second restart shows an interstitial.
            int shown = Asked("AdmobVNTIS_Interstitial._showInterstitial");
            Farm(0, 1, ("SHOWS_COUNT", 1));
            // The first restart shows no interstitial, the second shows one, and RESTART_COUNT
            // goes back to 0.
            Press("mapManager.restartMap");
            Assert.Equal(shown, Asked("AdmobVNTIS_Interstitial._showInterstitial"));
            Press("mapManager.restartMap");
            Assert.Equal(shown + 1, Asked("AdmobVNTIS_Interstitial._showInterstitial"));
            Assert.Equal(0, PlayerPrefs.GetInt("RESTART_COUNT"));
        }

        [Fact]
        public void Back_key_pauses_resumes_and_closes_in_the_farm_and_quits_the_menu()
        {
            Farm(0, 30);
            // In the farm the back key toggles pause: the first press pauses and the second
            // resumes.
            Back();
            Assert.True(Obj("Pause panel").activeSelf);
            Assert.Equal(0f, Time.timeScale);
            Back();
            Assert.False(Obj("Pause panel").activeSelf);
            Assert.Equal(1f, Time.timeScale);

            Press("mapManager.Open_CarSelect_Panel");
            // With car select open, back closes the panel and brings back the game GUI.
            Back();
            Assert.False(Obj("Car select panel").activeSelf);
            Assert.True(Obj("Game GUI").activeSelf);

            Start("A_MainMap", 1, ("selectedCar", 0));
            // On the tutorial choice, back dismisses it and writes Tutorial_Done.
            Back();
            Assert.False(Obj("Tutorial choice").activeSelf);
            Assert.True(PlayerPrefs.HasKey("Tutorial_Done"));

            Start("Garage");
            // In the Garage, back requests that the application quit.
            Back();
            Assert.True(Application.quitRequested);
        }
    }
}
