// Builds the "Desert" scene (the race and demolition level): the player's vehicle on an endless
// road with its barriers, buildings, traffic, coins, the beach building and the pickup's animals;
// the follow camera; the level's HUD, dialogs, panels and end screens, named as Manager finds them;
// the weather.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Host.SceneKit;

namespace Host
{
    public static class DesertScene
    {
        /// <summary>
        /// Build creates the road before the weather because the weather's two materials come from
        /// the ScrollTexture that BuildRoad returns. FillBlanks runs last, once every object of the
        /// scene exists.
        /// </summary>
        public static void Build()
        {
            Add<GoogleAnalyticsV4>("GAv4");
            Add<returnButton>("returnButton");
            Add<GPautentication>("GPautentication");
            // The separator object starts inactive; the smartBannerSeparator only holds a
            // reference to it.
            Add<smartBannerSeparator>("smartBannerSeparator").separator = Obj("Banner separator", active: false);
            var gif = Add<offCanvasGif>("offCanvasGif");
            gif.canvasGif = Obj("GIF canvas");
            // The Canvas is added to the GIF canvas object itself and stored in _canvasRenderer,
            // so both fields point at the same object.
            gif._canvasRenderer = gif.canvasGif.AddComponent<Canvas>();

            // The player drives towards -x (yaw 270), which the camera, the scroll and the road scripts expect.
            var car = Obj("Car");
            // The car carries the same "bike" tag as each of the farm scene's vehicles.
            car.tag = "bike";
            // Euler yaw 270 turns the local forward axis +z onto world -x, e.g. forward (0,0,1)
            // becomes (-1,0,0).
            car.transform.rotation = Quaternion.Euler(0f, 270f, 0f);
            // This body stays non-kinematic, unlike the farm vehicles, which are set kinematic
            // when they are built.
            car.AddComponent<Rigidbody>();
            var control = car.AddComponent<VehicleControl>();
            // A fresh CarSetting replaces whatever the component held, and its list must exist
            // before the Add calls below, or they throw NullReferenceException.
            control.carSetting = new VehicleControl.CarSetting { cameraSwitchView = new List<Transform>() };
            // The views are appended in the order cabin, cockpit, hood, so they take indices 0, 1
            // and 2 of cameraSwitchView.
            foreach (var view in new[] { "cabin", "cockpit", "hood" })
                control.carSetting.cameraSwitchView.Add(Obj("Car " + view + " view", car.transform).transform);
            var damage = car.AddComponent<VehicleDamage>();
            // Both sounds sit on children of the car, so they travel with it.
            damage.crashSound = Add<AudioSource>("Crash sound", car.transform);
            damage.scratchSound = Add<AudioSource>("Scratch sound", car.transform);
            // The sparks start inactive and stay that way until some script turns them on.
            damage.particleRight = Obj("Sparks right", car.transform, active: false);
            damage.particleLeft = Obj("Sparks left", car.transform, active: false);
            Add<TextMesh>("BikeSpeedometer", car.transform);
            Add<TextMesh>("BikeSpeedometer_Shift", car.transform);

            // The pickup (selectedCar 2) carries pigs or chicks.
            var animals = Add<animalsRelease>("Animals", car.transform);
            // Animals("Pig", 2, …) gives an inactive "Pigs" group holding Pig_1 and Pig_2; the
            // chicks give "Chicks" with Chick_1 to Chick_6.
            animals.animals_pigs = Animals("Pig", 2, animals.transform);
            animals.animals_chicks = Animals("Chick", 6, animals.transform);

            // One vehicle stands for every selectedCar.
            var cameraObj = Obj("VehicleCamera");
            // Unity's Camera.main returns an enabled camera tagged MainCamera, so this tag is what
            // makes it the main camera.
            cameraObj.tag = "MainCamera";
            // With yaw 270 and the car heading to -x, a camera at x = 8 and y = 3 sits behind and
            // above a car at the origin.
            cameraObj.transform.position = new Vector3(8f, 3f, 0f);
            cameraObj.transform.rotation = Quaternion.Euler(0f, 270f, 0f);
            var cam = cameraObj.AddComponent<VehicleCamera>();
            cameraObj.AddComponent<AudioSource>();
            cam.Cam_Moto = cameraObj.AddComponent<Camera>();
            // All nine car fields get the same car. GetField returns null for a missing public
            // field, so if any of car1 to car9 is absent, SetValue throws.
            for (int i = 1; i <= 9; i++) typeof(VehicleCamera).GetField("car" + i).SetValue(cam, car);

            // The road must exist before the weather, whose materials come from this
            // ScrollTexture.
            var scroll = BuildRoad(car);
            var manager = BuildHud();
            // The sound source is attached to the Manager's own object.
            manager.gameObject.AddComponent<AudioSource>();

            var weather = WeatherObjects.Build();
            // Both fields hold the same Material instances as the scroll, so a change made through
            // either one shows on both.
            weather.sand_bright = scroll.materials[0];
            weather.road_bright = scroll.materials[1];
            FillBlanks();
        }

