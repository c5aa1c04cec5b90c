// The race and demolition level, as host/ builds the Desert.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.Play;

namespace Game.Tests
{
    public class DesertTests
    {
        /// <summary>
        /// Read from the static Instance on every use instead of being stored, so a test that calls
        /// Start more than once always gets the current vehicle.
        /// </summary>
        static VehicleControl Car { get { return VehicleControl.Instance; } }
        /// <summary>
        /// Checks activeInHierarchy, so an object whose own flag is on but whose parent is off
        /// counts as hidden; the tests read activeSelf directly where only the object's own flag
        /// matters.
        /// </summary>
        static bool Shown(string name) { return Obj(name).activeInHierarchy; }
        /// <summary>
        /// True whenever looking the name up throws, whatever the exception; an object that is
        /// found, active or not, counts as still there.
        /// </summary>
        static bool Gone(string name) { return Record.Exception(() => Obj(name)) != null; }

        /// <summary>
        /// The forward-accel input is set before the frames run, so each of them is stepped with
        /// throttle; 100 frames from rest bring the car to about 40.
        /// </summary>
        static void Drive(int frames)
        {
            Press("VehicleCamera.CarAccelForward", "1");
            EngineLoop.Frames(frames);
        }

        /// <summary>
        /// Passes false as the third argument of Contact, unlike the pickup, door and overlap
        /// contacts, which pass true; enter false reports the contact ending, as the barrier-sparks
        /// test uses to switch sparks and scratch sound off.
        /// </summary>
        static void Hit(string a, string b, bool enter = true) { EngineLoop.Contact(Obj(a), Obj(b), false, enter); }

        static void Crash()
        {
            Hit("Car", "Police_car");
            EngineLoop.Frame();
        }

        [Fact]
        public void Level_set_up_for_race_or_demolition()
        {
            // The screens list is static and keeps entries from earlier tests, so it is cleared
            // first or Contains could pass on a stale entry.
            GoogleAnalyticsV4.screens.Clear();
            // The pairs are preferences stored when the level loads; with selectedCar 0 and a
            // stored wheelie unlock this is a race start with the wheelie button on.
            Start("Desert", 1, ("UnlockedWheelie", "uwh"), ("selectedCar", 0));
            // Button_arrows and ButtonHandbrake stay off because neither Steer_Arrows nor
            // UnlockedHandbrake is stored here, unlike the demolition start below.
            foreach (var hidden in new[] { "loading", "game_over_panel", "options panel", "gameOverDemolishion panel", "count down text",
                                           "Dialog_1KM", "ClosePass_Text", "Button_arrows", "ButtonHandbrake" })
                Assert.False(Shown(hidden), hidden);
            Assert.True(Shown("Game UI"));
            Assert.True(Shown("ButtonWheelie"));
            Assert.Contains("BFR - Race level", GoogleAnalyticsV4.screens);

            // Storing Demolishion_Gameplay turns the same scene into the demolition level; the
            // stored best of 7 is shown without decimals.
            Start("Desert", 1, ("Demolishion_Gameplay", "x"), ("bestDestroyedCars", 7f), ("UnlockedWheelie", "uwh"),
                  ("UnlockedHandbrake", "uha"), ("Steer_Arrows", "x"), ("selectedCar", 3));
            Assert.Equal("BEST SCORE: 7", Text("best"));
            Assert.False(Shown("Game UI"));
            // activeSelf, because Game UI is off in this mode and a hierarchy check could be false
            // for reasons other than the button's own flag.
            Assert.False(Obj("Buttons_Steering").activeSelf);
            // The wheelie button is off in demolition even with UnlockedWheelie stored, while the
            // stored handbrake unlock and Steer_Arrows turn their buttons on.
            Assert.False(Obj("ButtonWheelie").activeSelf);
            Assert.True(Obj("ButtonHandbrake").activeSelf);
            Assert.True(Obj("Button_arrows").activeSelf);
            Assert.Contains("BFR - Demolition level", GoogleAnalyticsV4.screens);
        }

