/*
 * In-app purchases of the outfits. Each BuySkin_ button starts a purchase through the store's
 * billing; when it is paid, the outfit's "Skin_<Name>_Unlocked" key (as skinsController reads it)
 * is stored and the skin picker is refreshed. Unlock-all stores every outfit's key.
 */
using UnityEngine;
using UnityEngine.Purchasing;

namespace CompleteProject
{
    public class Purchaser : MonoBehaviour
    {
        public static Purchaser Instance;

        /// <summary>Outfit names by skin number (index 0 is skin 1, the free farmer), as the unlock keys spell them.</summary>
        static readonly string[] outfits = { "Farmer", "Rocker", "Robber", "Swat", "Farmer_Lady", "Policeman", "Sheriff",
            "Doctor", "Texas_Man", "Prostitute", "Pimp", "Roadworker", "Farmer_Girl", "Firefighter", "Beachbabe",
            "Grandma", "Grandpa", "Hippie", "Streetman", "Redneck" };

        void Awake()
        {
            Instance = this;
        }

        public void BuySkin_3() { BuySkin(3); }
        public void BuySkin_4() { BuySkin(4); }
        public void BuySkin_5() { BuySkin(5); }
        public void BuySkin_6() { BuySkin(6); }
        public void BuySkin_7() { BuySkin(7); }
        public void BuySkin_8() { BuySkin(8); }
        public void BuySkin_9() { BuySkin(9); }
        public void BuySkin_10() { BuySkin(10); }
        public void BuySkin_11() { BuySkin(11); }
        public void BuySkin_12() { BuySkin(12); }
        public void BuySkin_13() { BuySkin(13); }
        public void BuySkin_14() { BuySkin(14); }
        public void BuySkin_15() { BuySkin(15); }
        public void BuySkin_16() { BuySkin(16); }
        public void BuySkin_17() { BuySkin(17); }
        public void BuySkin_18() { BuySkin(18); }
        public void BuySkin_19() { BuySkin(19); }
        public void BuySkin_20() { BuySkin(20); }

        /// <summary>Unlocks every outfit that has a key, the rocker's too (skins 2 to 20).</summary>
        public void BuySkin_UnlockAll()
        {
            BillingStore.Buy("skin_unlock_all", () =>
            {
                for (int n = 2; n <= outfits.Length; n++) Unlock(n);
                skinsController.Instance.Skin_Checker();
            });
        }

        void BuySkin(int number)
        {
            BillingStore.Buy("skin_" + number, () =>
            {
                Unlock(number);
                skinsController.Instance.Skin_Checker();
            });
        }

        // The value is never read; it follows the "sk_N" the race rewards store.
        static void Unlock(int number)
        {
            PlayerPrefs.SetString("Skin_" + outfits[number - 1] + "_Unlocked", "sk_" + number);
        }
    }
}