        /// <summary>
        /// Builds an inactive group named kind + "s" that holds count children named kind_1 to
        /// kind_count, each with an animalDestroy. A count of 0 returns an empty group.
        /// </summary>
        static GameObject Animals(string kind, int count, Transform parent)
        {
            var group = Obj(kind + "s", parent, active: false);
            for (int i = 1; i <= count; i++) Add<animalDestroy>(kind + "_" + i, group.transform);
            return group;
        }

        /// <summary>The road with its scrolling ground, the barriers and their spawner, buildings, traffic, a coin and the beach building.</summary>
        static ScrollTexture BuildRoad(GameObject car)
        {
            var road = Obj("road");
            // moveroad is given the car as its player to follow.
            road.AddComponent<moveroad>().playerObj = car;
            var scroll = road.AddComponent<ScrollTexture>();
            // The order matters: index 0 is the sand and index 1 is the road, as Build reads them.
            scroll.materials = new[] { new Material("sand_bright"), new Material("road_bright") };
            // Like the camera's car fields, moto1 to moto9 all point at the single car; a missing
            // field makes SetValue throw.
            for (int i = 1; i <= 9; i++) typeof(ScrollTexture).GetField("moto" + i).SetValue(scroll, car);
            Obj("Grass").tag = "Grass";

            var spawner = Add<EnvironmentSpawner>("EnvironmentSpawner");
            // The template barrier sits at x = 0 under an inactive holder, so it is inactive in
            // the hierarchy and does not show.
            spawner.bariera = Bariera(Obj("Prefabs", active: false).transform, 0f);
            var row = Obj("Barriers");
            // The eight pieces sit at x = 200 − barieraLength·i, using the spawner's own field
            // value. With a length of 50, for example, they would sit at 200, 150, …, −150.
            // lastBariera ends as the i = 7 piece, the one furthest along −x.
            for (int i = 0; i < 8; i++) spawner.lastBariera = Bariera(row.transform, 200f - spawner.barieraLength * i).transform;

            Add<instantFinder>("instantFinder");
            Building("Building_Barn_Medium_03", 15f).AddComponent<destroyBuildings>();
            Building("Building_Cottage_02", -150f).AddComponent<destroyBuildings>();
            // The furthest building, at x = −350, gets the alpha variant of the destroy script.
            Building("Building_Barn_Big_01", -350f).AddComponent<destroyBuildingsAlpha>();

            // Traffic: each kind clears its own overlaps on spawn.
            var police = Traffic("Police_car", "police", -100f, 3f);
            police.AddComponent<trainOverlap>();
            // The tram drives at z = −3 and the police car at z = +3, so they use opposite sides
            // of the road.
            var tram = Traffic("Tram", "tram", -200f, -3f);
            tram.AddComponent<objectsOverlapDestroy>();
            Obj("Bridge").tag = "bridge";

            // At x = −50 the coin lies ahead of the car, which drives towards −x.
            Add<coinScript>("Coin").transform.position = new Vector3(-50f, 0f, 0f);

            var beach = Add<beachBuilding>("Beach_building");
            beach.transform.position = new Vector3(-120f, 0f, 20f);
            // beach.car is the transform of the building's own Roof_car child.
            beach.car = Obj("Roof_car", beach.transform).transform;
            Add<unparenterRoof>("Roof", beach.transform);
            return scroll;
        }

