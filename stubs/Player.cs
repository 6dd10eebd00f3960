// Stand-in for the Unity player: starts the scripts, then sends them a slider value, key or click a line of standard input.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Player
{
    static void Main()
    {
        var calc = new CalcScript { outputText = new Text(), slider1 = new Slider(), slider2 = new Slider() };
        var settings = new SettingsScript { startupremixaudio = new AudioSource() };
        MonoBehaviour[] scripts = { new LoadingScript(), new DesktopButtons(), calc, new ScreenSaverScript(), settings };
        bool quit = false;
        Application.quitting += () => quit = true;
        string line = "Start";
        do
        {
            var words = line.Split(' ');
            if (typeof(CalcScript).GetField(words[0])?.GetValue(calc) is Slider slider) slider.value = float.Parse(words[1]);
            else
            {
                if (Enum.TryParse(line, out KeyCode key)) { Input.held = key; line = "Update"; }
                // Each input line goes to every script in turn, unlike Unity, which calls Start
                // once and Update every frame.
                foreach (var script in scripts) script.SendMessage(line);
                Input.held = null;
            }
            Console.WriteLine($"scene: {SceneManager.GetActiveScene().name}, output: {calc.outputText.text}, remix playing: {settings.startupremixaudio.isPlaying}");
        } while (!quit && (line = Console.ReadLine()) != null);
    }
}