        [Fact]
        public void Rain_set_up_from_saved_weather_thunders_through_the_manager()
        {
            Start("Desert", 1, ("Weather_Rain", "x"));
            Assert.True(Shown("Rain"));
            Assert.Equal(200f, RenderSettings.fogEndDistance);
            var audio = Obj("Manager").GetComponent<AudioSource>();
            // Silent through frame 90 and thunder by frame 102, so the first thunder falls in
            // frames 91 to 102 and plays on the Manager's AudioSource.
            EngineLoop.Frames(90);
            Assert.Null(audio.lastPlayed);
            EngineLoop.Frames(12);
            Assert.Same(Manager.Instance.sound_thunder, audio.lastPlayed);
        }

        [Fact]
        public void Distance_and_score_grow_with_speed_and_the_ground_scrolls()
        {
            Start("Desert");
            Manager.scorePoints = 0f;
            // The first material is held before driving so its texture offset can be compared once
            // the car has moved.
            var sand = Obj("road").GetComponent<ScrollTexture>().materials[0];
            EngineLoop.Frames(20);
            Assert.Equal(0f, Manager.distance);

            Drive(100);
            Assert.InRange(Car.speed, 39f, 41f);
            Assert.True(Manager.distance > 0f);
            // Distance already counts at about 40 but the score is still 0, so points begin later
            // than distance.
            Assert.Equal(0f, Manager.scorePoints);

            // The first 100 driven frames include the run-up from rest, so the next 150 at speed
            // add more than twice that distance.
            float before = Manager.distance;
            EngineLoop.Frames(150);
            Assert.True(Manager.distance - before > 2 * before);
            Assert.True(Manager.scorePoints > 0f);
            // Distance is shown with two decimals and " KM", the score rounded to a whole number,
            // so 1.234 shows as "1.23 KM" and 12.6 as "13".
            Assert.Equal(Manager.distance.ToString("f2") + " KM", Text("Distance text"));
            Assert.Equal(Manager.scorePoints.ToString("f0"), Text("Score text"));
            Assert.True(sand.mainTextureOffset.x > 0f);
        }

        [Fact]
        public void Milestones_add_points_and_unlock_once()
        {
            Start("Desert", 1, ("selectedCar", 0));
            // scorePoints and distance are static and set directly, so the 1 KM mark is passed on
            // the next frames without driving.
            Manager.scorePoints = 0f;
            Manager.distance = 1f;
            EngineLoop.Frames(10);
            // Reaching 1 KM adds 5 points and its dialog within 10 frames; 100 frames later the
            // same dialog reads the NOS unlock, UnlockedWheelie is stored as "uwh" and the button
            // shows, with no extra points.
            Assert.Equal(5f, Manager.scorePoints);
            Assert.Equal("1KM!\n+5 POINTS", Text("Dialog_1KM"));
            EngineLoop.Frames(100);
            Assert.Equal("NOS UNLOCKED!", Text("Dialog_1KM"));
            Assert.Equal("uwh", PlayerPrefs.GetString("UnlockedWheelie"));
            Assert.True(Shown("ButtonWheelie"));
            Assert.Equal(5f, Manager.scorePoints);

            // Jumping from 1 straight to 5 KM adds 25 points in all, from 5 to 30, and stores
            // "sk_3" under Skin_Robber_Unlocked.
            Manager.distance = 5f;
            EngineLoop.Frames(110);
            Assert.Equal(30f, Manager.scorePoints);
            Assert.Equal("sk_3", PlayerPrefs.GetString("Skin_Robber_Unlocked"));

            // Stored unlocks are not shown again.
            Start("Desert", 1, ("UnlockedHandbrake", "uha"));
            // With UnlockedHandbrake already stored, the 2 KM dialog and its 10 points are still
            // up 110 frames later, where at 1 KM an unlock message had replaced the dialog.
            Manager.distance = 2f;
            EngineLoop.Frames(110);
            Assert.Equal("2KM!\n+10 POINTS", Text("Dialog_1KM"));
        }

