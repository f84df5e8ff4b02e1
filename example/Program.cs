// Does the engine's part: builds the scene, then runs a 0.1 s frame for each line typed.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Wires a player, two cameras and a panel into three scripts and calls Start once. Then, for each
// input line, it calls the ButtonHandling method named by the line's first word, holds all the
// line's words as keys, runs Update and prints the state.
var player = new PlayerBehaviour();
var third = new Camera();
var first = new Camera();
var panel = new GameObject();
var buttons = new ButtonHandling { panel = panel, thirdPersonCam = third, firstPersonCam = first };
MonoBehaviour[] scripts = { player, new ChangeView { thirdPersonCam = third, firstPersonCam = first }, buttons };
var quit = false;
Application.quitting += () => quit = true;
Time.unscaledDeltaTime = 0.1f;
Call("Start");
string line;
// Quitting lets the current frame print, then stops before the next line is read.
while (!quit && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    // A first word that names no public method only presses keys, and the other words become the
    // method's arguments.
    typeof(ButtonHandling).GetMethod(words[0])?.Invoke(buttons, words[1..]);
    Input.keysHeld = new(words);
    Call("Update");
    var t = player.transform;
    Console.WriteLine($"position {t.position} turn {t.eulerAngles.y} timeScale {Time.timeScale} panel {(panel.activeSelf ? "shown" : "hidden")} camera {(third.enabled ? "third" : "first")} scene {SceneManager.loadedScene}");
}

void Call(string message)
{
    foreach (var script in scripts)
    {
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
    }
}
