// Builds the farm's work in "A_MainMap": the crop fields, the grain, straw and bale prefabs with
// their parents, the tractors' hitches and the four machines they tow (plough PLUG, trailer
// Trailer_3, baler PRASA, water tank CYSTERNA), the backhoe's arm and the items it lifts, the
// market and the cow pen. Objects that contacts name have no spaces in their names.
using UnityEngine;
using UnityEngine.UI;
using static Host.SceneKit;

namespace Host
{
    public static class FarmMachines
    {
        public static void Build(AddCarSimulator sim, koszenieScript[] cutters)
        {
            var map = Find<mapManager>();
            var features = Find<featuresGUIController>();

            // Prefabs: active templates under an inactive holder, so their clones start active.
            var prefabs = Obj("Prefabs", active: false).transform;
            var grain = Item("Grain", "ziarno", prefabs, Vector3.zero);
            var straw = Item("Straw", "sloma", prefabs, Vector3.zero);
            var bale = Item("Bale", "snopek", prefabs, Vector3.zero);
            map._childDestroyer_Wheat = Add<childDestroyer>("Wheat_grain");
            map._childDestroyer_Corn = Add<childDestroyer>("Corn_grain");
            map._childDestroyer_Hay = Add<childDestroyer>("Bales");
            var strawParent = Obj("Straw_heap").transform;

            // Each harvester pours grain from its pipe's spout (corn from CornHarv) and drops straw behind.
            for (int h = 0; h < 3; h++)
            {
                var pipe = sim.pipeObj[h];
                Transform car = pipe.transform.parent;
                pipe.ziarnoPrefab = grain;
                pipe.ziarnoTransformPos = Obj(car.name + "_spout", pipe.transform).transform;
                pipe.ziarnoParent = (h == 1 ? map._childDestroyer_Corn : map._childDestroyer_Wheat).transform;
                cutters[h].slomaPrefab = straw;
                cutters[h].slomaTransformPos = Obj(car.name + "_straw_outlet", car).transform;
                cutters[h].slomaParent = strawParent;
            }

            Field("Wheat", "koszenie", 720, new Vector3(0f, 0f, 100f));
            Field("Corn", "koszenie_corn", 180, new Vector3(100f, 0f, 100f));
            var sown = Field("Sown", "klos_siew", 20, new Vector3(200f, 0f, 100f));
            sown.AddComponent<wateringFieldTrigger>();
            foreach (Transform crop in sown.transform) crop.gameObject.AddComponent<MeshRenderer>().enabled = false;
            for (int i = 1; i <= 3; i++) Obj("Fence_" + i).tag = "Street";
            var wall = Obj("Wall");
            wall.tag = "Street";
            wall.layer = 18;

            // The tractors' hitches and the machines, each a body held by a joint, tagged hak.
            foreach (int i in new[] { 0, 4, 5, 6 })
                Add<hakScript>(FarmScene.Vehicles[i] + "_hitch", sim.carObj[i].transform);

            var plug = Machine("PLUG", new Vector3(0f, 0f, 30f));
            plug.AddComponent<attachVehicle_plug>().plugObj = plug;
            var blades = Add<plugTriger>("PLUG_blades", plug.transform);
            blades.explo_particle = Obj("PLUG_explosion", blades.transform, active: false);
            blades._asource_plug = blades.gameObject.AddComponent<AudioSource>();

            var trailer = Machine("Trailer_3", new Vector3(20f, 0f, 30f));
            var przyczepa = trailer.AddComponent<attachVehicle_przyczepa>();
            przyczepa.przyczepaObj = trailer;
            przyczepa.coverPrzyczepy = Obj("Trailer_3_cover", trailer.transform);
            przyczepa.rearLights = Obj("Trailer_3_rear_lights", trailer.transform, active: false);
            var wheels = trailer.AddComponent<rotate_wheels>();
            wheels.wheels = new Transform[4];
            wheels.wheel_collider = new WheelCollider[4];
            for (int w = 0; w < 4; w++)
            {
                wheels.wheels[w] = Obj("Trailer_3_wheel_" + (w + 1), trailer.transform).transform;
                wheels.wheel_collider[w] = Add<WheelCollider>("Trailer_3_wheel_collider_" + (w + 1), trailer.transform);
            }

            var baler = Machine("PRASA", new Vector3(40f, 0f, 30f));
            baler.AddComponent<AudioSource>().enabled = false;
            baler.AddComponent<attachVehicle>().prasaObj = baler;
            var press = baler.AddComponent<prasaController>();
            press.snopekPrefab = bale;
            press.snopekTransformPos = Obj("PRASA_outlet", baler.transform).transform;
            press.snopekParent = map._childDestroyer_Hay.transform;
            press.przesuwacz = Obj("PRASA_pusher", baler.transform).transform;
            press.przesuwacz.localPosition = new Vector3(0f, 0f, 3.162f);
            press.rb = baler.GetComponent<Rigidbody>();

            var tank = Machine("CYSTERNA", new Vector3(60f, 0f, 30f));
            var cysterna = tank.AddComponent<attachVehicle_cysterna>();
            cysterna.cysternaObj = tank;
            cysterna.waterParticle = Obj("CYSTERNA_water", tank.transform, active: false);
            cysterna.waterParticle.AddComponent<wateringController>();

            // The backhoe's arm follows the slider; its bucket lifts bales and the barrel.
            var arm = Add<diggerController>("TRACTOR_BACKHOE_arm", sim.carObj[4].transform);
            arm._audioSource = arm.gameObject.AddComponent<AudioSource>();
            var slider = features.backhoeSlider.AddComponent<Slider>();
            arm.mainSlider = slider;
            slider.onValueChanged.AddListener(value => arm.DiggerValue(slider)); // the slider's On Value Changed
            Add<diggerToucher>("TRACTOR_BACKHOE_bucket", arm.transform);
            Item("Barrel", "canLiftUp", null, new Vector3(80f, 0f, 10f));

            Add<skupController>("Market").transform.position = new Vector3(-60f, 0f, 0f);

            var pen = Add<skupAnimalsController>("Cow_pen");
            pen.transform.position = new Vector3(0f, 0f, -60f);
            pen.speed = 2f;
            pen.Cow1 = Obj("Cow_1", pen.transform);
            pen.Cow2 = Obj("Cow_2", pen.transform);
            pen.Cow3 = Obj("Cow_3", pen.transform);
            pen.Cow1.transform.localPosition = new Vector3(-3f, 0f, 0f);
            pen.Cow2.transform.localPosition = Vector3.zero;
            pen.Cow3.transform.localPosition = new Vector3(3f, 0f, 0f);
            pen._animCow1 = pen.Cow1.AddComponent<Animator>();
            pen._animCow2 = pen.Cow2.AddComponent<Animator>();
            pen._animCow3 = pen.Cow3.AddComponent<Animator>();
            for (int i = 1; i <= 3; i++) Item("Hay_bale_" + i, "snopek", null, new Vector3(2f * i, 0f, -52f));
        }

        static T Find<T>() where T : Object { return (T)Object.FindObjectsOfType(typeof(T))[0]; }

        /// <summary>A loose item with a body, lying where it is put.</summary>
        static GameObject Item(string name, string tag, Transform parent, Vector3 position)
        {
            var go = Obj(name, parent);
            go.tag = tag;
            go.transform.position = position;
            go.AddComponent<Rigidbody>();
            return go;
        }

        /// <summary>A field of crops named "Kind_N", tagged as the cutters, the plough and the water look for them.</summary>
        static GameObject Field(string kind, string tag, int count, Vector3 corner)
        {
            var field = Obj(kind + "_field");
            field.transform.position = corner;
            for (int i = 0; i < count; i++)
            {
                var crop = Obj(kind + "_" + (i + 1), field.transform);
                crop.tag = tag;
                crop.transform.localPosition = new Vector3(i % 30, 0f, i / 30);
            }
            return field;
        }

        static GameObject Machine(string name, Vector3 position)
        {
            var go = Obj(name);
            go.tag = "hak";
            go.transform.position = position;
            go.AddComponent<Rigidbody>();
            go.AddComponent<ConfigurableJoint>();
            return go;
        }
    }
}
