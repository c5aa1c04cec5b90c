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
            settings.AddComponent<FB_Like_Button>();
            settings.AddComponent<GPautentication>();

            BuildMenu();

            GarageOutfits.Build();
            WeatherObjects.BuildGarage();
            FillBlanks();
        }

        /// <summary>KG prices of the vehicles that are bought with the farm's harvest, by selectedCar number.</summary>
        static readonly int[] Prices = { 0, 0, 5000, 10000, 20000, 30000, 50000, 75000, 100000 };

        /// <summary>The garage's panels, timers and offers, and the services the menu starts.</summary>
        static void BuildMenu()
        {
            Add<GoogleAnalyticsV4>("GAv4");
            Add<exceptionHandler>("exceptionHandler");
            Add<returnButton>("returnButton");
            Add<firebase_init_bfr>("Firebase");

            var g = Add<garage>("garage");
            g.GDPR_Panel = Obj("GDPR_Panel", active: false);
            g.StarterPack_Panel = Obj("StarterPack_Panel", active: false);
            g.StarterPack_Offer = Obj("StarterPack_Offer", g.StarterPack_Panel.transform);
            g.StarterPack_Offer_50Percent = Obj("StarterPack_Offer_50Percent", g.StarterPack_Panel.transform, active: false);
            g.StarterPack_Button = Obj("StarterPack_Button", active: false);
            g.unlockPowerEngine_Button = Obj("unlockPowerEngine_Button", active: false);
            g.timerAds_Text = Add<Text>("timerAds_Text");
            g.timerAds_SP_Text = Add<Text>("timerAds_SP_Text", g.StarterPack_Panel.transform);
            g.audioSource = g.gameObject.AddComponent<AudioSource>();
            g.cars = new Car[Vehicles.Length];
            g.carPrice_Texts = new Text[Vehicles.Length];
            for (int i = 0; i < Vehicles.Length; i++)
            {
                g.cars[i] = new Car { carName = Vehicles[i], carNumber = i, carPrice = Prices[i] };
                g.carPrice_Texts[i] = Add<Text>(Vehicles[i] + "_Price");
                g.carPrice_Texts[i].text = Prices[i] + " KG";
            }

            g.gameObject.AddComponent<countdownTimerAds>();
            g.gameObject.AddComponent<SP_Controller>();
            g.gameObject.AddComponent<gdpr_script>();

            var shop = Obj("Shop");
            shop.AddComponent<checkForApk>().RemoveAds_Button = Obj("RemoveAds_Button", shop.transform, active: false);
            var banner = shop.AddComponent<destroyObjectsOnPurchase>();
            banner.AdmobMIRETRA_Banner = Obj("AdmobMIRETRA_Banner");
        }
    }
}
