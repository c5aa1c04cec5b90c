// The farm's and the Garage's weather, play time, the scripted events on their paths, the small
// effects and the cross-promotion, as host/ builds them.
using System.Collections.Generic;
using System.Linq;
using Firebase.Analytics;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.Play;

namespace Game.Tests
{
    public class FarmEventTests
    {
        static Vector3 At(string name) { return Obj(name).transform.position; }
        /// <summary>
        /// Slot0 gives the name of what Slot returns at index 0 for the named object; the paint and
        /// wreck checks compare it with expected names.
        /// </summary>
        static string Slot0(string name) { return Slot(name, 0).name; }

        [Fact]
        public void Farm_weather_by_key_and_by_button()
        {
            // Stored rain sets fog from 35 to 200, dims the directional light to 0.1 and turns on
            // the rain effect, its sound and the class and train rain objects.
            Farm(0, 1, ("Weather_Rain", "x"));
            var light = weatherController.Instance.dirLight;
            Assert.Equal(35f, RenderSettings.fogStartDistance);
            Assert.Equal(200f, RenderSettings.fogEndDistance);
            Assert.Equal(0.1f, light.intensity);
            Assert.True(Obj("Rain").activeSelf && Obj("Rain sound").activeSelf && Obj("Class_rain").activeSelf && Obj("Train rain").activeSelf);

            var audio = mapManager.Instance.GetComponent<AudioSource>();
            // No thunder through frame 99 and thunder by 101, played on the map manager's
            // AudioSource, with the light flashing up to 4.
            EngineLoop.Frames(99);
            Assert.Null(audio.lastPlayed);
            EngineLoop.Frames(2);
            Assert.Same(mapManager.Instance.sound_thunder, audio.lastPlayed);
            Assert.Equal(4f, light.intensity);

            // Switching to night after rain moves the fog start to 58, tints the light and sets
            // the night skybox.
            Press("weatherController.W_Night");
            Assert.Equal(58f, RenderSettings.fogStartDistance);
            Assert.Equal(new Color(0.34f, 0.13f, 1f, 1f), light.color);
            Assert.Same(weatherController.Instance.skybox_night, RenderSettings.skybox);
        }

        [Fact]
        public void Garage_weather_by_key_and_by_button()
        {
            Start("Garage", 1, ("Weather_Night", "x"));
            // Each weather button has a Shadow that is on only for the current weather; with night
            // stored the third one is on, along with the glows and point light.
            var shadows = new[] { "b_day", "b_sunset", "b_night", "b_rain" }.Select(b => Obj(b).GetComponent<Shadow>()).ToArray();
            Assert.Equal(new[] { false, false, true, false }, shadows.Select(s => s.enabled));
            Assert.True(Obj("Night glows").activeSelf && Obj("Point light").activeSelf);

            // Together these two calls switch to rain and log its screen; garage rain pulls the
            // fog end to 60, not the farm's 200, and thunders on the garage's audio source by
            // frame 101.
            Press("weatherController.W_Rain");
            Press("weatherController.GA_Rain");
            Assert.Equal(new[] { false, false, false, true }, shadows.Select(s => s.enabled));
            Assert.True(Obj("Rain").activeSelf && Obj("Dust rain").activeSelf);
            Assert.False(Obj("Night glows").activeSelf);
            Assert.Equal(60f, RenderSettings.fogEndDistance);
            Assert.Contains("BFR - Weather_Rain", GoogleAnalyticsV4.screens);
            EngineLoop.Frames(101);
            Assert.Same(garage.Instance.thunder, garage.Instance.audioSource.lastPlayed);

            Press("weatherController.W_Day");
            Assert.True(shadows[0].enabled && Obj("Lens flare").activeSelf);
            Assert.False(Obj("Rain").activeSelf || Obj("Rain sound").activeSelf);
        }

        [Fact]
        public void Play_time_added_to_Time_InGame_on_leaving()
        {
            // The stored 3 plus this visit's time gives 5 when the main map is loaded.
            Farm(0, 5000, ("Time_InGame", 3));
            EngineLoop.LoadNow("A_MainMap");
            Assert.Equal(5, PlayerPrefs.GetInt("Time_InGame"));
        }

