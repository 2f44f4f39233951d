// Plays the Unity player's part: builds the scene "new" and presses its buttons, one line of
// standard input each, then prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Static state shared by Press, Screen and the tests; each call of Start replaces all three
    /// with a freshly built scene.
    /// </summary>
    public static ShowPanels panels;
    public static Reset reset;
    /// <summary>
    /// Maps each layout panel to its players in seat order; the menu panel is not a key, so it
    /// never counts as a layout.
    /// </summary>
    public static Dictionary<GameObject, IncreaseDecrease[]> seats;

    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine(Press(line));
        }
    }

    public static void Start()
    {
        // The builder must be registered before LoadScene, which throws for a name it does not
        // hold and otherwise runs the builder at once.
        SceneManager.scenes["new"] = BuildNew;
        SceneManager.LoadScene("new");
    }

    static void BuildNew()
    {
        var scene = new GameObject();
        panels = scene.AddComponent<ShowPanels>();
        reset = scene.AddComponent<Reset>();
        seats = new Dictionary<GameObject, IncreaseDecrease[]>();
        panels.panelMenu = new GameObject();
        // Every panel starts hidden, so the first screen reads "menu closed, no layout".
        panels.panelMenu.SetActive(false);
        panels.panel2 = Layout(2);
        panels.panel3 = Layout(3);
        panels.panel4 = Layout(4);
        panels.panel5 = Layout(5);
        panels.panel6 = Layout(6);
        panels.panel8 = Layout(8);
    }

    static GameObject Layout(int players)
    {
        var panel = new GameObject();
        panel.SetActive(false);
        seats[panel] = Enumerable.Range(0, players).Select(seat => Player()).ToArray();
        return panel;
    }

    static IncreaseDecrease Player()
    {
        var player = new GameObject().AddComponent<IncreaseDecrease>();
        // Counters start as the "40/0/0" that Screen prints for each seat.
        player.lifeCounter = new Text { text = "40" };
        player.commanderDmgCounter = new Text { text = "0" };
        player.poisonCounter = new Text { text = "0" };
        return player;
    }

    /// <summary>
    /// One line: a handler of ShowPanels or Reset, or a player's handler and a seat of the layout shown.
    /// </summary>
    public static string Press(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // One word is looked up on ShowPanels, then Reset; two words on IncreaseDecrease, so
        // "BtnIncreaseLife" alone finds no button.
        var types = words.Length == 1 ? new[] { typeof(ShowPanels), typeof(Reset) } : new[] { typeof(IncreaseDecrease) };
        // Zero or more than two words give no method, and only public instance methods declared on
        // the type itself match.
        var method = words.Length > 2 || words.Length == 0 ? null : types
            .Select(type => type.GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            .FirstOrDefault(found => found != null);
        if (method == null)
        {
            return "no button: " + line;
        }
        object target = method.DeclaringType == typeof(Reset) ? reset : panels;
        if (words.Length == 2)
        {
            var shown = Shown();
            // With no layout shown the list is empty, so every seat number is rejected.
            var players = shown == null ? new IncreaseDecrease[0] : seats[shown];
            int seat;
            if (!int.TryParse(words[1], out seat) || seat < 1 || seat > players.Length)
            {
                return "no seat " + words[1] + " in the layout shown";
            }
            // Seats count from 1: "BtnDecreaseLife 2" on layout 2 acts on players[1].
            target = players[seat - 1];
        }
        method.Invoke(target, null);
        return Screen();
    }

    public static string Screen()
    {
        var shown = Shown();
        var menu = "menu " + (panels.panelMenu.activeSelf ? "open" : "closed");
        if (shown == null)
        {
            return menu + ", no layout";
        }
        // After "ShowPanel2" and "BtnIncreaseLife 1" this gives "menu closed, layout 2: seat 1
        // 41/0/0, seat 2 40/0/0", each seat as life/commander/poison.
        return menu + ", layout " + seats[shown].Length + ": " + string.Join(", ", seats[shown].Select((player, i) =>
            "seat " + (i + 1) + " " + player.lifeCounter.text + "/" + player.commanderDmgCounter.text + "/" + player.poisonCounter.text));
    }

    static GameObject Shown()
    {
        // If several panels are active, only the first the dictionary yields is reported.
        return seats.Keys.FirstOrDefault(panel => panel.activeSelf);
    }
}
