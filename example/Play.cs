// The example that does the Unity engine's part: creates the scene's objects, runs Start and Update
// and feeds them the typed keys, so the game plays in a terminal.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the game: each line read is one frame, and the letters on it are the keys that go down.
/// </summary>
public static class Play
{
    public static void Main()
    {
        Textcontroler game = new Textcontroler { text = new Text(), text2 = new Text() };
        Run(game, "Start");
        Run(game, "Update");
        Show(game);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            foreach (char letter in line)
            {
                if (char.IsLetter(letter) && Enum.TryParse(letter.ToString(), true, out KeyCode key))
                {
                    Input.keysDown.Add(key);
                }
            }
            Run(game, "Update");
            Input.keysDown.Clear();
            // The frame after a change draws the new scene.
            Run(game, "Update");
            Show(game);
        }
    }

    /// <summary>
    /// Calls one of the script's private messages by name, as Unity does.
    /// </summary>
    static void Run(Textcontroler game, string message)
    {
        typeof(Textcontroler).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(game, null);
    }

    static void Show(Textcontroler game)
    {
        Console.WriteLine(game.text.text);
        Console.WriteLine(game.text2.text);
    }
}