        [Fact]
        public void Granny_run_over_stops_her_path()
        {
            firebase_init_bfr.isFirebaseInit = true; // as it stands once the Garage has started Firebase
            Farm(0, 50);
            var granny = Obj("Granny");
            Assert.True(granny.transform.position.x > 0f);

            // After the tractor hits her she stays where she was hit for 20 frames, with her path
            // off, physics no longer kinematic, the idle state, the explosion shown and both
            // analytics logs made.
            EngineLoop.Contact(granny, Obj("TRACTOR_CLASSIC"), false, true);
            Vector3 hit = granny.transform.position;
            EngineLoop.Frames(20);
            Assert.Equal(hit, granny.transform.position);
            Assert.False(granny.GetComponent<CarPath>().enabled);
            Assert.False(granny.GetComponent<Rigidbody>().isKinematic);
            Assert.Equal("idle", granny.GetComponent<Animator>().currentState);
            Assert.True(Obj("Granny explosion").activeSelf);
            Assert.Contains("BFR - Granny Destroy", GoogleAnalyticsV4.screens);
            Assert.Contains("gamemode_farm_granny", FirebaseAnalytics.logged);
        }

        [Fact]
        public void Train_ride_on_and_off()
        {
            Farm(0, 50, ("Weather_Night", "x"));
            Assert.Equal(new Vector3(-300f, 0f, 200f), At("Train"));

            // Boarding by trigger swaps the vehicle camera and steering for the train's own, and
            // with night stored turns the train lights on; the train starts at (-300, 0, 200) and
            // passes x -290 within 50 frames.
            EngineLoop.Contact(Obj("Train"), Obj("TRACTOR_CLASSIC"), true, true);
            Assert.False(Obj("VehicleCamera").activeSelf || Obj("Steering buttons").activeSelf);
            Assert.True(Obj("Train camera").activeSelf && Obj("Train buttons").activeSelf && Obj("Train lights").activeSelf);
            EngineLoop.Frames(50);
            Assert.True(At("Train").x > -290f);

            // Stopping freezes the train and its sound for 50 frames; starting moves it on again
            // within 5.
            Press("trainCAM.Train_Stop");
            Vector3 stopped = At("Train");
            EngineLoop.Frames(50);
            Assert.Equal(stopped, At("Train"));
            Assert.False(Obj("Train sound").GetComponent<AudioSource>().isPlaying);
            Press("trainCAM.Train_Start");
            EngineLoop.Frames(5);
            Assert.True(At("Train").x > stopped.x);

            Press("trainCAM.Train_Off");
            Assert.True(Obj("VehicleCamera").activeSelf && Obj("Steering buttons").activeSelf);
            Assert.False(Obj("Train camera").activeSelf || Obj("Train buttons").activeSelf || Obj("Train lights").activeSelf);
        }

        [Fact]
        public void Police_chases_wrecked_stop_and_disable_both_paths()
        {
            Farm(0, 10);
            string[] cars = { "Police_car", "Bus", "Police_car_2", "Bus_2" };
            // All four chase vehicles have left their first waypoints before the wreck.
            Assert.All(cars, c => Assert.NotEqual(Obj(c + "_waypoint_1").transform.position, At(c)));
            // Each chase has its own destroy call; together they freeze all four vehicles for 50
            // frames, turn their paths off, swap both police bodies to wrecked and change the
            // crowds and bystanders.
            Press("policeChase.CarDestroy");
            Press("policeChase2.CarDestroy2");
            var wrecked = cars.Select(At).ToArray();
            EngineLoop.Frames(50);

            Assert.Equal(wrecked, cars.Select(At));
            Assert.All(cars, c => Assert.False(Obj(c).GetComponent<CarPath>().enabled));
            Assert.Equal("Police car wrecked", Slot0("Police car body"));
            Assert.Equal("Police car 2 wrecked", Slot0("Police car 2 body"));
            Assert.True(Obj("Police car fire").activeSelf && Obj("Chasing crowd").activeSelf && Obj("Chasing crowd 2").activeSelf);
            Assert.False(Obj("Bystander 1").activeSelf || Obj("Bystander 3_2").activeSelf || Obj("Radar ring").activeSelf);
        }

        [Fact]
        public void Building_blown_up()
        {
            Farm(0, 1);
            // Everything is checked right after the call: five explosions on, four walls
            // destroyed, the firetruck out and the building's sound playing.
            Press("explodeBuild.StartExplosions");
            Assert.All(Enumerable.Range(1, 5), i => Assert.True(Obj("Building explosion " + i).activeSelf));
            Assert.All(Enumerable.Range(1, 4), i => Assert.Equal("Building destroyed", Slot0("Building wall " + i)));
            Assert.True(Obj("Firetruck").activeSelf && Obj("Exploding building").GetComponent<AudioSource>().isPlaying);
        }