        [Fact]
        public void Coins_and_other_bonus_points()
        {
            Start("Desert");
            Manager.scorePoints = 0f;
            // The coin is a contact with the car: one frame later it is removed, 10 points are
            // added and the pickup effect shows.
            EngineLoop.Contact(Obj("Coin"), Obj("Car"), true, true);
            EngineLoop.Frame();
            Assert.Equal(10f, Manager.scorePoints);
            Assert.True(Gone("Coin"));
            Assert.True(Shown("ShFX_Pickup4"));

            // A close pass adds 20 (10 to 30) and shows its text at once; the cool-driver and
            // slow-down dialogs together add 40 more (30 to 70) within 10 frames.
            Press("Manager.AddPoints_ClosePass");
            Assert.Equal(30f, Manager.scorePoints);
            Assert.True(Shown("ClosePass_Text"));
            Press("Manager.CoolDriverFake");
            Press("Manager._showDialog_SlowDown");
            EngineLoop.Frames(10);
            Assert.Equal(70f, Manager.scorePoints);
            Assert.True(Shown("Dialog_CoolDriver"));
            Assert.True(Shown("Dialog_SlowDown"));

            Start("Desert", 1, ("Demolishion_Gameplay", "x"));
            Press("Manager._showDialog_SlowDown");
            Assert.False(Obj("Dialog_SlowDown").activeSelf);
        }

        [Fact]
        public void Demolition_counts_down_runs_two_minutes_and_keeps_the_best()
        {
            Start("Desert", 1, ("Demolishion_Gameplay", "x"), ("bestDestroyedCars", 1f));
            Manager.scoreDemolishionPoints = 0f;
            // The countdown shows "3" at load and "SMASH!" after 170 frames, and is gone 40 frames
            // later, when Game UI appears and the timer reads 1:59.
            Assert.Equal("3", Text("count down text"));
            EngineLoop.Frames(170);
            Assert.Equal("SMASH!", Text("count down text"));
            EngineLoop.Frames(40);
            Assert.False(Shown("count down text"));
            Assert.True(Shown("Game UI"));
            Assert.Equal("1:59", Text("TimeDemolishion text"));

            // Traffic is there to be smashed: each hit counts one car and ends nothing; a barrier counts nothing.
            Hit("Car", "Police_car");
            Hit("Car", "Tram");
            Hit("Car", "Bariera_prawa");
            Assert.False(Car.crash || Manager.gameOver);
            // Two frames later the score shows 2, one for each vehicle hit.
            EngineLoop.Frames(2);
            Assert.Equal("2", Text("ScoreDemolishion text"));
            // The round has not ended 6112 frames after load (170 + 40 + 2 + 5900) and has by
            // 6212; the 2 cars replace the stored best of 1, and throttle is cut.
            EngineLoop.Frames(5900);
            Assert.False(Shown("gameOverDemolishion panel"));
            EngineLoop.Frames(100);
            Assert.True(Shown("gameOverDemolishion panel"));
            Assert.Equal("2", Text("ScoreDestroyedCars"));
            Assert.Equal(2f, PlayerPrefs.GetFloat("bestDestroyedCars"));
            Assert.True(Shown("best_distance_l_dem"));
            Assert.Equal(0f, Car.accelFwd);
        }

        [Fact]
        public void Crash_into_an_obstacle_ends_the_race()
        {
            Start("Desert");
            Manager.scorePoints = 0f;
            // 250 frames of throttle build some distance before the hit; a barrier contact alone
            // does not crash the car.
            Drive(250);
            Hit("Car", "Bariera_prawa");
            Assert.False(Car.crash);

            Hit("Car", "Police_car");
            // Distance and road position are taken right after the police hit so the 20 frames
            // below can show both frozen.
            float distance = Manager.distance, roadX = Obj("road").transform.position.x;
            Assert.True(Car.crash && Manager.gameOver && ScrollTexture.stopScrollCrash);
            Assert.True(Shown("game_over_panel"));
            Assert.False(Shown("Game UI"));
            Assert.Equal(distance.ToString("f2") + " KM", Text("Distance"));
            // With no best passed to Start, this run's distance and score become the stored bests
            // and the best label shows; the car's drag is raised to 5.
            Assert.Equal(distance, PlayerPrefs.GetFloat("bestDistance"));
            Assert.Equal(Manager.scorePoints, PlayerPrefs.GetFloat("bestScore"));
            Assert.True(Shown("best_distance_l"));
            Assert.Equal(5f, Obj("Car").GetComponent<Rigidbody>().drag);
            EngineLoop.Frames(20);
            Assert.Equal(distance, Manager.distance);
            Assert.Equal(roadX, Obj("road").transform.position.x);
            Assert.Equal(0f, Car.accelFwd);

            // A lower run keeps the stored best.
            Start("Desert", 1, ("bestDistance", 100f), ("bestScore", 100f));
            Assert.False(ScrollTexture.stopScrollCrash);
            Drive(50);
            Crash();
            Assert.Equal(100f, PlayerPrefs.GetFloat("bestDistance"));
            Assert.False(Shown("best_distance_l"));
        }

