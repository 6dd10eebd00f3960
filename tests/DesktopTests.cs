/*
 * Drives the scripts through the stubbed engine by sending handler names with SendMessage, then
 * checks the scene name, calculator text, quit event and audio flag they leave behind. The
 * constructor resets the static scene name and held key, because xUnit builds a new instance for
 * each test and these statics would otherwise carry over from one test to the next. Handlers are
 * looked up by name and a missing one is skipped without error, so a renamed method in a script
 * shows up only as a failed assertion.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class DesktopTests
{
    public DesktopTests()
    {
        SceneManager.LoadScene("");
        Input.held = null;
    }

    static string Scene() { return SceneManager.GetActiveScene().name; }

    [Fact]
    public void LoadingWaitsFiveSecondsThenShowsTheDesktop()
    {
        var clock = Stopwatch.StartNew();
        new LoadingScript().SendMessage("Start");
        // The stub's StartCoroutine blocks through every wait, so the time measured around
        // SendMessage covers the whole loading delay before the scene change.
        Assert.True(clock.Elapsed.TotalSeconds > 4.9);
        Assert.Equal("startupdesktop", Scene());
    }

    [Theory]
    [InlineData(typeof(DesktopButtons), "Notepad_Click", "notepad")]
    [InlineData(typeof(DesktopButtons), "Gateway_Click", "settings")]
    [InlineData(typeof(DesktopButtons), "X_Click", "desktop")]
    [InlineData(typeof(DesktopButtons), "XColors_Click", "games")]
    [InlineData(typeof(DesktopButtons), "Calc_Click", "calc")]
    [InlineData(typeof(DesktopButtons), "Games_Click", "files")]
    [InlineData(typeof(ScreenSaverScript), "Blank", "blankscreen")]
    [InlineData(typeof(ScreenSaverScript), "SpinningCookie", "spinningcookiescreen")]
    public void ButtonsOpenTheirScenes(Type script, string handler, string scene)
    {
        ((MonoBehaviour)Activator.CreateInstance(script)).SendMessage(handler);
        Assert.Equal(scene, Scene());
    }

    [Theory]
    [InlineData("GenerateOutput", 6, 4, "10")]
    [InlineData("GenerateMOutput", 6, 4, "2")]
    [InlineData("GenerateXOutput", 6, 4, "24")]
    [InlineData("GenerateDOutput", 6, 4, "1.5")]
    [InlineData("GenerateDOutput", 6, 0, "Infinity")]
    [InlineData("GenerateDOutput", 0, 4, "0")]
    [InlineData("GenerateMOutput", 0, 4, "-4")]
    [InlineData("GenerateXOutput", 0, 4, "0")]
    [InlineData("GenerateXOutput", 6, 0, "0")]
    public void CalculatorShowsTheResultAlsoWithASliderAtZero(string handler, float first, float second, string output)
    {
        var calc = new CalcScript { outputText = new Text(), slider1 = new Slider { value = first }, slider2 = new Slider { value = second } };
        calc.SendMessage(handler);
        Assert.Equal(output, calc.outputText.text);
    }

    [Fact]
    public void SpaceLeavesTheScreenSaver()
    {
        var saver = new ScreenSaverScript();
        saver.SendMessage("Update");
        // Without a held key, Update must leave the scene unchanged.
        Assert.Equal("", Scene());
        // Input.GetKey in the stub reports true only for the key stored here.
        Input.held = KeyCode.Space;
        saver.SendMessage("Update");
        Assert.Equal("files", Scene());
    }

    [Fact]
    public void ShutdownQuits()
    {
        bool quit = false;
        // The stub's Application.Quit does nothing but raise this event, so the flag shows whether
        // Shutdown called it.
        Application.quitting += () => quit = true;
        new SettingsScript().SendMessage("Shutdown");
        Assert.True(quit);
    }

    [Fact]
    public void EasterEggPlaysTheRemix()
    {
        // The stub's AudioSource only records a Play call in isPlaying, so that flag is what this
        // test checks.
        var settings = new SettingsScript { startupremixaudio = new AudioSource() };
        settings.SendMessage("EE");
        Assert.True(settings.startupremixaudio.isPlaying);
    }
}
