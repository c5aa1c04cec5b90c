// Builds the "A_MainMap" scene (the farm): the nine vehicles with their drivers, lights, sounds,
// speedometers and the harvesters' headers, pipes and cutters; the follow camera and the map
// camera; the level's panels and buttons, the car select, the tutorial and the hints, wired as the
// farm's scripts expect them.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Host.SceneKit;

namespace Host
{
    /// <summary>
    /// The other farm builders read Vehicles from here, so its order fixes the index of every
    /// vehicle array.
    /// </summary>
    public static class FarmScene
    {
        /// <summary>The vehicles by their selectedCar number; the tractors are named as attachVehicle* finds them.</summary>
        public static readonly string[] Vehicles = { "TRACTOR_CLASSIC", "Bizon", "Pickup", "CornHarv", "TRACTOR_BACKHOE", "TRACTOR_NEW", "TRACTOR_FL", "Cabrio", "Class" };

        /// <summary>The harvesters by their slot in the header, pipe and cutter fields: Bizon, CornHarv, Class.</summary>
        static readonly int[] Harvesters = { 1, 3, 8 };

        /// <summary>
        /// The order of calls matters. FarmMachines finds mapManager and featuresGUIController in
        /// the scene and indexes the first result, so BuildGui and BuildLevel must come before it,
        /// or the lookup throws.
        /// </summary>
        public static void Build()
        {
            Add<GoogleAnalyticsV4>("GAv4");
            var sim = Add<AddCarSimulator>("AddCarSimulator");
            // Every array has nine slots indexed like Vehicles, so sim.carObj[2] is the Pickup.
            sim.carObj = new GameObject[9];
            sim.citizenObj = new GameObject[9];
            sim.rigidbodyObj = new Rigidbody[9];
            sim.soundsObj = new GameObject[9];
            sim.vehicleControlObj = new VehicleControl[9];
            sim.lightsFrontObj = new GameObject[9];
            sim.lightsBackObj = new GameObject[9];
            var speedometers = new GameObject[9];
            var gears = new GameObject[9];
            for (int i = 0; i < 9; i++)
            {
                var car = Obj(Vehicles[i]);
                car.tag = "bike";
                // The vehicles stand 20 units apart along x, e.g. Class (i = 8) at x = 160.
                car.transform.position = new Vector3(20f * i, 0f, 0f);
                sim.carObj[i] = car;
                sim.rigidbodyObj[i] = car.AddComponent<Rigidbody>();
                // Every vehicle starts kinematic with its VehicleControl disabled, so none of them
                // is driven when the scene is built.
                sim.rigidbodyObj[i].isKinematic = true;
                var control = car.AddComponent<VehicleControl>();
                control.enabled = false;
                // The list must exist before the three views are appended; they take indices 0 to
                // 2.
                control.carSetting = new VehicleControl.CarSetting { cameraSwitchView = new List<Transform>() };
                foreach (var view in new[] { "cabin", "cockpit", "hood" })
                    control.carSetting.cameraSwitchView.Add(Obj(Vehicles[i] + " " + view + " view", car.transform).transform);
                sim.vehicleControlObj[i] = control;
                sim.citizenObj[i] = Obj(Vehicles[i] + "_driver", car.transform);
                // The driver's renderer is a SkinnedMeshRenderer because BuildLevel later reads it
                // back with GetComponent of that type.
                BlankRenderer(sim.citizenObj[i], typeof(SkinnedMeshRenderer));
                sim.soundsObj[i] = Obj(Vehicles[i] + "_sounds", car.transform);
                sim.lightsFrontObj[i] = Obj(Vehicles[i] + "_lightsFront", car.transform, active: false);
                sim.lightsBackObj[i] = Obj(Vehicles[i] + "_lightsBack", car.transform, active: false);
                // The speedometer and gear objects are collected by index and handed to the camera
                // in BuildCameras.
                speedometers[i] = Add<TextMesh>(Vehicles[i] + "_speedometer", car.transform).gameObject;
                gears[i] = Add<TextMesh>(Vehicles[i] + "_gear", car.transform).gameObject;
            }

            // The harvesters' header (lifted at 55 degrees), pipe and cutter.
            sim.headerObj = new headerController[3];
            // Slot h of the header, pipe and cutter arrays is the harvester carObj[Harvesters[h]]:
            // 0 is Bizon, 1 is CornHarv, 2 is Class.
            sim.pipeObj = new pipeController[3];
            var cutters = new koszenieScript[3];
            for (int h = 0; h < 3; h++)
            {
                Transform car = sim.carObj[Harvesters[h]].transform;
                var header = Add<headerController>(car.name + "_header", car);
                // The tilt uses the header's own headerUp value, read from the freshly added
                // component, as the x angle.
                header.transform.localEulerAngles = new Vector3(header.headerUp, 0f, 0f);
                header.RootObjHeader = header.gameObject;
                header.headerRotator = Obj(car.name + "_rotor", header.transform).transform;
                header.rotatorSpeed = 360f;
                header._audioS = header.gameObject.AddComponent<AudioSource>();
                // Every header gets all three harvesters' controls at fixed indices 1, 3 and 8,
                // the same numbers as in Harvesters.
                header.vehiclectr_bizon = sim.vehicleControlObj[1];
                header.vehiclectr_corn = sim.vehicleControlObj[3];
                header.vehiclectr_class = sim.vehicleControlObj[8];
                sim.headerObj[h] = header;

                cutters[h] = Add<koszenieScript>(car.name + "_cutter", header.transform);
                // Each cutter fills only the header field for its own slot, e.g. slot 1 sets
                // header_corn.
                if (h == 0) cutters[h].header_bizon = header;
                else if (h == 1) cutters[h].header_corn = header;
                else cutters[h].header_class = header;

                // The pipe hangs on the vehicle itself, not on the header, so it does not take the
                // header's tilt.
                var pipe = Add<pipeController>(car.name + "_pipe", car);
                pipe._audioS = pipe.gameObject.AddComponent<AudioSource>();
                sim.pipeObj[h] = pipe;
            }
            // This runs as a second pass because every pipe needs all three cutters, and the last
            // cutter only exists after the loop ends.
            foreach (var pipe in sim.pipeObj)
            {
                pipe.koszenieScript_bizon = cutters[0];
                pipe.koszenieScript_corn = cutters[1];
                pipe.koszenieScript_class = cutters[2];
            }

            var gui = BuildGui(cutters);
            var cam = BuildCameras(sim, speedometers, gears, gui);
            BuildLevel(sim, gui, cam);
            FarmMachines.Build(sim, cutters);
            FarmEvents.Build(sim, gui, cam);
            FillBlanks();
        }

