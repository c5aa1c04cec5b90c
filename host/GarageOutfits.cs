// The Garage's outfit picker: skinsController with its twenty outfits, its labels and the menu
// model it dresses, and the Purchaser that sells the outfits.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static Host.SceneKit;

namespace Host
{
    public static class GarageOutfits
    {
        /// <summary>The outfits by skin number (1 to 20), named as skinsController's Skin_ methods and unlock keys name them.</summary>
        public static readonly string[] Names = { "Farmer", "Rocker", "Robber", "Swat", "Farmer Lady", "Policeman", "Sheriff",
            "Doctor", "Texas Man", "Prostitute", "Pimp", "Roadworker", "Farmer Girl", "Firefighter", "Beachbabe",
            "Grandma", "Grandpa", "Hippie", "Streetman", "Redneck" };

        public static void Build()
        {
            var picker = Add<skinsController>("skinsController");
            picker.skins = new List<Skin>();
            for (int i = 0; i < Names.Length; i++)
                picker.skins.Add(new Skin { skinNumber = i + 1, skinName = Names[i].ToUpperInvariant() });

            // The menu model: one skinned renderer carries both the outfit's material slots and its body mesh.
            var model = (SkinnedMeshRenderer)BlankRenderer(Obj("player_Renderer"), typeof(SkinnedMeshRenderer));
            picker.player_Renderer = model;
            picker.player_SkinnedRenderer = model;

            var panel = Obj("Skins panel");
            picker.skinNumber = Add<Text>("skinNumber", panel.transform).gameObject;
            picker.skinName = Add<Text>("skinName", panel.transform).gameObject;
            picker.race_unlock_text = Add<Text>("race_unlock_text", panel.transform).gameObject;
            // The buttons as the first outfit, which is free and chosen, needs them: only select is up.
            picker.select_button = Obj("select_button", panel.transform);
            picker.buy_button = Obj("buy_button", panel.transform, active: false);
            picker.buy_all_button = Obj("buy_all_button", panel.transform, active: false);
            picker.watchVideo_button = Obj("watchVideo_button", panel.transform, active: false);
            picker.skinLock = Obj("skinLock", panel.transform, active: false);
            picker.race_unlock_text.SetActive(false);

            Add<CompleteProject.Purchaser>("Purchaser");
        }
    }
}
