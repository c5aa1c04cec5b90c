// Builds the farm's scripted events and small effects into "A_MainMap": the granny, the train with
// its camera, horn and buttons, the two police chases, the building that blows up and the traffic,
// each vehicle on its path; the garage doors, the rooster, the engines' start-up sounds, the stuck
// vehicle's lift, the play-time counter and the weather.
using UnityEngine;
using static Host.SceneKit;

namespace Host
{
    public static class FarmEvents
    {
        /// <summary>
        /// sim must already hold nine cars and nine sound objects, and cam its Cam_Moto. That is
        /// why FarmScene calls this after BuildCameras and FarmMachines.
        /// </summary>
        public static void Build(AddCarSimulator sim, GameObject gui, VehicleCamera cam)
        {
            // The granny walks her path until a vehicle runs her over; her explosion clears away after 1 s.
            var granny = Driven("Granny", 5f, new Vector3(0f, 0f, 60f), new Vector3(30f, 0f, 60f));
            // The granny's own object is also the one given as her path object.
            var run = granny.AddComponent<grannyDestroy>();
            run.GrannyCarPath = granny;
            run.rigidGranny = granny.AddComponent<Rigidbody>();
            // She is kinematic, so physics cannot push her while her CarPath moves her.
            run.rigidGranny.isKinematic = true;
            run.animatorGranny = granny.AddComponent<Animator>();
            run.audioSource = granny.AddComponent<AudioSource>();
            run.fireExplosions = Obj("Granny explosion", granny.transform, active: false);
            run.fireExplosions.AddComponent<deleteParticles>();

            // The train waits at the station until a vehicle drives into it; then the ride's camera takes over.
            var train = Driven("Train", 50f, new Vector3(-300f, 0f, 200f), new Vector3(300f, 0f, 200f));
            // With the path disabled, the train stays at its first waypoint (−300, 0, 200).
            // trainCAM is handed the same CarPath so that it can drive it.
            train.GetComponent<CarPath>().enabled = false;
            var ride = train.AddComponent<trainCAM>();
            ride._carPathScript = train.GetComponent<CarPath>();
            // CamMoto is the follow camera's object; CamTrain is an inactive child of the train,
            // so it moves with the train.
            ride.CamMoto = cam.gameObject;
            ride.CamTrain = Obj("Train camera", train.transform, active: false);
            // This Camera is kept so the weather can be handed it as the train's camera further
            // down.
            var trainCamera = ride.CamTrain.AddComponent<Camera>();
            // The steering buttons start active and the train buttons inactive, both under the
            // game GUI.
            ride.UI_ButtonsSteering = Obj("Steering buttons", gui.transform);
            ride.button_Train = Obj("Train buttons", gui.transform, active: false);
            ride.trainSoundGlobal = Add<AudioSource>("Train sound", train.transform);
            ride.trainHorn = Add<AudioSource>("Train horn", train.transform);
            // hornTrain sits on the horn's own object, next to that AudioSource.
            ride.trainHorn.gameObject.AddComponent<hornTrain>();
            ride.lightsTrain = Obj("Train lights", train.transform, active: false);

            // Two police cars chase two buses until the chase is wrecked.
            var chase = Add<policeChase>("Police chase");
            // Police car and bus share the last three points of a 200 by 50 loop. The bus starts
            // at x = −80, 20 units ahead of the police car on the first leg, and both have speed
            // 60.
            chase.policeCar = Driven("Police_car", 60f, new Vector3(-100f, 0f, -100f), new Vector3(100f, 0f, -100f), new Vector3(100f, 0f, -150f), new Vector3(-100f, 0f, -150f));
            chase.busCar = Driven("Bus", 60f, new Vector3(-80f, 0f, -100f), new Vector3(100f, 0f, -100f), new Vector3(100f, 0f, -150f), new Vector3(-100f, 0f, -150f));
            // BlankRenderer's return value is the body's renderer that the chase holds.
            chase.rend = BlankRenderer(Obj("Police car body", chase.policeCar.transform), typeof(MeshRenderer));
            chase.carBodyMatDestroyed = new Material("Police car wrecked");
            chase.fireExplosions = Obj("Police car fire", chase.policeCar.transform, active: false);
            chase.audioSource = chase.policeCar.AddComponent<AudioSource>();
            chase.radarringOff = Obj("Radar ring", chase.policeCar.transform);
            chase.people1 = Obj("Bystander 1");
            chase.people2 = Obj("Bystander 2");
            chase.people3 = Obj("Bystander 3");
            // The three bystanders start active and the chasing crowd starts inactive.
            chase.peopleChase = Obj("Chasing crowd", active: false);

            var chase2 = Add<policeChase2>("Police chase 2");
            // The second chase runs a 100 by 100 loop from x 200 to 300 and z −100 to 0, again
            // with the bus 20 units ahead.
            chase2.policeCar2 = Driven("Police_car_2", 60f, new Vector3(200f, 0f, -100f), new Vector3(300f, 0f, -100f), new Vector3(300f, 0f, 0f), new Vector3(200f, 0f, 0f));
            chase2.busCar2 = Driven("Bus_2", 60f, new Vector3(220f, 0f, -100f), new Vector3(300f, 0f, -100f), new Vector3(300f, 0f, 0f), new Vector3(200f, 0f, 0f));
            chase2.rend2 = BlankRenderer(Obj("Police car 2 body", chase2.policeCar2.transform), typeof(MeshRenderer));
            chase2.carBodyMatDestroyed2 = new Material("Police car 2 wrecked");
            chase2.fireExplosions2 = Obj("Police car 2 fire", chase2.policeCar2.transform, active: false);
            chase2.audioSource2 = chase2.policeCar2.AddComponent<AudioSource>();
            chase2.radarringOff2 = Obj("Radar ring 2", chase2.policeCar2.transform);
            chase2.people1_2 = Obj("Bystander 1_2");
            chase2.people2_2 = Obj("Bystander 2_2");
            chase2.people3_2 = Obj("Bystander 3_2");
            chase2.peopleChase2 = Obj("Chasing crowd 2", active: false);

            var building = Add<explodeBuild>("Exploding building");
            building.asorc = building.gameObject.AddComponent<AudioSource>();
            // Fields particle1 to particle5 get five inactive explosion children; a missing field
            // name makes SetValue throw.
            for (int i = 1; i <= 5; i++)
                typeof(explodeBuild).GetField("particle" + i).SetValue(building, Obj("Building explosion " + i, building.transform, active: false));
            // Fields render1 to render4 each get a wall renderer, for example "Building wall 3"
            // goes into render3.
            for (int i = 1; i <= 4; i++)
                typeof(explodeBuild).GetField("render" + i).SetValue(building, BlankRenderer(Obj("Building wall " + i, building.transform), typeof(MeshRenderer)));
            building.destroyedMat = new Material("Building destroyed");
            building.firetruck = Obj("Firetruck", active: false);

            // Traffic: a harvester and a tractor, each in its second colour half the time.
            var harvester = Driven("Traffic_harvester", 25f, new Vector3(-50f, 0f, 100f), new Vector3(50f, 0f, 100f));
            // The harvester runs 100 units at z = 100 towards +x. The tractor below runs the same
            // span at z = 120 towards −x.
            var harvesterColour = harvester.AddComponent<color_harvester_traffic>();
            harvesterColour.harv_2nd_color = new Material("Traffic harvester 2nd colour");
            harvesterColour.Class_body_Renderer = BlankRenderer(Obj("Traffic harvester body", harvester.transform), typeof(MeshRenderer));
            harvesterColour.Class_rura_Renderer = BlankRenderer(Obj("Traffic harvester pipe", harvester.transform), typeof(MeshRenderer));
            harvesterColour.Class_header_Renderer = BlankRenderer(Obj("Traffic harvester header", harvester.transform), typeof(MeshRenderer));
            var tractor = Driven("Traffic_tractor", 25f, new Vector3(50f, 0f, 120f), new Vector3(-50f, 0f, 120f));
            var tractorColour = tractor.AddComponent<color_tractor_traffic>();
            tractorColour.tractor_2nd_color = new Material("Traffic tractor 2nd colour");
            // The roof starts inactive, and the roof panel is its child, so the panel is inactive
            // with it.
            tractorColour.JD_Roof = Obj("Traffic tractor roof", tractor.transform, active: false);
            tractorColour.JD_zderzak = Obj("Traffic tractor bumper", tractor.transform);
            tractorColour.JD_body_Renderer = BlankRenderer(Obj("Traffic tractor body", tractor.transform), typeof(MeshRenderer));
            tractorColour.JD_roof_Renderer = BlankRenderer(Obj("Traffic tractor roof panel", tractorColour.JD_Roof.transform), typeof(MeshRenderer));
            tractorColour.JD_bl_tyl_Renderer = BlankRenderer(Obj("Traffic tractor rear left fender", tractor.transform), typeof(MeshRenderer));
            tractorColour.JD_bp_tyl_Renderer = BlankRenderer(Obj("Traffic tractor rear right fender", tractor.transform), typeof(MeshRenderer));
            // The other vehicles are on layer 8: a driven vehicle stuck against one for 1 s is lifted out (passThroughCar).
            foreach (var other in new[] { chase.policeCar, chase.busCar, chase2.policeCar2, chase2.busCar2, harvester, tractor })
                other.layer = 8;

            var doors = Add<garazOpener>("Garage_doors_trigger");
            doors.gameObject.AddComponent<AudioSource>();
            // The doors' Animator sits on a child object, not on the trigger itself.
            doors.anim = Add<Animator>("Garage doors", doors.transform);
            var rooster = Add<roosterSound>("Rooster");
            rooster.asorce = rooster.gameObject.AddComponent<AudioSource>();
            // Index i matches FarmScene.Vehicles[i], because FarmScene builds carObj and soundsObj
            // in that order.
            for (int i = 0; i < 9; i++)
            {
                sim.carObj[i].AddComponent<passThroughCar>();
                var engine = sim.soundsObj[i].AddComponent<engineSoundStart>();
                // For i = 2 this makes "Pickup_startup" under the Pickup's sounds object. Only the
                // startup object gets an AudioSource here.
                engine.startupSound = Obj(FarmScene.Vehicles[i] + "_startup", sim.soundsObj[i].transform, active: false);
                engine.startupSound.AddComponent<AudioSource>();
                engine.engine_sounds = Obj(FarmScene.Vehicles[i] + "_engine", sim.soundsObj[i].transform, active: false);
            }
            Add<timeInGame>("timeInGame");

            // Rain falls in front of every vehicle's camera and the train's.
            var weather = WeatherObjects.Build();
            // The follow camera and the train camera are both handed over, since the player may be
            // viewing through either.
            weather._mainCam = cam.Cam_Moto;
            weather._mainCamTrain = trainCamera;
            for (int i = 0; i < 9; i++)
                typeof(weatherController).GetField("rainMap" + (i + 1)).SetValue(weather, Obj(FarmScene.Vehicles[i] + "_rain", sim.carObj[i].transform, active: false));
            // The train's rain hangs under the train camera, so it moves with that camera.
            weather.rainMap_train = Obj("Train rain", ride.CamTrain.transform, active: false);
        }

        /// <summary>A vehicle on a CarPath through the waypoints, placed at the first.</summary>
        static GameObject Driven(string name, float speed, params Vector3[] points)
        {
            // points[0] is read before anything else, so calling with no points throws
            // IndexOutOfRangeException.
            var vehicle = Obj(name);
            vehicle.transform.position = points[0];
            var path = vehicle.AddComponent<CarPath>();
            path.speed = speed;
            path.waypoints = new Transform[points.Length];
            // The waypoints hang under a separate top-level object, not under the vehicle, so they
            // stay put while it moves.
            var parent = Obj(name + "_path");
            for (int i = 0; i < points.Length; i++)
            {
                path.waypoints[i] = Obj(name + "_waypoint_" + (i + 1), parent.transform).transform;
                // The position is set after parenting and in world space, so the parent's place
                // does not matter. Names count from 1, as in "Bus_waypoint_4".
                path.waypoints[i].position = points[i];
            }
            return vehicle;
        }
    }
}