        /// <summary>The driving GUI and the machine controls that featuresGUIController switches.</summary>
        static GameObject BuildGui(koszenieScript[] cutters)
        {
            var gui = Obj("Game GUI");
            var features = Add<featuresGUIController>("featuresGUIController");
            features.header_button = Obj("Header button", gui.transform);
            features.header_button_closed = Obj("Header button closed", gui.transform);
            features.pipe_button = Add<Image>("Pipe button", gui.transform).gameObject;
            features.pipe_button_closed = Add<Image>("Pipe button closed", gui.transform).gameObject;
            features.horn_button = Obj("Horn button", gui.transform);
            features.detach_button = Obj("Detach button", gui.transform, active: false);
            features.backhoeSlider = Obj("Backhoe slider", gui.transform);
            features.backhoeRelease_button = Obj("Backhoe release button", gui.transform, active: false);
            // The nine message objects start inactive. GetField returns null for a missing public
            // field, so any misspelt name makes SetValue throw.
            foreach (var message in new[] { "tankFull_UI", "harvest_tut_UI", "wheatWarning_UI", "cornWarning_UI", "waterField_UI",
                                            "sellCrops_UI", "sellHay_UI", "animalLover_UI", "AnimalLover_Badge_UI" })
                typeof(featuresGUIController).GetField(message).SetValue(features, Obj(message, gui.transform, active: false));
            features._animator_map = Add<Animator>("Map animator", gui.transform);
            // The GUI controller gets the cutters in slot order: Bizon, CornHarv, Class.
            features.koszenie_bizon = cutters[0];
            features.koszenie_corn = cutters[1];
            features.koszenie_class = cutters[2];
            return gui;
        }

