// Does Unity's part: builds the scenes in code and plays them from typed commands.
using System;
using UnityEngine;
using UnityEngine.UI;

// Set when Application.Quit raises quitting; the loop then stops reading, and the last line
// printed is quit.
bool quit = false;
Application.quitting += () => quit = true;
PlayerLoop.Build = Build;
// Nothing is built yet: the first Frame sees Loading, clears the component list, calls Build with
// Menu and sends Start.
PlayerLoop.Loading = "Menu";
PlayerLoop.Frame();
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    if (words[0] == "click")
    {
        // Calls the named method by reflection on every MonoBehaviour, disabled ones included;
        // behaviours without that method are skipped, and no frame runs.
        PlayerLoop.All<MonoBehaviour>().ForEach(b => b.Send(words[1]));
    }
    else
    {
        // The key stays held for that many frames, so "- 20" runs twenty frames; a line with no
        // count throws.
        Input.Held = words[0];
        for (int i = 0; i < int.Parse(words[1]); i++)
        {
            PlayerLoop.Frame();
        }
    }
    string state = PlayerLoop.Scene;
    foreach (Component c in PlayerLoop.All<Component>())
    {
        Vector3 p = c.transform.position;
        if (c is Rigidbody || c is Chase)
        {
            state += $" | {c.gameObject.name} {p.x:0.00} {p.y:0.00} {p.z:0.00}";
        }
        // Disabled UI entries print nothing; a Text also prints its text, and TrimEnd drops the
        // trailing space left by the others.
        if (c.enabled && (c is Text || c is Image || c is Animation))
        {
            state += $" | {c.gameObject.name} {(c as Text)?.text}".TrimEnd();
        }
    }
    Console.WriteLine(quit ? "quit" : state);
}

// Creates a separate object for each component requested, with the tag always equal to the object
// name.
static T Add<T>(string name, float x = 0, float y = 0, float z = 0) where T : Component, new()
{
    GameObject o = new GameObject(name);
    o.tag = name;
    o.transform.position = new Vector3(x, y, z);
    return o.AddComponent<T>();
}

// Components made here print nothing in the state line until some script sets enabled.
static T Hidden<T>(string name) where T : Component, new()
{
    T shown = Add<T>(name);
    shown.enabled = false;
    return shown;
}

static void Build(string scene)
{
    if (scene == "Menu")
    {
        Add<buttonpress>("Buttons").gameObject.AddComponent<Exit>();
        Add<Collider>("Floor", 95).size = new Vector3(210, 1, 10);
        Cinematic cube = Add<Cinematic>("Cube", 0, 1);
        cube.rb = cube.gameObject.AddComponent<Rigidbody>();
        return;
    }
    // Level01 is 100 long; any other name, such as Level02, gets 150.
    float length = scene == "Level01" ? 100 : 150;
    Add<Collider>("Track", length / 2).size = new Vector3(length + 20, 1, 10);
    // For length 100, obstacles go at x 4, 34, 64 and 94, with z alternating 4, -4, 4, -4.
    for (float x = 4, z = 4; x < length; x += 30, z = -z)
    {
        Add<Collider>("Obstacle", x, 1, z).size = new Vector3(1, 1, 4);
    }
    // The ending wall stands at the far end of the track; WinCinematic starts 3 units past it.
    Add<Collider>("Ending", length, 1.5f).size = new Vector3(1, 2, 10);
    Movement movement = Add<Movement>("Player", 0, 1);
    GameObject player = movement.gameObject;
    movement.rb = player.AddComponent<Rigidbody>();
    Fall fall = player.AddComponent<Fall>();
    fall.movement = movement;
    PlayerCollision collision = player.AddComponent<PlayerCollision>();
    collision.movement = movement;
    collision.hasdied = fall;
    player.AddComponent<Ending>();
    Add<Chase>("Camera").playerpos = player.transform;
    Score score = Add<Score>("Score");
    score.text = score.gameObject.AddComponent<Text>();
    score.playerpos = player.transform;
    GameEnding death = Add<GameEnding>("GameEnding");
    Level_Complete complete = Add<Level_Complete>("Level_Complete");
    // Both end screens share the Text of the Score component.
    death.Score = complete.Score = score.text;
    death.YouDied = Hidden<Text>("YouDied");
    death.BestScore = Hidden<Text>("BestScore");
    death.score = Hidden<Text>("FinalScore");
    death.Panel = complete.Panel = Hidden<Image>("Panel");
    death.DeathAnimation = Hidden<Animation>("DeathAnimation");
    complete.Complete = Hidden<Text>("Complete");
    complete.PanelWhite = Hidden<Animation>("PanelWhite");
    WinCinematic win = Add<WinCinematic>("WinCinematic", length + 3, 1);
    win.rb = win.gameObject.AddComponent<Rigidbody>();
}