        [Fact]
        public void No_ad_opens_the_end_buttons_and_the_ad_callback_continues_the_race()
        {
            Start("Desert");
            Drive(100);
            Crash();
            Assert.False(Obj("Retry_unityads").activeSelf);
            Assert.True(Shown("buttons"));

            AdmobVNTIS.asked.Clear();
            // Asking for a rewarded video records the request and sets the car's speed to 0;
            // skipping it leaves the game over and its panel up.
            Press("Manager.StartWatchingVideoAd");
            Assert.Contains("AdmobVNTIS_Rewarded._showRewarded", AdmobVNTIS.asked);
            Assert.Equal(0f, Car.speed);
            Press("Manager.AdSkippedRace");
            EngineLoop.Frames(5);
            Assert.True(Manager.gameOver && Shown("game_over_panel"));

            // Continuing clears crash, game over and the scroll stop, keeps the distance so far
            // instead of resetting it, realigns the road at 10 past the car's x and sets drag back
            // to 0; the resumed run can still end the same way.
            Press("Manager.ContinueAfterWatchVideo");
            float distance = Manager.distance;
            Drive(100);
            Assert.False(Car.crash || Manager.gameOver || ScrollTexture.stopScrollCrash);
            Assert.False(Shown("game_over_panel"));
            Assert.True(Shown("Game UI"));
            Assert.True(Manager.distance > distance);
            Assert.Equal(Car.playerPosXstatic + 10f, Obj("road").transform.position.x, 3);
            Assert.Equal(0f, Obj("Car").GetComponent<Rigidbody>().drag);

            Crash();
            Assert.True(Car.crash && Manager.gameOver && Shown("game_over_panel"));
        }

        [Fact]
        public void Pause_and_options_also_on_the_end_screen()
        {
            // The stored volume is applied at load; opening options mid-race pauses time and
            // mutes, and closing restores time scale 1 and the stored 0.5.
            Start("Desert", 1, ("volume", 0.5f));
            Assert.Equal(0.5f, AudioListener.volume);
            Press("Manager.openOptionsPanel");
            Assert.Equal(0f, Time.timeScale);
            Assert.Equal(0f, AudioListener.volume);
            Assert.True(Shown("options panel"));
            Assert.False(Shown("Game UI"));
            Press("Manager.closeOptionsPanel");
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal(0.5f, AudioListener.volume);
            Assert.False(Shown("options panel"));
            Assert.True(Shown("Game UI"));

            // On the end screen options leave time running and only swap places with the game over
            // panel.
            Crash();
            Press("Manager.openOptionsPanel");
            Assert.Equal(1f, Time.timeScale);
            Assert.True(Shown("options panel"));
            Assert.False(Shown("game_over_panel"));
            Press("Manager.closeOptionsPanel");
            Assert.False(Shown("options panel"));
            Assert.True(Shown("game_over_panel"));
        }