        /// <summary>The follow camera with the speedometers it writes, and the map camera that fingers move.</summary>
        static VehicleCamera BuildCameras(AddCarSimulator sim, GameObject[] speedometers, GameObject[] gears, GameObject gui)
        {
            var cameraObj = Obj("VehicleCamera");
            cameraObj.tag = "MainCamera";
            var cam = cameraObj.AddComponent<VehicleCamera>();
            cameraObj.AddComponent<AudioSource>();
            cam.Cam_Moto = cameraObj.AddComponent<Camera>();
            cam.distance_long_value = 30f;
            // VehicleCamera's car1..car9 by selectedCar: 1, 0, 5, 3, 4, 2, 6, 7, 8.
            int[] byField = { 1, 0, 5, 3, 4, 2, 6, 7, 8 };
            // Field car(f+1) gets carObj[byField[f]], e.g. car1 gets Bizon, car3 gets TRACTOR_NEW
            // and car6 gets the Pickup.
            for (int f = 0; f < 9; f++)
                typeof(VehicleCamera).GetField("car" + (f + 1)).SetValue(cam, sim.carObj[byField[f]]);
            // Unlike the car fields, the suffixes follow Vehicles order directly, so
            // speedometerTxt_pickup gets the Pickup's speedometer.
            string[] suffix = { "ursus", "bizon", "pickup", "cornharv", "backhoe", "jd", "modern", "cabrio", "class" };
            for (int i = 0; i < 9; i++)
            {
                typeof(VehicleCamera).GetField("speedometerTxt_" + suffix[i]).SetValue(cam, speedometers[i]);
                typeof(VehicleCamera).GetField("gearTxt_" + suffix[i]).SetValue(cam, gears[i]);
            }
            cam.headerController_Bizon = sim.headerObj[0];
            cam.headerController_CornHarv = sim.headerObj[1];
            cam.headerController_Class = sim.headerObj[2];
            cam.pipeController_Bizon = sim.pipeObj[0];
            cam.pipeController_CornHarv = sim.pipeObj[1];
            cam.pipeController_Class = sim.pipeObj[2];
            cam.SpeedometerGUI = Obj("SpeedometerGUI", gui.transform);
            // The new CarUIClass replaces the component's own, with only speedText set.
            cam.CarUI = new VehicleCamera.CarUIClass { speedText = Add<Text>("Speed text", cam.SpeedometerGUI.transform) };

            var map = Obj("Map camera");
            cam.Cam_Map = map.AddComponent<Camera>();
            // The map camera and its TouchCamera both start disabled.
            cam.Cam_Map.enabled = false;
            // orthographicSize is half the view's height, so 200 spans 400 units when the camera
            // renders orthographically.
            cam.Cam_Map.orthographicSize = 200f;
            cam._touchcamera = map.AddComponent<TouchCamera>();
            cam._touchcamera.enabled = false;
            cam._touchcamera.target = Obj("Map centre").transform;
            Add<pinchMap>("pinchMap").pinchObject = Obj("Pinch hint", active: false);
            return cam;
        }

