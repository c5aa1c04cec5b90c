// The Garage's outfit picker, the purchases through the billing stand-in, and the
// chosen outfit on the menu model.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.Play;

namespace Game.Tests
{
    public class OutfitTests
    {
        /// <summary>A store that answers paid; only the tests install it.</summary>
        class PaidStore : BillingStore
        {
            /// <summary>
            /// Records each product asked for and answers paid, so the tests can check both the ids
            /// and the keys stored.
            /// </summary>
            public readonly List<string> Asked = new List<string>();
            /// <summary>
            /// Returning true is the only way a purchase succeeds in these tests.
            /// </summary>
            protected override bool Pay(string productId) { Asked.Add(productId); return true; }
        }

        static skinsController Picker { get { return skinsController.Instance; } }
        static Mesh Body { get { return Picker.player_SkinnedRenderer.sharedMesh; } }

        /// <summary>The picker's buttons that are shown.</summary>
        static string Shown()
        {
            // A fixed order keeps the strings that Shown returns comparable, for example "lock
            // video all".
            var buttons = new[] { ("select", Picker.select_button), ("buy", Picker.buy_button), ("lock", Picker.skinLock),
                                  ("video", Picker.watchVideo_button), ("all", Picker.buy_all_button) };
            return string.Join(" ", buttons.Where(b => b.Item2.activeSelf).Select(b => b.Item1));
        }

        [Fact]
        public void Browse_outfits_owned_or_locked()
        {
            // Outfit 1 is owned by default, so only select is shown and the up arrow is hidden.
            // The stored Robber key makes outfit 3 owned as well.
            Start("Garage", 1, ("Skin_Robber_Unlocked", "sk_3"));
            Assert.Equal(("1/20", "FARMER"), (Text("skinNumber"), Text("skinName")));
            Assert.False(Picker.upButton.activeSelf);
            Assert.Equal("select", Shown());

            // Rocker is locked: the lock, the video button and buy-all appear. Both material slots
            // show Rocker, and the body keeps the normal mesh.
            Press("skinsController.Down_Arrow");
            Assert.Equal(("2/20", "ROCKER"), (Text("skinNumber"), Text("skinName")));
            Assert.Same(Picker._skin_rocker, Slot("player_Renderer", 0));
            Assert.Same(Picker._skin_rocker, Slot("player_Renderer", 1));
            Assert.Same(Picker.normal_Renderer, Body);
            Assert.Equal("lock video all", Shown());
            Assert.True(Picker.upButton.activeSelf);

            Press("skinsController.Down_Arrow");
            Assert.Same(Picker._skin_robber, Slot("player_Renderer", 1));
            Assert.Equal("select", Shown());

            // selectedSkin is a zero-based index: 19 shows as 20/20, the last outfit, with the
            // down arrow hidden.
            Start("Garage", 1, ("selectedSkin", 19));
            Assert.Equal(("20/20", "REDNECK"), (Text("skinNumber"), Text("skinName")));
            Assert.False(Picker.downButton.activeSelf);

            Press("skinsController.Up_Arrow");
            Assert.Equal(("19/20", "STREETMAN"), (Text("skinNumber"), Text("skinName")));
            Assert.Same(Picker._skin_streetman, Slot("player_Renderer", 0));
            // Streetman offers buy but no video.
            Assert.Equal("buy lock all", Shown());
            Assert.True(Picker.downButton.activeSelf);
        }

        [Fact]
        public void Buy_one_or_all_stores_keys_only_when_paid()
        {
            // Index 2 and then down gives index 3, Swat. Without a paying store, both purchases
            // leave no unlock key and the buttons unchanged.
            Start("Garage", 1, ("selectedSkin", 2));
            Press("skinsController.Down_Arrow");
            Press("skinsController.Buy_Skin_Button");
            Press("skinsController.Buy_All_Skin_Button");
            Assert.Empty(Keys("^Skin_.*_Unlocked$"));
            Assert.Equal("buy lock all", Shown());

            var store = new PaidStore();
            // The store is static, so it is reset in finally to keep other tests unpaid.
            BillingStore.Current = store;
            try
            {
                // Buying Swat asks for product skin_4 (index 3 plus one) and stores its unlock
                // key, so select replaces the buy buttons.
                Press("skinsController.Buy_Skin_Button");
                Assert.Equal(new[] { "Skin_Swat_Unlocked" }, Keys("^Skin_.*_Unlocked$"));
                Assert.Equal("select", Shown());

                Press("skinsController.Up_Arrow");
                Press("skinsController.Buy_All_Skin_Button");
                // Buy-all must store a key for every outfit but the first, with spaces turned into
                // underscores.
                var all = Host.GarageOutfits.Names.Skip(1).Select(n => "Skin_" + n.Replace(' ', '_') + "_Unlocked");
                Assert.Equal(all.OrderBy(k => k), Keys("^Skin_.*_Unlocked$").OrderBy(k => k));
                Assert.Equal("select", Shown());
                Assert.Equal(new[] { "skin_4", "skin_unlock_all" }, store.Asked);
            }
            finally { BillingStore.Current = null; }
        }

        [Fact]
        public void Choose_an_outfit_and_wear_it_at_the_next_start()
        {
            // Index 7 is Firefighter, which has its own mesh. Texas Man is unlocked, and an older
            // 14_choosed key is stored.
            Start("Garage", 1, ("selectedSkin", 7), ("Skin_Texas_Man_Unlocked", "sk_9"), ("14_choosed", "14ch"));
            Assert.Same(Picker._skin_firefighter, Slot("player_Renderer", 0));
            Assert.Same(Picker.firefighter_Renderer, Body);

            // Down goes to index 8, Texas Man. Selecting it stores 9_choosed and leaves no other
            // _choosed key.
            Press("skinsController.Down_Arrow");
            Press("skinsController.Select_Skin_Button");
            Assert.Equal(new[] { "9_choosed" }, Keys("_choosed$"));

            // On the next load, slot 1 wears Texas Man, slot 0 shows Swat and the body returns to
            // the normal mesh.
            EngineLoop.LoadNow("Garage");
            EngineLoop.Frame();
            Assert.Same(Picker._skin_swat, Slot("player_Renderer", 0));
            Assert.Same(Picker._skin_texas_man, Slot("player_Renderer", 1));
            Assert.Same(Picker.normal_Renderer, Body);
        }
    }
}