        static GameObject Bariera(Transform parent, float x)
        {
            var piece = Obj("Bariera", parent);
            // The position is set in world space, so the parent's placement does not shift the
            // piece.
            piece.transform.position = new Vector3(x, 0f, 0f);
            piece.AddComponent<moveBariera>();
            // Driving towards -x, the right-hand side is +z.
            Obj("Bariera_lewa", piece.transform).tag = "barieraLewa";
            Obj("Bariera_prawa", piece.transform).tag = "barieraPrawa";
            return piece;
        }

        static GameObject Building(string name, float x)
        {
            var building = Obj(name);
            building.transform.position = new Vector3(x, 0f, 30f);
            // The blank renderer is added as a MeshRenderer on the building itself.
            BlankRenderer(building, typeof(MeshRenderer));
            return building;
        }

        /// <summary>
        /// Traffic uses yaw 270, the same heading as the player, and gets a MoveObject; the caller
        /// picks x and the side of the road through z.
        /// </summary>
        static GameObject Traffic(string name, string tag, float x, float z)
        {
            var vehicle = Obj(name);
            vehicle.tag = tag;
            vehicle.transform.position = new Vector3(x, 0f, z);
            vehicle.transform.rotation = Quaternion.Euler(0f, 270f, 0f);
            vehicle.AddComponent<MoveObject>();
            return vehicle;
        }

        /// <summary>The HUD, dialogs, panels and end screens, and the Manager that finds them by name.</summary>
        static Manager BuildHud()
        {
            var canvas = Obj("Canvas").transform;
            Obj("MusicObj");
            Obj("loading", canvas);
            var gameUI = Obj("Game UI", canvas).transform;
            // Each text hangs under its own label object. These names are what Manager looks for,
            // so renaming one breaks its lookup.
            Add<Text>("Distance text", Obj("Distance label", gameUI).transform);
            Add<Text>("Score text", Obj("Score label", gameUI).transform);

            var gameOver = Obj("game_over_panel", canvas).transform;
            foreach (var name in new[] { "Distance", "coin text" }) Add<Text>(name, gameOver);
            // These children of the game-over panel are plain objects with no components added
            // here.
            foreach (var name in new[] { "best_distance_l", "buttons", "Retry_unityads", "loading_progress", "loadprogress" }) Obj(name, gameOver);

            var demolitionOver = Obj("gameOverDemolishion panel", canvas).transform;
            Add<Text>("ScoreDestroyedCars", demolitionOver);
            Obj("best_distance_l_dem", demolitionOver);
            Add<Text>("count down text", canvas);
            Add<Text>("best", canvas);
            Add<Text>("ScoreDemolishion text", Obj("ScoreDemolishion label", canvas).transform);
            Obj("TimeDemolishion label", canvas);
            Add<Text>("TimeDemolishion text", canvas);

            var steering = Obj("Buttons_Steering", canvas).transform;
            Add<Text>("ButtonWheelieText", Obj("ButtonWheelie", steering).transform);
            Obj("ButtonHandbrake", steering);
            Obj("Button_arrows", steering);
            Obj("ButtonPolice", canvas);

            foreach (var name in new[] { "ClosePass_Text", "Dialog_SlowDown", "Dialog_SlowDownCows", "Dialog_JumpBonus",
                                         "ImageFlash", "Dialog_CoolDriver", "ShFX_Pickup4" })
                Obj(name, canvas);
            Add<Text>("Dialog_1KM", canvas);

            var options = Obj("options panel", canvas);
            // The Manager is created after every HUD object it finds by name.
            var manager = Add<Manager>("Manager");
            manager.volumeSlider = Add<Slider>("Volume slider", options.transform);
            // On a Slider's default 0 to 1 range, 0.8 means 80 % volume.
            manager.volumeSlider.value = 0.8f;
            return manager;
        }
    }
}