        /// <summary>The level's manager, panels, car select, tutorial, hints, banner separator, drivers' outfits and back key.</summary>
        static void BuildLevel(AddCarSimulator sim, GameObject gui, VehicleCamera cam)
        {
            var map = Add<mapManager>("mapManager");
            map.gameObject.AddComponent<AudioSource>();
            map.gameGUI = gui;
            map.button_wheelie_text = Add<Text>("Wheelie button text", gui.transform).gameObject;
            // The wheelie text is created active and then switched off.
            map.button_wheelie_text.SetActive(false);
            map.button_handbrake_map = Obj("Handbrake button", gui.transform, active: false);
            map.buttonsArrowsMap = Obj("Steering arrows", gui.transform);
            map.loadingScreenMap = Obj("Loading screen", active: false);
            map.pausePanel = Obj("Pause panel", active: false);
            map.pause_farmscore_txt = Add<Text>("Pause farm score", map.pausePanel.transform).gameObject;
            map.selectCarPanel = Obj("Car select panel", active: false);
            map.skupPanel = Obj("Market panel", active: false);
            map.wheat_score_txt = Add<Text>("Wheat stock", map.skupPanel.transform).gameObject;
            map.corn_score_txt = Add<Text>("Corn stock", map.skupPanel.transform).gameObject;
            map.hay_score_txt = Add<Text>("Hay stock", map.skupPanel.transform).gameObject;
            map.farmscore_txt = Add<Text>("Farm score", map.skupPanel.transform).gameObject;
            map.sell_wheat_button = Add<Image>("Sell wheat", map.skupPanel.transform).gameObject;
            map.sell_corn_button = Add<Image>("Sell corn", map.skupPanel.transform).gameObject;
            map.sell_hay_button = Add<Image>("Sell hay", map.skupPanel.transform).gameObject;
            map.musicObject = Obj("Music");
            map.Campfire = Obj("Campfire", active: false);
            map.Campfire2 = Obj("Campfire2", active: false);
            map.CemeteryMist = Obj("CemeteryMist", active: false);
            map.pointFinger_header = Obj("Point finger header", gui.transform, active: false);
            map.pointFinger_pipe = Obj("Point finger pipe", gui.transform, active: false);
            map.arrowsObj = Obj("Arrows", active: false);
            // cameraMap is handed the follow camera, not the map camera built in BuildCameras.
            map.cameraMap = cam.Cam_Moto;
            Add<arrowsController>("Harvest_arrows_trigger");

            var selector = Add<carSelector>("carSelector");
            selector.leftButton = Obj("Car select left", map.selectCarPanel.transform);
            selector.rightButton = Obj("Car select right", map.selectCarPanel.transform);
            selector.selectButton = Obj("Car select button", map.selectCarPanel.transform);
            selector.lockedButton = Obj("Car locked button", map.selectCarPanel.transform, active: false);
            selector.car_name = Add<Text>("Car name", map.selectCarPanel.transform);
            // The display names are indexed like Vehicles, so index 3 names CornHarv.
            selector.car_name_string = new[] { "URSUS", "BIZON", "PICKUP", "NEW CORNY", "BACKHOE", "JOHN MOOSE", "DEVASTATOR", "CABRIO", "CLASSY" };
            selector.defaultCam = Obj("Default camera");
            selector.cam_car = new GameObject[9];
            // Each preview camera starts inactive, one per vehicle in Vehicles order.
            for (int i = 0; i < 9; i++) selector.cam_car[i] = Obj("Preview camera " + Vehicles[i], active: false);

            var tutorial = Add<tutorialController>("tutorialController");
            tutorial.gameGUI = gui;
            tutorial.dialogParent = Obj("Tutorial", active: false);
            // The array has ten slots. Pages 0 to 8 hang under dialogParent, but slot 9, the
            // choice, is top-level, so hiding dialogParent leaves it as it is.
            tutorial.dialogNmb = new GameObject[10];
            for (int i = 0; i < 9; i++) tutorial.dialogNmb[i] = Obj("Tutorial page " + (i + 1), tutorial.dialogParent.transform, active: false);
            tutorial.dialogNmb[9] = Obj("Tutorial choice", active: false);
            tutorial.leftButton = Obj("Tutorial left", tutorial.dialogParent.transform);
            tutorial.rightButton = Obj("Tutorial right", tutorial.dialogParent.transform);
            tutorial.pointFinger = Obj("Point finger", gui.transform, active: false);
            // returnButton is handed the tutorial controller.
            Add<returnButton>("returnButton").tutorial = tutorial;

            Add<smartBannerSeparator>("smartBannerSeparator").separator = Obj("Banner separator", active: false);

            // Each vehicle's driver carries both the outfit's material slots and its body mesh.
            var outfits = Add<skinsControllerLevel>("skinsControllerLevel");
            // For index i, both outfit fields point at driver i's renderer, e.g. i = 0 fills
            // playerHummer_Renderer and player2_SkinnedRenderer. A missing field name makes
            // SetValue throw.
            string[] renderers = { "playerHummer", "playerDodge", "player6", "player4", "player5", "playerShelby", "player7", "player8", "player9" };
            string[] bodies = { "player2", "player1", "player6", "player4", "player5", "player3", "player7", "player8", "player9" };
            for (int i = 0; i < 9; i++)
            {
                // This reads the SkinnedMeshRenderer that Build added to each driver object with
                // BlankRenderer.
                var driver = sim.citizenObj[i].GetComponent<SkinnedMeshRenderer>();
                typeof(skinsControllerLevel).GetField(renderers[i] + "_Renderer").SetValue(outfits, driver);
                typeof(skinsControllerLevel).GetField(bodies[i] + "_SkinnedRenderer").SetValue(outfits, driver);
            }
        }
    }
}