        [Fact]
        public void Retry_reloads_with_paced_interstitials_and_garage_leaves()
        {
            // With SHOWS_COUNT 1 stored, the first restart only raises RESTART_COUNT to 1 and the
            // second resets it to 0 and asks for an interstitial, so here every second restart
            // shows one.
            Start("Desert", 1, ("SHOWS_COUNT", 1));
            Drive(100);
            Manager.scorePoints = 5f;
            AdmobVNTIS.asked.Clear();
            Press("Manager.restart");
            Assert.Equal(0f, Manager.distance);
            Assert.Equal(0f, Manager.scorePoints);
            Assert.Equal(1, PlayerPrefs.GetInt("RESTART_COUNT"));
            Assert.DoesNotContain("AdmobVNTIS_Interstitial._showInterstitial", AdmobVNTIS.asked);
            // The car is still off x 0 twenty frames after the restart and back at 0 by thirty.
            EngineLoop.Frames(20);
            Assert.NotEqual(0f, Obj("Car").transform.position.x);
            EngineLoop.Frames(10);
            Assert.Equal(0f, Obj("Car").transform.position.x);

            Press("Manager.restart");
            Assert.Equal(0, PlayerPrefs.GetInt("RESTART_COUNT"));
            Assert.Contains("AdmobVNTIS_Interstitial._showInterstitial", AdmobVNTIS.asked);
            Press("Manager.garage");
            EngineLoop.Frame();
            Assert.Equal("Garage", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void Road_barriers_buildings_and_traffic_follow_the_player()
        {
            Start("Desert");
            Drive(300);
            float x = Car.playerPosXstatic;
            // After 300 driven frames the road sits at the car's x plus 10, to 3 decimals, and all
            // 8 barrier pieces lie between x - 400 and x + 245.
            Assert.Equal(x + 10f, Obj("road").transform.position.x, 3);
            var pieces = UnityEngine.Object.FindObjectsOfType(typeof(moveBariera));
            Assert.Equal(8, pieces.Length);
            Assert.All(pieces, p => Assert.InRange(((moveBariera)p).transform.position.x - x, -400f, 245f));
            // The cloned barrier is checked at world x -200, not relative to the car; of the two
            // barns only the medium one has been removed.
            Assert.Equal(-200f, Obj("Bariera(Clone)").transform.position.x);
            Assert.True(Gone("Building_Barn_Medium_03"));
            Assert.False(Gone("Building_Barn_Big_01"));

            var police = Obj("Police_car").transform;
            var piece = Obj("Bariera").transform;
            var cottage = Obj("Building_Cottage_02").transform;
            float policeX = police.position.x, pieceX = piece.position.x, cottageX = cottage.position.x;
            // The three finder calls move cars, barriers and buildings back by the car's x, so
            // each ends at its old x minus the car's x.
            Press("instantFinder.StartFind_Cars");
            Press("instantFinder.StartFind_Bariery");
            Press("instantFinder.StartFind");
            Assert.Equal(policeX - x, police.position.x, 3);
            Assert.Equal(pieceX - x, piece.position.x, 3);
            Assert.Equal(cottageX - x, cottage.position.x, 3);
        }

        [Fact]
        public void Crash_sound_and_barrier_sparks_above_30()
        {
            Start("Desert");
            var damage = Obj("Car").GetComponent<VehicleDamage>();
            // Hitting a barrier at rest plays the crash sound without sparks; after 100 frames of
            // throttle the same contact lights sparks on that side and plays the scratch sound
            // until the contact ends.
            Hit("Car", "Bariera_lewa");
            Assert.True(damage.crashSound.isPlaying);
            Assert.False(Obj("Sparks left").activeSelf);

            Drive(100);
            Hit("Car", "Bariera_prawa");
            Assert.True(Obj("Sparks right").activeSelf);
            Assert.True(damage.scratchSound.isPlaying);
            Hit("Car", "Bariera_prawa", enter: false);
            Assert.False(Obj("Sparks right").activeSelf);
            Assert.False(damage.scratchSound.isPlaying);
        }

        [Fact]
        public void Spawn_overlaps_remove_the_right_object()
        {
            Start("Desert");
            // A tram overlapping a police car removes the police car one frame later and stays; a
            // tram touching both the car and the bridge is removed while the car stays.
            EngineLoop.Contact(Obj("Tram"), Obj("Police_car"), true, true);
            EngineLoop.Frame();
            Assert.True(Gone("Police_car"));
            Assert.False(Gone("Tram"));
            EngineLoop.Contact(Obj("Tram"), Obj("Car"), true, true);
            EngineLoop.Contact(Obj("Tram"), Obj("Bridge"), true, true);
            EngineLoop.Frame();
            Assert.True(Gone("Tram"));
            Assert.False(Gone("Car"));
        }

        [Fact]
        public void Roof_ride_ends_when_the_player_comes_by()
        {
            Start("Desert");
            Assert.NotNull(Obj("Roof_car").transform.parent);
            // The roof contact releases Roof_car from its parent at once, without a frame being
            // stepped.
            EngineLoop.Contact(Obj("Roof"), Obj("Car"), true, true);
            Assert.Null(Obj("Roof_car").transform.parent);
        }

        [Fact]
        public void The_pickups_animals_are_released_counted_and_removed()
        {
            Start("Desert");
            // Neither animal group is active for the default car; with selectedCar 2 exactly one
            // of the two is.
            Assert.False(Obj("Pigs").activeSelf || Obj("Chicks").activeSelf);

            Start("Desert", 1, ("selectedCar", 2));
            bool pigs = Obj("Pigs").activeSelf;
            Assert.NotEqual(pigs, Obj("Chicks").activeSelf);
            string kind = pigs ? "Pig" : "Chick";
            // Two pigs or six chicks; even ones hit the grass and odd ones a barrier, so both
            // surfaces remove an animal, and the group goes only after its last member.
            for (int i = 1; i <= (pigs ? 2 : 6); i++)
            {
                Assert.False(Gone(kind + "s"));
                Hit(kind + "_" + i, i % 2 == 0 ? "Grass" : "Bariera_lewa");
                EngineLoop.Frame();
                Assert.True(Gone(kind + "_" + i));
            }
            Assert.True(Gone(kind + "s"));
        }

        [Fact]
        public void Settings_and_tools()
        {
            Start("Desert", 1, ("UnlockedWheelie", "uwh"));
            Press("Manager.NOSDisabled");
            // Disabling NOS fades the wheelie label to alpha 0.4 and enabling it restores 1; the
            // two anisotropy calls set quality level 0 and 1.
            Assert.Equal(0.4f, Obj("ButtonWheelieText").GetComponent<Text>().color.a, 3);
            Press("Manager.NOSEnabled");
            Assert.Equal(1f, Obj("ButtonWheelieText").GetComponent<Text>().color.a, 3);
            Press("Manager.policeLightsGUI");
            Assert.False(Shown("ButtonPolice"));
            Press("Manager.TestAnizo");
            Assert.Equal(0, QualitySettings.level);
            Press("Manager.TestAnizoOn");
            Assert.Equal(1, QualitySettings.level);

            // The camera goes back to where it started, then to the fixed point.
            Press("Manager.changeCameraPosition");
            EngineLoop.Frames(20);
            Press("Manager.changeCameraPosition");
            EngineLoop.Frames(20);
            Assert.True(Camera.main.transform.position == new Vector3(8f, 5f, 0f));

            // Deleting preferences leaves only volume, written back as 0.8.
            Press("Manager.DeletePlayerPrefs");
            Assert.Equal(new[] { "volume" }, Keys("."));
            Assert.Equal(0.8f, PlayerPrefs.GetFloat("volume"));
        }

        [Fact]
        public void Back_key_pauses_resumes_and_leaves_the_end_screen()
        {
            Start("Desert");
            // Escape acts like the options button, pausing at time scale 0 and resuming at 1; on
            // the end screen it loads the Garage after one frame.
            Input.PressKey(KeyCode.Escape);
            EngineLoop.Frame();
            Assert.True(Shown("options panel"));
            Assert.Equal(0f, Time.timeScale);
            Input.PressKey(KeyCode.Escape);
            EngineLoop.Frame();
            Assert.False(Shown("options panel"));
            Assert.Equal(1f, Time.timeScale);

            Crash();
            Input.PressKey(KeyCode.Escape);
            EngineLoop.Frame();
            Assert.Equal("Garage", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void Gif_recorded_saved_and_shown_unless_GIF_OFF()
        {
            // The asked list is static, so it is cleared before each run.
            AppAdvisory.VSGIF.Record.asked.Clear();
            Start("Desert");
            Crash();
            // With recording on, a crash and 60 frames give these recorder calls in this order;
            // with GIF_OFF stored none are made.
            EngineLoop.Frames(60);
            Assert.Equal(new[] { "DORec", "ShowGIFButton", "DORec", "DOSave" }, AppAdvisory.VSGIF.Record.asked);

            AppAdvisory.VSGIF.Record.asked.Clear();
            Start("Desert", 1, ("GIF_OFF", "x"));
            Crash();
            EngineLoop.Frames(60);
            Assert.Empty(AppAdvisory.VSGIF.Record.asked);
        }
    }
}
