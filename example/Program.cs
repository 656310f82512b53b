// The engine's part of the game, played from standard input, one command a line:
//   tap NAME                  the player touches the world object NAME ("parent/child" where names repeat)
//   press NAME METHOD [NUMBER] the UI control NAME calls METHOD of one of its components, else of its nearest
//                             parent's (NUMBER: the control's slider value)
//   wait SECONDS              time passes
//   load SCENE                opens the loading screen, which loads SCENE as time passes
//   show [NAME]               the active objects (under NAME) with their texts, slider values, sprites,
//                             volumes, turns and fades
//   quit                      saves the progress to playerprefs.txt, which the next start loads
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    const string Prefs = "playerprefs.txt";

    public static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        Console.InputEncoding = Encoding.UTF8;
        Scenes.Register();
        Host.LoadPrefs(Prefs);
        Host.LoadScene(Scenes.Menu);
        string line;
        while ((line = Console.ReadLine()) != null && Run(line)) { }
        Host.SavePrefs(Prefs);
    }

    // Plays one command; false on quit.
    public static bool Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        string rest = string.Join(" ", words.Skip(1));
        switch (words[0])
        {
            case "tap":
                GameObject target = Host.Find(rest);
                if (target == null) Console.WriteLine("nothing named " + rest);
                else Host.Tap(target);
                break;
            case "press":
                Press(words);
                break;
            case "wait":
                if (float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) Host.Run(seconds);
                else Console.WriteLine("wait takes seconds");
                break;
            case "load":
                jinDu.loadingname = rest;
                Host.LoadScene(Scenes.Loading);
                Host.Step(Host.Frame);
                break;
            case "show":
                Show(rest);
                break;
            case "quit":
                return false;
            default:
                Console.WriteLine("unknown command " + words[0]);
                break;
        }
        return true;
    }

    static void Press(string[] words)
    {
        bool hasNumber = float.TryParse(words[words.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out float number);
        int methodAt = words.Length - (hasNumber ? 2 : 1);
        string name = string.Join(" ", words.Skip(1).Take(methodAt - 1));
        GameObject control = methodAt > 1 ? Host.Find(name) : null;
        if (control == null) { Console.WriteLine("nothing named " + name); return; }
        if (hasNumber && control.GetComponent<Slider>() is Slider slider) slider.value = number;
        // The control's own method, else the handler it is wired to on the nearest parent.
        Transform handler = control.transform;
        // A handler that loads a scene destroys the control, so what Host.Press returned decides.
        bool pressed = false;
        while (handler != null && !(pressed = Host.Press(handler.gameObject, words[methodAt], hasNumber ? number : (float?)null))) handler = handler.parent;
        if (!pressed) Console.WriteLine(name + " has no method " + words[methodAt]);
    }

    static void Show(string under)
    {
        foreach (GameObject go in Host.Objects)
        {
            string path = Path(go.transform);
            if (under.Length > 0 && !("/" + path + "/").Contains("/" + under + "/")) continue;
            Text text = go.GetComponent<Text>();
            Slider slider = go.GetComponent<Slider>();
            Image image = go.GetComponent<Image>();
            AudioSource audio = go.GetComponent<AudioSource>();
            float turn = go.transform.rotation.eulerAngles.z;
            Console.WriteLine(path + (text != null ? " \"" + text.text + "\"" : "") + (slider != null ? " " + slider.value.ToString("0.##") : "")
                + (image != null && image.sprite != null ? " [" + image.sprite.name + "]" : "")
                + (audio != null ? " volume " + audio.volume.ToString("0.##") : "") + (turn != 0 ? " rotation " + turn.ToString("0.##") : "")
                + (image != null && image.color.a < 1 ? " alpha " + image.color.a.ToString("0.##") : ""));
        }
    }

    static string Path(Transform t) { return t.parent is null ? t.name : Path(t.parent) + "/" + t.name; }
}
