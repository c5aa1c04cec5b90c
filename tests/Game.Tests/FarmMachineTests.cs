// The harvesters, the machines, the market and the cows, in A_MainMap as host/ builds it.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Each test builds a farm level with Play.Farm and then advances it frame by frame through
    /// EngineLoop. Several checks read counters on pipeController, prasaController and
    /// skupAnimalsController through the type name, so those values belong to the class rather than
    /// to one machine.
    /// </summary>
    public class FarmMachineTests
    {
        static void Frames(int n) { EngineLoop.Frames(n); }
        /// <summary>
        /// Reports a contact between two objects. The backhoe tests pass trigger false to model
        /// solid collisions instead of trigger entries.
        /// </summary>
        static void Touch(GameObject a, GameObject b, bool trigger = true) { EngineLoop.Contact(a, b, trigger, true); }
        static void Touch(string a, string b, bool trigger = true) { Touch(Play.Obj(a), Play.Obj(b), trigger); }
        /// <summary>
        /// Lists only direct children, so the count of a container equals the number of items
        /// spawned into it, such as heaps, bales or grains.
        /// </summary>
        static GameObject[] Children(string name) { return Play.Obj(name).transform.Cast<Transform>().Select(t => t.gameObject).ToArray(); }
        /// <summary>
        /// Searches every live object by name, so it returns false once a crop or fence has been
        /// destroyed.
        /// </summary>
        static bool Exists(string name) { return EngineLoop.Objects().Any(g => g.name == name); }
        /// <summary>
        /// activeSelf reads the object's own flag and ignores whether a parent hides it.
        /// </summary>
        static bool Shown(string name) { return Play.Obj(name).activeSelf; }
        /// <summary>
        /// The pipe button's tint follows how full the tank is; the harvest test traces its steps.
        /// </summary>
        static Color PipeTint() { return Play.Obj("Pipe button").GetComponent<Image>().color; }

        /// <summary>Degrees the Bizon's rotor turns in one frame.</summary>
        static float RotorTurn()
        {
            // Reads the rotation before one frame and after it; Quaternion.Angle returns the
            // unsigned angle between the two, so the result is the turn per frame in either
            // direction.
            var rotor = Play.Obj("Bizon_rotor").transform;
            Quaternion before = rotor.localRotation;
            Frames(1);
            return Quaternion.Angle(before, rotor.localRotation);
        }

        /// <summary>The Bizon lowers its header and cuts wheat crops first to last.</summary>
        static void Harvest(int first, int last)
        {
            // Only a batch that starts at crop 1 lowers the header; later batches assume it is
            // already down. The 110 frames let the header reach its lowered angle before any crop
            // is touched.
            if (first == 1)
            {
                Play.Press("VehicleCamera.Down_Harvester_Header");
                Frames(110);
            }
            // Each crop in the range gets exactly one cutter contact, in ascending order.
            for (int i = first; i <= last; i++) Touch("Bizon_cutter", "Wheat_" + i);
        }

        /// <summary>Opens the pipe (2 s) and lets it pour 50 grains (12.5 s).</summary>
        static void Pour()
        {
            // Uses the same 110 frames to open and 640 frames to pour that the unload test steps
            // through one stage at a time.
            Play.Press("VehicleCamera.Open_Pipe_Harvester");
            Frames(110 + 640);
        }

        [Fact]
        public void Header_down_caps_the_speed_and_up_lifts_the_cap()
        {
            Play.Farm(1, 30);
            var header = Play.Obj("Bizon_header").transform;
            var bizon = Play.Obj("Bizon").GetComponent<VehicleControl>();
            Play.Press("VehicleCamera.Down_Harvester_Header");
            Play.Press("VehicleCamera.CarAccelForward", "1");
            Frames(200);
            // The lowered header sits at a pitch of 90 degrees, and the raised one returns to 55
            // below.
            Assert.Equal(90f, header.localEulerAngles.x, 1);
            Assert.Equal(7.2f, RotorTurn(), 1);                 // 360 degrees a second
            // The lower bound of 14 shows the harvester still moves; the upper bound is the
            // header-down top speed from the car settings.
            Assert.InRange(bizon.speed, 14f, bizon.carSetting.headerDownTopSpeed);

            Play.Press("VehicleCamera.Up_Harvester_Header");
            Frames(200);
            Assert.Equal(55f, header.localEulerAngles.x, 1);
            Assert.Equal(0f, RotorTurn(), 1);
            // Raising the header stops the rotor and removes the cap, so speed can pass 40.
            Assert.True(bizon.speed > 40f);
        }

        [Fact]
        public void Harvest_crops_into_the_tank()
        {
            Play.Farm(1, 30);
            Touch("Bizon_cutter", "Wheat_1");
            Frames(30);
            Assert.True(Exists("Wheat_1"));                     // the header is up: nothing is cut

            // This batch starts at crop 1, so it also lowers the header before cutting.
            Harvest(1, 40);
            // The green and blue channels drop by 0.25 at 40, 91 and 141 crops and reach 0 at 177,
            // where the tank counts as full.
            Assert.Equal(new Color(1f, 0.75f, 0.75f, 1f), PipeTint());
            // One straw heap is made per five crops: 40 crops give 8 heaps.
            Assert.Equal(8, Children("Straw_heap").Length);
            Frames(30);
            // A cut crop disappears only after some frames, so the check waits 30 frames first.
            Assert.False(Exists("Wheat_40"));
            Harvest(41, 91);
            Assert.Equal(new Color(1f, 0.5f, 0.5f, 1f), PipeTint());
            Harvest(92, 141);
            Assert.Equal(new Color(1f, 0.25f, 0.25f, 1f), PipeTint());
            Harvest(142, 177);
            Assert.Equal(0f, PipeTint().g);
            Assert.True(Shown("tankFull_UI"));
            Assert.True(Play.Obj("Bizon_cutter").GetComponent<koszenieScript>().tankFull);

            Harvest(178, 180);                                  // the tank is full: left standing
            Frames(30);
            Assert.True(Exists("Wheat_178"));
            // Still 35 heaps, from the first 175 crops. The three refused crops add none.
            Assert.Equal(35, Children("Straw_heap").Length);

            // The harvester refuses to cut corn. It shows a warning and leaves the plant in place.
            Touch("Bizon_cutter", "Corn_1");
            Assert.True(Shown("cornWarning_UI"));
            Assert.True(Exists("Corn_1"));
        }

        [Fact]
        public void Unload_grain_through_the_pipe()
        {
            Play.Farm(1, 30);
            var pipe = Play.Obj("Bizon_pipe").transform;
            // Four full tanks of 177 crops each. Crop names continue across tanks, so the fourth
            // pass cuts Wheat_532 to Wheat_708.
            for (int pour = 1; pour <= 4; pour++)
            {
                Harvest(177 * (pour - 1) + 1, 177 * pour);
                Play.Press("VehicleCamera.Open_Pipe_Harvester");
                // After 110 frames the pipe has swung out to 90 degrees.
                Frames(110);
                Assert.Equal(90f, pipe.localEulerAngles.y, 1);
                // On the fourth pass the loop stops with the pipe still open, so the sell prompt
                // can be checked before the pour finishes.
                if (pour == 4) break;
                Frames(640);
                // Each completed pour adds 50 grain objects and 200 to the wheat score. After the
                // second pour that makes 100 and 400.
                Assert.Equal(50 * pour, Children("Wheat_grain").Length);
                Assert.Equal(200 * pour, pipeController.ziarno_wheat_score);
                // An emptied tank sets the tint back to white.
                Assert.Equal(Color.white, PipeTint());
                Play.Press("VehicleCamera.Close_Pipe_Harvester");
                Frames(110);
                Assert.Equal(0f, pipe.localEulerAngles.y, 1);
            }
            Assert.True(Shown("sellCrops_UI"));                 // the fourth pour asks to sell
            Frames(640);
            // After the fourth pour the counts stay at 150 grains and 600, the total from three
            // pours.
            Assert.Equal(150, Children("Wheat_grain").Length);
            Assert.Equal(600, pipeController.ziarno_wheat_score);
        }

        [Fact]
        public void Bale_straw()
        {
            Play.Farm(1, 30);
            // 80 crops leave 16 heaps, at one heap per five crops.
            Harvest(1, 80);
            var straws = Children("Straw_heap");
            // Seven heaps fed into the baler make no bale; the eighth completes one.
            for (int i = 0; i < 7; i++) Touch(straws[i], Play.Obj("PRASA"));
            Assert.Empty(Children("Bales"));
            Touch(straws[7], Play.Obj("PRASA"));
            Assert.Single(Children("Bales"));
            // Each bale adds 20 to the hay score.
            Assert.Equal(20, prasaController.ziarno_hay_score);
            Frames(20);
            // Twenty frames later the eight fed heaps are gone, leaving the other 8, and the
            // pusher has moved past z 3.2.
            Assert.Equal(8, Children("Straw_heap").Length);
            Assert.True(Play.Obj("PRASA_pusher").transform.localPosition.z > 3.2f);
            // The next eight heaps make the second bale, which brings the hay score to 40.
            for (int i = 8; i < 16; i++) Touch(straws[i], Play.Obj("PRASA"));
            Assert.Equal(2, Children("Bales").Length);
            Assert.Equal(40, prasaController.ziarno_hay_score);
        }

        [Fact]
        public void Hitch_a_machine_to_two_tractors_and_detach_it()
        {
            // Runs the same checks for car 0 and car 5. Each time, that car's own tractor hitch
            // touches the baler.
            foreach (var (car, tractor) in new[] { (0, "TRACTOR_CLASSIC"), (5, "TRACTOR_NEW") })
            {
                Play.Farm(car, 30);
                var baler = Play.Obj("PRASA");
                var joint = baler.GetComponent<ConfigurableJoint>();
                Touch(tractor + "_hitch", "PRASA");
                // The hitch contact joins the baler to the tractor's body, makes the baler
                // dynamic, turns on its audio, shows the detach button and logs an analytics
                // screen.
                Assert.Same(Play.Obj(tractor).GetComponent<Rigidbody>(), joint.connectedBody);
                Assert.False(baler.GetComponent<Rigidbody>().isKinematic);
                Assert.True(baler.GetComponent<AudioSource>().enabled);
                Assert.True(Shown("Detach button"));
                Assert.Equal("BFR - Farm_Attached_Prasa", GoogleAnalyticsV4.screens.Last());

                // Detaching makes the baler kinematic and hides the button at once; the joint is
                // cleared only after the following frames.
                Play.Press("VehicleCamera.CheckAndDetachMachine");
                Assert.True(baler.GetComponent<Rigidbody>().isKinematic);
                Assert.False(Shown("Detach button"));
                Frames(10);
                Assert.Null(joint.connectedBody);
                // With either tractor, the detached baler ends up at z 31.
                Assert.Equal(31f, baler.transform.position.z, 3);
            }
        }

        [Fact]
        public void Trailer_brakes_unless_towed_and_moving_and_covers_its_load_while_rolling()
        {
            Play.Farm(0, 30);
            // The wheel colliders come from the trailer's rotate_wheels component.
            var wheels = Play.Obj("Trailer_3").GetComponent<rotate_wheels>().wheel_collider;
            Play.Press("VehicleCamera.CarAccelForward", "1");
            Frames(50);
            Assert.All(wheels, w => Assert.Equal(10000f, w.brakeTorque));   // the tractor moves, the trailer is not hitched
            Assert.False(Shown("Trailer_3_cover"));

            Touch("TRACTOR_CLASSIC_hitch", "Trailer_3");
            Frames(1);
            // Once hitched, the brakes release even before the wheels turn.
            Assert.All(wheels, w => Assert.Equal(0f, w.brakeTorque));
            wheels[2].rpm = 30f;                                // the towed wheels roll, as physics would turn them
            Frames(1);
            // Spinning one wheel, index 2, is enough to show the load cover.
            Assert.True(Shown("Trailer_3_cover"));

            Play.Press("VehicleCamera.CarAccelForward", "0");
            Play.Press("VehicleCamera.CarHandBrake", "true");
            Frames(50);
            // With the throttle off and the handbrake on, full brakes return even though the
            // trailer is still hitched.
            Assert.All(wheels, w => Assert.Equal(10000f, w.brakeTorque));
            Play.Press("VehicleCamera.CheckAndDetachMachine");
            Frames(10);
            // Detaching hides the cover again.
            Assert.False(Shown("Trailer_3_cover"));
        }

        [Fact]
        public void Plough_removes_crops_and_blows_up_street_objects()
        {
            Play.Farm(0, 30);
            // All three contacts happen before a single frame runs. The wheat is gone after that
            // frame, while the fence shows the explosion and lasts another 15 frames.
            Touch("PLUG_blades", "Wheat_1");
            Touch("PLUG_blades", "Fence_1");
            Touch("PLUG_blades", "Wall");
            Frames(1);
            Assert.False(Exists("Wheat_1"));
            Assert.True(Shown("PLUG_explosion"));
            Assert.True(Exists("Fence_1"));
            Frames(15);
            Assert.False(Exists("Fence_1"));
            Assert.True(Exists("Wall"));                        // layer 18 stands
        }

        [Fact]
        public void Water_fields_regrow_crops_and_raise_sown_ones()
        {
            Play.Farm(0, 30);
            // The water tank is hitched first, so driving onto the sown field shows no hint.
            Touch("TRACTOR_CLASSIC_hitch", "CYSTERNA");
            Touch("TRACTOR_CLASSIC", "Sown_field");
            Assert.False(Shown("waterField_UI"));
            // Watering sets the corn's y scale to 5 and makes the sown plot visible with a new
            // tag; a plot that gets no water, Sown_2, stays hidden.
            Touch("CYSTERNA_water", "Corn_1");
            Touch("CYSTERNA_water", "Sown_1");
            Assert.Equal(5f, Play.Obj("Corn_1").transform.localScale.y);
            Assert.True(Play.Obj("Sown_1").GetComponent<MeshRenderer>().enabled);
            Assert.Equal("koszenie", Play.Obj("Sown_1").tag);
            Assert.False(Play.Obj("Sown_2").GetComponent<MeshRenderer>().enabled);

            // Detaching the tank hides its water object, and the same field then shows the hint.
            Play.Press("VehicleCamera.CheckAndDetachMachine");
            Assert.False(Shown("CYSTERNA_water"));
            Touch("TRACTOR_CLASSIC", "Sown_field");
            Assert.True(Shown("waterField_UI"));                // no tank: the hint
        }

        [Fact]
        public void Backhoe_arm_lifts_and_drops_items()
        {
            // Car 4 is the backhoe; of the controls, only its slider is shown.
            Play.Farm(4, 30);
            // A slider value of 0.5 gives an arm pitch of 30 degrees, and moving the arm plays its
            // sound.
            Play.Obj("Backhoe slider").GetComponent<Slider>().value = 0.5f;
            Frames(1);
            Assert.Equal(30f, Play.Obj("TRACTOR_BACKHOE_arm").transform.localEulerAngles.x, 2);
            Assert.True(Play.Obj("TRACTOR_BACKHOE_arm").GetComponent<AudioSource>().isPlaying);

            var bucket = Play.Obj("TRACTOR_BACKHOE_bucket").transform;
            var barrel = Play.Obj("Barrel");
            // Solid contacts with trigger false. The barrel is parented to the bucket and made
            // kinematic, and the bale contact that follows is ignored while the bucket holds the
            // barrel.
            Touch("TRACTOR_BACKHOE_bucket", "Barrel", trigger: false);
            Touch("TRACTOR_BACKHOE_bucket", "Hay_bale_1", trigger: false);
            Assert.Same(bucket, barrel.transform.parent);
            Assert.True(barrel.GetComponent<Rigidbody>().isKinematic);
            Assert.Null(Play.Obj("Hay_bale_1").transform.parent);   // one item at a time
            Assert.True(Shown("Backhoe release button"));

            // Release unparents the barrel, makes it dynamic again and hides the release button.
            Play.Press("VehicleCamera.Release_Digger");
            Assert.Null(barrel.transform.parent);
            Assert.False(barrel.GetComponent<Rigidbody>().isKinematic);
            Assert.False(Shown("Backhoe release button"));
            // A pickup 40 frames after the drop is refused; after 60 frames in total it succeeds.
            Frames(40);
            Touch("TRACTOR_BACKHOE_bucket", "Hay_bale_1", trigger: false);
            Assert.Null(Play.Obj("Hay_bale_1").transform.parent);   // a second's pause after a drop
            Frames(20);
            Touch("TRACTOR_BACKHOE_bucket", "Hay_bale_1", trigger: false);
            Assert.Same(bucket, Play.Obj("Hay_bale_1").transform.parent);
        }

        [Fact]
        public void Sell_wheat_corn_and_hay_at_the_market()
        {
            // The saved farm score starts at 1900.
            Play.Farm(1, 30, ("SaveFarmScore", 1900));
            // 177 crops fill the tank, and eight heaps make one bale worth 20 hay. Pour then
            // empties the tank into 50 grains worth 200.
            Harvest(1, 177);
            foreach (var straw in Children("Straw_heap").Take(8)) Touch(straw, Play.Obj("PRASA"));
            Pour();
            pipeController.ziarno_corn_score = 200;             // as CornHarv would have poured
            var sound = Play.Obj("mapManager").GetComponent<AudioSource>();

            // Driving into the market opens the panel with the saved score and the stocks. At 1900
            // no rank key is written.
            Touch("Bizon", "Market");
            Assert.True(Shown("Market panel"));
            Assert.Equal("1900 KG", Play.Obj("Farm score").GetComponent<Text>().text);
            Assert.Equal("200", Play.Obj("Wheat stock").GetComponent<Text>().text);
            Assert.Equal("20", Play.Obj("Hay stock").GetComponent<Text>().text);
            Assert.False(PlayerPrefs.HasKey("Young_Farmer"));

            // Selling wheat adds its score to the saved score, 1900 + 200 = 2100, then clears the
            // wheat score and the grain objects.
            Play.Press("mapManager.Button_Sell_Skup_Wheat");
            Frames(1);
            Assert.Equal(2100, PlayerPrefs.GetInt("SaveFarmScore"));
            Assert.Equal(0, pipeController.ziarno_wheat_score);
            Assert.Empty(Children("Wheat_grain"));
            Play.Press("mapManager.Button_Sell_Skup_Wheat");   // nothing left: refused
            Assert.Equal("sound_accessdenied", sound.lastPlayed.name);
            Assert.Equal(2100, PlayerPrefs.GetInt("SaveFarmScore"));

            Play.Press("mapManager.Button_Sell_Skup_Corn");
            Play.Press("mapManager.Button_Sell_Skup_Hay");
            Frames(1);
            // Selling corn (200) and hay (20) gives 2100 + 200 + 20 = 2320. It also removes the
            // bales and greys the sell hay button.
            Assert.Equal(2320, PlayerPrefs.GetInt("SaveFarmScore"));
            Assert.Empty(Children("Bales"));
            Assert.Equal(0, pipeController.iterator_performance_counter);
            Assert.Equal(new Color(0.788f, 0.788f, 0.788f, 1f), Play.Obj("Sell hay").GetComponent<Image>().color);

            // Each pass sets a score, leaves the market and enters again. Entering writes the rank
            // for that score: 2320 gives Young, 10001 Experienced and 100001 Master. Earlier keys
            // stay, so each pass checks only its own key.
            foreach (var (score, rank) in new[] { (2320, "Young_Farmer"), (10001, "Experienced_Farmer"), (100001, "Master_Farmer") })
            {
                PlayerPrefs.SetInt("SaveFarmScore", score);
                Play.Press("mapManager.Exit_Skup_Panel");
                Touch("Bizon", "Market");
                Assert.True(PlayerPrefs.HasKey(rank));
            }
        }

        [Fact]
        public void Feed_the_cows_three_times_for_the_badge()
        {
            Play.Farm(0, 30);
            // feed_counter is read through the type and reset here, so the loop can expect exactly
            // 1, 2 and 3.
            skupAnimalsController.feed_counter = 0;
            var cow = Play.Obj("Cow_1").GetComponent<Animator>();
            // Driving a tractor into the pen shows the animal hint.
            Touch("TRACTOR_CLASSIC", "Cow_pen");
            Assert.True(Shown("animalLover_UI"));
            for (int feed = 1; feed <= 3; feed++)
            {
                // Each bale fed into the pen sets the cow walking. After 700 frames it is eating
                // and the counter has gone up by one.
                Touch("Hay_bale_" + feed, "Cow_pen");
                if (feed == 1) Assert.Equal("walk", cow.currentState);
                Frames(700);
                Assert.Equal("Eat", cow.currentState);
                Assert.Equal(feed, skupAnimalsController.feed_counter);
            }
            // The third feeding stores the badge key and shows the badge.
            Assert.Equal("alb", PlayerPrefs.GetString("AnimalLover_Badge"));
            Assert.True(Shown("AnimalLover_Badge_UI"));
        }
    }
}