        [Fact]
        public void Rooster_engine_start_and_garage_doors()
        {
            Farm(0, 1);
            var rooster = Obj("Rooster").GetComponent<roosterSound>();
            // The startup object is on and the running engine off at load; after 60 frames the
            // engine is on and the rooster clip has played.
            Assert.True(Obj("TRACTOR_CLASSIC_startup").activeSelf);
            Assert.False(Obj("TRACTOR_CLASSIC_engine").activeSelf);
            EngineLoop.Frames(60);
            Assert.True(Obj("TRACTOR_CLASSIC_engine").activeSelf);
            Assert.Same(rooster.roosters, rooster.asorce.lastPlayed);

            var doors = Obj("Garage_doors_trigger");
            // Entering the door trigger opens the doors with their sound, and leaving it closes
            // them.
            EngineLoop.Contact(doors, Obj("TRACTOR_CLASSIC"), true, true);
            Assert.Equal("garaz_doors", Obj("Garage doors").GetComponent<Animator>().currentState);
            Assert.True(doors.GetComponent<AudioSource>().isPlaying);
            EngineLoop.Contact(doors, Obj("TRACTOR_CLASSIC"), true, false);
            Assert.Equal("garaz_doors_close", Obj("Garage doors").GetComponent<Animator>().currentState);
        }

        [Fact]
        public void Traffic_colours_particles_removed_and_stuck_vehicle_lifted()
        {
            var looks = new HashSet<bool>();
            // Fresh farms are loaded until both tractor looks have appeared, at most 40 times so
            // the loop ends even if one never does; the count check after it then fails.
            for (int i = 0; i < 40 && looks.Count < 2; i++)
            {
                Farm(0, 1);
                // In each load the roof, bumper and rear right fender follow the body's colour,
                // and all three harvester parts share one colour.
                bool second = Slot0("Traffic tractor body") == "Traffic tractor 2nd colour";
                Assert.Equal(second, Obj("Traffic tractor roof").activeSelf && !Obj("Traffic tractor bumper").activeSelf);
                Assert.Equal(second, Slot0("Traffic tractor rear right fender") == "Traffic tractor 2nd colour");
                var harvester = new[] { "body", "pipe", "header" }.Select(p => Slot0("Traffic harvester " + p) == "Traffic harvester 2nd colour").Distinct();
                Assert.Single(harvester);
                looks.Add(second);
            }
            Assert.Equal(2, looks.Count);

            // The explosion is held before the contacts so its removal can be checked on the same
            // reference.
            var explosion = Obj("Granny explosion");
            var tractor = Obj("TRACTOR_CLASSIC");
            EngineLoop.Contact(Obj("Granny"), tractor, false, true);
            // Within 60 frames the granny explosion is destroyed and the tractor, after running
            // into the traffic tractor, is lifted to y 5.
            EngineLoop.Contact(tractor, Obj("Traffic_tractor"), false, true);
            EngineLoop.Frames(60);
            Assert.True(explosion == null);
            Assert.Equal(5f, tractor.transform.position.y, 3);
        }

        [Fact]
        public void Cross_promotion_links()
        {
            firebase_init_bfr.isFirebaseInit = true; // as it stands once the Garage has started Firebase
            Farm(0, 1);
            Press("mapManager.BMR_GP");
            string moto = Application.lastOpenedURL;
            // Each link stores its own visited flag and logs its own Firebase event; only the BCR
            // link is checked for an analytics screen.
            Assert.Equal("wimb", PlayerPrefs.GetString("WasInBMR"));
            Assert.Contains("crosspromo_bmr", FirebaseAnalytics.logged);
            Press("mapManager.BCR_GP");
            Assert.Equal("wicb", PlayerPrefs.GetString("WasInBCR"));
            Assert.Contains("crosspromo_bcr", FirebaseAnalytics.logged);
            Assert.Contains("BFR - BCR store", GoogleAnalyticsV4.screens);
            Assert.StartsWith("market://details?id=", moto);
            Assert.StartsWith("market://details?id=", Application.lastOpenedURL);
            Assert.NotEqual(moto, Application.lastOpenedURL);
        }
    }
}
