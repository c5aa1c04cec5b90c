// The start: does the engine's part. It builds the named scene, runs its frames and takes the
// player's commands from standard input, one a line (type "help").
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

namespace Host
{
    /// <summary>
    /// Main loads one scene and runs one frame, then feeds each input line to Run. Run parses the
    /// words and dispatches them to the engine, Input, PlayerPrefs or the helpers Named, Press and
    /// Show.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The "help" command prints this text unchanged, so it must be edited whenever a case in
        /// Run is added or changed.
        /// </summary>
        const string Help =
@"frames N                      run N frames (one frame is 0.02 s of game time)
press Component.Method [arg]  press a button: call a public method of the scene's component (not while its button is hidden)
contact A B [trigger|collision] [enter|exit]   bring objects A and B into contact
mouse down X Y | mouse up     hold or release the mouse (a finger) at X Y
touch X Y [X2 Y2] | touch up  hold one or two fingers on the screen at those points, or lift them
slide NAME VALUE              drag the slider NAME to VALUE (the backhoe's arm: slide Backhoe slider 0.5)
key NAME                      press a key for one frame (Escape is the phone's back key)
set KEY int|float|string VALUE, delete KEY, get KEY, prefs   PlayerPrefs (set refuses UADS, Skin_<Name>_Unlocked, <N>_choosed, selectedSkin)
show NAME                     an object's state: active, transform, renderers, texts, components
install PACKAGE               install an app on the stand-in phone
load SCENE                    load a scene (Garage, A_MainMap, Desert)
quit";

        /// <summary>Registers every scene's builder with the scene manager.</summary>
        public static void RegisterScenes()
        {
            // These names are the keys that LoadNow and the "load" command take, so registration
            // must come before the first LoadNow.
            SceneManager.Register("Garage", GarageScene.Build);
            SceneManager.Register("A_MainMap", FarmScene.Build);
            SceneManager.Register("Desert", DesertScene.Build);
        }

        public static int Main(string[] args)
        {
            RegisterScenes();
            // With no argument the game starts in the Garage, as a real launch does.
            string scene = args.Length > 0 ? args[0] : "Garage";
            EngineLoop.LoadNow(scene);
            // One frame runs before the first command is read, just as "load" pairs LoadNow with
            // Frame.
            EngineLoop.Frame();
            Console.WriteLine("Scene " + scene + " is running. Type help for the commands.");
            string line;
            // The loop ends at the end of input, so a piped command file finishes cleanly. Blank
            // lines and lines that begin with # are skipped, so such a file may carry comments.
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                if (line == "quit") break;
                // A failing command only prints "error:" and its message, and the loop goes on.
                // For example, "frames" with no count fails on w[1] and reads the next line.
                try { Run(line, Console.Out); }
                catch (Exception e) { Console.WriteLine("error: " + e.Message); }
                // This is checked after every command, so a command that makes the game request
                // quit ends the session.
                if (Application.quitRequested) break;
            }
            return 0;
        }

        /// <summary>
        /// The invariant culture makes "0.5" parse the same under any system locale.
        /// </summary>
        static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

        public static void Run(string line, TextWriter output)
        {
            // Empty entries are removed, so extra spaces between words don't shift the argument
            // positions.
            string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            switch (w[0])
            {
                case "help": output.WriteLine(Help); break;
                case "frames": EngineLoop.Frames(int.Parse(w[1])); break;
                // The words after the target are joined back into one argument. With none, the
                // argument is null, which makes Press look for a parameterless method.
                case "press": output.WriteLine(Press(w[1], w.Length > 2 ? string.Join(" ", w.Skip(2)) : null)); break;
                case "contact":
                    // Contact defaults to trigger and enter. Only the exact words "collision" in
                    // the fourth place and "exit" in the fifth change them, so "contact A B
                    // collision" is a collision enter.
                    EngineLoop.Contact(Named(w[1]), Named(w[2]), !(w.Length > 3 && w[3] == "collision"), !(w.Length > 4 && w[4] == "exit"));
                    break;
                case "mouse":
                    // The position changes only on "down", so "mouse up" releases at the last
                    // position held. Any word other than "down" releases the button.
                    if (w[1] == "down") Input.mousePosition = new Vector3(Number(w[2]), Number(w[3]), 0f);
                    Input.SetMouseButton(w[1] == "down");
                    break;
                case "touch":
                    // One touch is added per X Y pair. "touch up" has no pair because 1 + 1 < 2 is
                    // false, so every finger lifts. An odd trailing number is ignored.
                    Input.touches.Clear();
                    for (int i = 1; i + 1 < w.Length; i += 2) Input.touches.Add(new Touch { position = new Vector2(Number(w[i]), Number(w[i + 1])) });
                    break;
                // The last word is the value and the words before it are the object name. So
                // "slide Backhoe slider 0.5" finds "Backhoe slider" and sets 0.5.
                case "slide": Named(string.Join(" ", w.Skip(1).SkipLast(1))).GetComponent<UnityEngine.UI.Slider>().value = Number(w[w.Length - 1]); break;
                // The key is held for exactly one frame, which runs here.
                case "key": Input.PressKey(Enum.Parse<KeyCode>(w[1])); EngineLoop.Frame(); break;
                case "set":
                    // Ad-free, outfits and the outfit picker's marks and index come from the store, the race's rewards and the picker alone.
                    if (w[1] == "UADS" || System.Text.RegularExpressions.Regex.IsMatch(w[1], "^(Skin_.+_Unlocked|[0-9]+_choosed|selectedSkin)$"))
                    {
                        // Refused keys change nothing, and the command reports that.
                        output.WriteLine(w[1] + " is stored by the game alone; nothing written");
                        break;
                    }
                    // The value is every word after the type word, so a string may hold spaces.
                    // Any type word other than int or float stores a string.
                    string value = string.Join(" ", w.Skip(3));
                    if (w[2] == "int") PlayerPrefs.SetInt(w[1], int.Parse(value));
                    else if (w[2] == "float") PlayerPrefs.SetFloat(w[1], Number(value));
                    else PlayerPrefs.SetString(w[1], value);
                    break;
                case "delete": PlayerPrefs.DeleteKey(w[1]); break;
                // The value is read through Snapshot, so an int, float or string key prints the
                // same way.
                case "get": output.WriteLine(w[1] + " = " + (PlayerPrefs.HasKey(w[1]) ? PlayerPrefs.Snapshot()[w[1]] : "(no key)")); break;
                case "prefs": foreach (var p in PlayerPrefs.Snapshot()) output.WriteLine(p.Key + " = " + p.Value); break;
                case "show": output.Write(Show(Named(string.Join(" ", w.Skip(1))))); break;
                case "install": AndroidJavaObject.installedPackages.Add(w[1]); break;
                case "load": EngineLoop.LoadNow(w[1]); EngineLoop.Frame(); break;
                default: output.WriteLine("unknown command; type help"); break;
            }
        }

        /// <summary>An object of the scene by name, active or not.</summary>
        public static GameObject Named(string name)
        {
            // When several objects share a name, an active one wins. An inactive one is used only
            // if no active one exists. If none matches, the throw is printed as an error by Main's
            // loop.
            return EngineLoop.Objects().FirstOrDefault(g => g.name == name && g.activeInHierarchy)
                   ?? EngineLoop.Objects().FirstOrDefault(g => g.name == name)
                   ?? throw new ArgumentException("no object named " + name);
        }

        /// <summary>The buttons that gate a purchase: a hidden one can't be touched.</summary>
        static readonly System.Collections.Generic.Dictionary<string, string> GatedButtons = new() { ["skinsController.Select_Skin_Button"] = "select_button" };

        /// <summary>Calls a public method of the first component of that type in the scene, as its button would.</summary>
        public static string Press(string target, string argument)
        {
            // A gated target whose button is inactive returns a message and calls nothing. For
            // example, pressing skinsController.Select_Skin_Button while select_button is hidden.
            if (GatedButtons.TryGetValue(target, out string button) && !Named(button).activeInHierarchy) return button + " is hidden; nothing pressed";
            // Everything before the last dot is the component's short type name, and everything
            // after it is the method.
            int dot = target.LastIndexOf('.');
            string typeName = target.Substring(0, dot), method = target.Substring(dot + 1);
            foreach (var go in EngineLoop.Objects())
                foreach (var c in go.GetComponents<MonoBehaviour>())
                {
                    // Types are matched by short name, and the first component found in object
                    // order is the one called.
                    if (c.GetType().Name != typeName) continue;
                    // The method is chosen by name and parameter count: zero without an argument,
                    // one with it. Among overloads of equal count, the first one GetMethods
                    // returns wins.
                    MethodInfo m = c.GetType().GetMethods().FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (argument == null ? 0 : 1))
                                   ?? throw new ArgumentException(typeName + " has no button " + method);
                    // The argument text is converted to the parameter's type with the invariant
                    // culture, so "3" becomes an int and "0.5" becomes a float.
                    object[] args = argument == null ? null : new[] { Convert.ChangeType(argument, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
                    // An exception thrown inside the game's method is logged, and the press still
                    // reports success. Lookup and conversion errors are not caught here.
                    try { m.Invoke(c, args); }
                    catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
                    return "pressed " + target;
                }
            throw new ArgumentException("no component " + typeName + " in the scene");
        }

        public static string Show(GameObject go)
        {
            var s = new StringWriter();
            s.WriteLine(go.name + (go.activeInHierarchy ? " active" : " inactive") + " tag=" + go.tag
                        + " position=" + go.transform.position + " rotation=" + go.transform.eulerAngles);
            foreach (var c in go.GetComponents<Component>())
            {
                string detail = "";
                // A null material slot is shown as "none". A skinned renderer also reports its
                // shared mesh.
                if (c is Renderer r) detail = " materials=[" + string.Join(", ", r.materials.Select(m => m ? m.name : "none")) + "]"
                                              + (c is SkinnedMeshRenderer sm ? " mesh=" + (sm.sharedMesh ? sm.sharedMesh.name : "none") : "");
                else if (c is UnityEngine.UI.Text t) detail = " text=\"" + t.text + "\"";
                else if (c is TextMesh tm) detail = " text=\"" + tm.text.Replace("\n", " ") + "\"";
                else if (c is WheelCollider wc) detail = " brakeTorque=" + wc.brakeTorque.ToString(CultureInfo.InvariantCulture) + " rpm=" + wc.rpm.ToString(CultureInfo.InvariantCulture);
                else if (c is AudioSource a) detail = " pitch=" + a.pitch.ToString("F2", CultureInfo.InvariantCulture) + " volume=" + a.volume.ToString("F2", CultureInfo.InvariantCulture);
                // Transform is left out because its position and rotation are already on the
                // header line.
                if (!(c is Transform)) s.WriteLine("  " + c.GetType().Name + detail);
            }
            // Only direct children are listed, and they are marked by their own activeSelf flag,
            // not by activeInHierarchy.
            foreach (Transform child in go.transform)
                s.WriteLine("  child " + child.name + (child.gameObject.activeSelf ? "" : " (inactive)"));
            return s.ToString();
        }
    }
}
