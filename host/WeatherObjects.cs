// The weather of a scene: weatherController with the sun and its light, the rain and its sound,
// the night's glows and campfire and the lens flare that it switches; its skyboxes, ground
// materials and textures are the scene's blank assets. The Garage adds the menu's weather buttons.
using UnityEngine;
using UnityEngine.UI;
using static Host.SceneKit;

namespace Host
{
    public static class WeatherObjects
    {
        public static weatherController Build()
        {
            var weather = Add<weatherController>("weatherController");
            weather.sunObj = Obj("Sun");
            weather.dirLight = Add<Light>("Directional light");
            weather.rain = Obj("Rain", active: false);
            weather.rainSound = Obj("Rain sound", active: false);
            weather.rainSound.AddComponent<AudioSource>();
            weather.dustRain = Obj("Dust rain", active: false);
            weather.pointLightObj = Obj("Point light", active: false);
            weather.night_glows = Obj("Night glows", active: false);
            weather.night_campfire = Obj("Night campfire", active: false);
            weather.lensFlare = Obj("Lens flare", active: false);
            return weather;
        }

        /// <summary>The Garage's weather, with the buttons that show the chosen look by their Shadow.</summary>
        public static void BuildGarage()
        {
            var weather = Build();
            var panel = Obj("Weather panel");
            foreach (var look in new[] { "b_day", "b_sunset", "b_night", "b_rain" })
            {
                var button = Add<Button>(look, panel.transform);
                button.gameObject.AddComponent<Shadow>().enabled = false;
                typeof(weatherController).GetField(look).SetValue(weather, button);
            }
        }
    }
}
