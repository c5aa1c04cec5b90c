// The Garage menu's showroom, as host/ builds it.
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.Play;

namespace Game.Tests
{
    public class GarageTests
    {
        /// <summary>
        /// Shortcut to the controller that the current scene created.
        /// </summary>
        static customizationController Custom { get { return customizationController.Instance; } }

        [Fact]
        public void Vehicle_options_restored_at_start_and_toggled()
        {
            // Car 5 with the JD keys stored must start with its roof hidden and gold rims in
            // material slot 1.
            Start("Garage", 1, ("selectedCar", 5), ("JD_Roof_Off", "x"), ("GoldRims_JD_On", "x"));
            Assert.False(Obj("JD_Roof").activeSelf);
            Assert.Same(Custom.JD_gold_rims, Slot("JD_rim3_Renderer", 1));

            // The buttons act at once: the roof comes back and slot 1 changes to grey rims.
            Press("customizationController.JD_Roof_On");
            Press("customizationController.JD_GoldRims_Off");
            Assert.True(Obj("JD_Roof").activeSelf);
            Assert.Same(Custom.JD_grey_rims, Slot("JD_rim3_Renderer", 1));

            // The gold rims key is per car; for car 7 it puts gold rims on the Cabrio in slot 0.
            Start("Garage", 1, ("selectedCar", 7), ("GoldRims_Cabrio_On", "x"));
            Assert.Same(Custom.Cabrio_gold_rims, Slot("Cabrio_rim1_Renderer", 0));
        }

        [Fact]
        public void Paint_the_selected_vehicle_and_keep_one_colour_key()
        {
            // Painting twice must leave green on both body and roof. Only one colour key remains,
            // ending in _Dodge, and no key is stored for other cars.
            Start("Garage", 1, ("selectedCar", 1));
            Press("customizationController.Color_Red_Custom");
            Press("customizationController.Color_Green_Custom");

            Assert.Same(Custom._color_green, Slot("Bizon_body_Renderer", 0));
            Assert.Same(Custom._color_green, Slot("Bizon_roof_Renderer", 1));
            Assert.Equal(new[] { "Color_Green_Dodge" }, Keys("^Color_.*_(Dodge|Bizon)$"));
            Assert.Empty(Keys("Hummer|Shelby"));
        }

        [Fact]
        public void Saved_paint_restored_at_start_and_originals_without_key()
        {
            // The renderers are captured right after start so that the extra frame below cannot
            // swap them.
            var body = new Renderer[2];
            // Car 0 with the Color_Red_Hummer key gets red on the Ursus body and roof; the Bizon,
            // which has no key, keeps its original material.
            Start("Garage", 0, ("selectedCar", 0), ("Color_Red_Hummer", "colorred1"));
            body[0] = Custom.Ursus_body_Renderer;
            body[1] = Custom.Bizon_body_Renderer;
            EngineLoop.Frame();

            Assert.Same(Custom._color_red_SF, body[0].materials[0]);
            Assert.Same(Custom._color_red_SF, Slot("Ursus_roof_Renderer", 0));
            Assert.Same(Custom._color_origin_bizon, body[1].materials[0]);
        }

        [Fact]
        public void Only_the_saved_vehicle_is_kept()
        {
            Start("Garage", 1, ("selectedCar", 6));
            // Only one AddCar is expected, so the first one found is used.
            var cars = Object.FindObjectsOfType(typeof(AddCar))[0] as AddCar;

            // A UnityEngine.Object converts to false when it is null or destroyed, so only the
            // saved car, index 6 of nine, is kept.
            for (int i = 0; i < 9; i++)
                Assert.Equal(i == 6, (bool)cars.bikeObj[i]);
            Assert.True(cars.bikeObj[6].activeInHierarchy);

            // Changing selectedCar and reloading through the host shows the Bizon instead.
            PlayerPrefs.SetInt("selectedCar", 1);
            Host.Program.Run("load Garage", System.IO.TextWriter.Null);
            Assert.True(Obj("Bizon").activeInHierarchy);
        }

        [Fact]
        public void Showroom_spins_revs_and_flames()
        {
            Start("Garage", 1, ("selectedCar", 1));
            var sound = Obj("Showroom").GetComponent<menuCarSound>();
            float turned = Obj("Showroom").transform.eulerAngles.y;
            // The showroom turns 0.5 degrees per frame: 99 frames gives 49.5 degrees, compared to
            // two decimal places.
            EngineLoop.Frames(99);
            Assert.Equal(turned + 99 * 0.5f, Obj("Showroom").transform.eulerAngles.y, 2);
            // Until then the engine pitch stays 1 and flame1 is on. By 124 frames the pitch has
            // risen and the flame is off.
            Assert.Equal(1f, sound.carSounds.HighEngine.pitch);
            Assert.True(Obj("flame1").activeSelf);

            EngineLoop.Frames(25);
            Assert.True(sound.carSounds.HighEngine.pitch > 1f);
            Assert.False(Obj("flame1").activeSelf);

            // The mouse moves 10 pixels right while held, and that frame turns the showroom 5
            // degrees back, with no spin step added.
            Input.mousePosition = new Vector3(100, 100, 0);
            Input.SetMouseButton(true);
            EngineLoop.Frame();
            Input.mousePosition = new Vector3(110, 100, 0);
            turned = Obj("Showroom").transform.eulerAngles.y;
            EngineLoop.Frame();
            Input.SetMouseButton(false);
            Assert.Equal(turned - 5f, Obj("Showroom").transform.eulerAngles.y, 2);

            // After Cancel_Flames, flame2 must stay off for 250 frames.
            Press("menuFlamesDodge.Cancel_Flames");
            EngineLoop.Frames(250);
            Assert.False(Obj("flame2").activeSelf);

            // With HoodEngine_Off stored, flame1 is off even after 300 frames.
            Start("Garage", 300, ("selectedCar", 1), ("HoodEngine_Off", "x"));
            Assert.False(Obj("flame1").activeSelf);
        }

        [Fact]
        public void Version_label()
        {
            Start("Garage");
            Assert.Equal("VER. " + Application.version, Obj("Version text").GetComponent<Text>().text);
        }
    }
}
