// Builds the "Garage" scene (the menu; the game starts here): the showroom with its nine vehicles
// and their paintable parts, and the menu's components, wired as the scene holds them.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using static Host.SceneKit;

namespace Host
{
    public static class GarageScene
    {
        /// <summary>The vehicles by their selectedCar number, named as customizationController's fields name them.</summary>
        public static readonly string[] Vehicles = { "Ursus", "Bizon", "Pickup", "CornHarv", "Backhoe", "JD", "Modern", "Cabrio", "Class" };

        public static void Build()
        {
            var showroom = Obj("Showroom");
            showroom.AddComponent<rotateCar>().sensitivity = 0.5f;
            showroom.AddComponent<menuCarSound>();

            var addCar = showroom.AddComponent<AddCar>();
            addCar.bikeObj = new GameObject[Vehicles.Length];
            for (int i = 0; i < Vehicles.Length; i++)
                addCar.bikeObj[i] = Obj(Vehicles[i], showroom.transform, active: false);

            // Every roof, header and part renderer that the paint code names hangs under its vehicle.
            var customization = Add<customizationController>("customizationController");
            foreach (var f in typeof(customizationController).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                int v = System.Array.FindIndex(Vehicles, n => f.Name.StartsWith(n + "_"));
                if (v < 0) continue;
                Transform vehicle = addCar.bikeObj[v].transform;
                if (f.FieldType == typeof(GameObject)) f.SetValue(customization, Obj(f.Name, vehicle));
                else if (f.FieldType == typeof(Renderer)) f.SetValue(customization, BlankRenderer(Obj(f.Name, vehicle), typeof(MeshRenderer)));
            }

            // The hood-engine flames belong to the Bizon (the "Dodge" of the paint code).
            var flames = addCar.bikeObj[1].AddComponent<menuFlamesDodge>();
            flames.flame1 = Obj("flame1", addCar.bikeObj[1].transform, active: false);
            flames.flame2 = Obj("flame2", addCar.bikeObj[1].transform, active: false);

            var settings = Obj("Settings panel");
            settings.AddComponent<checkVer>().versionInSettings = Add<Text>("Version text", settings.transform);

            FillBlanks();
        }
    }
}
