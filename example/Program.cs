// The host's part for the water-landing simulation: builds the scene out of the scripts as the engine
// would, runs it frame by frame in game time and presses its buttons as a passenger would.
// Usage: dotnet run --project example -- [seatbelt] [brace] [lifevest]
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

var procedures = new[] { "seatbelt", "brace", "lifevest" };
if (!args.All(procedures.Contains))
{
    Console.WriteLine("usage: dotnet run --project example -- [seatbelt] [brace] [lifevest]");
    return 2;
}

T Add<T>(string name, bool shown) where T : Component
{
    var slot = new GameObject(name);
    slot.SetActive(shown);
    var component = slot.AddComponent<T>();
    Inspector.Fill(component);
    return component;
}

// Scene 2: its narration stores the starting results ("open", "unchecked") before the landing.
SceneManager.LoadScene(2);
Add<audioChanger>("narration", true);
var playerStand = Add<duringPlayerStand>("playerStand", true);
var controller = Add<duringController>("controller", true);
var transition = Add<playWaterLandingVO>("btn_transitionToDuring", true);
var seatbelt = Add<OpenSeatBelt>("btn_seatBelt", false);
var brace = Add<bracePosition>("btn_brace", false);
var unbrace = Add<bracePosition>("btn_unbrace", false);
var openSeatbelt = Add<duringOpenSeatbelt>("btn_openSeatbelt", false);
var lifeVest = Add<duringLifeVest>("btn_lifeVest", false);
var openLifeVest = Add<duringOpenLifeVest>("openLifeVest", false);
var stand = Add<duringStand>("btn_stand", false);
var exit = Add<duringExit>("btn_exit", false);
var after = Add<SimulationToAfter>("btn_after", false);

transition.duringControllerScript = controller;
controller.duringPlayerStandScript = playerStand;
controller.btn_seatBelt = seatbelt.gameObject;
controller.btn_braceButton = brace.gameObject;
controller.btn_unbraceButton = unbrace.gameObject;
controller.btn_openSeatbelt = openSeatbelt.gameObject;
controller.btn_lifeVest = lifeVest.gameObject;
controller.btn_stand = playerStand.btn_stand = openSeatbelt.btn_stand = stand.gameObject;
controller.btn_exit = playerStand.btn_exit = stand.btn_exit = exit.gameObject;
openSeatbelt.duringPlayerStandScript = lifeVest.duringPlayerStandScript = stand.duringPlayerStandScript = playerStand;
lifeVest.duringOpenLifeVestScript = openLifeVest;
lifeVest.openLifeVest = openLifeVest.gameObject;
stand.btn_lifeVest = lifeVest.gameObject;
exit.btn_after = after.gameObject;

// A button is pressed the frame after it appears, once; those of a procedure only when asked for.
// The after button, which leaves the scene, waits until the procedures asked for are done.
var buttons = new (Component button, Action press, string procedure)[]
{
    (transition, transition.playDuringVO, null),
    (seatbelt, seatbelt.closeSeatbelt, "seatbelt"),
    (brace, brace.PlayBracePosition, "brace"),
    (unbrace, unbrace.PlayUnbracePosition, null),
    (openSeatbelt, openSeatbelt.openSeatbelt, null),
    (lifeVest, lifeVest.playCloseLifeVest, "lifevest"),
    (stand, stand.playerStand, null),
    (exit, exit.exitInteract, null),
    (after, after.simulationToAfter, null),
};
var seen = new HashSet<Component>();
var pressed = new HashSet<Component>();
while (SceneManager.GetActiveScene().buildIndex == 2)
{
    var time = Time.time;
    Engine.RunFrame(1f / 32);
    foreach (var (button, press, procedure) in buttons)
    {
        if (!button.gameObject.activeSelf || pressed.Contains(button)) continue;
        if (seen.Add(button))
        {
            Console.WriteLine($"{time,6:0.00}s {button.gameObject.name}");
        }
        else if ((procedure == null || args.Contains(procedure))
            && (button != after || buttons.All(b => !args.Contains(b.procedure) || pressed.Contains(b.button))))
        {
            pressed.Add(button);
            press();
        }
    }
}

var scene = SceneManager.GetActiveScene().buildIndex;
Console.WriteLine($"scene {scene}");
if (scene == 7)
{
    var results = Add<AfterSceneManager>("results", true);
    Engine.RunFrame(1f / 32);
    string Shown(params string[] fields) =>
        string.Join(" ", fields.Where(f => Inspector.Get<GameObject>(results, f).activeSelf));
    Console.WriteLine("marks: " + Shown("circleSeatbelt", "xSeatbelt", "circleBrace", "xBrace", "circleLifeVest", "xLifeVest"));
    Console.WriteLine("panel: " + Shown("allProcedures", "noSB", "noBrace", "noLV", "noSBBrace", "noSBLV", "noBraceLV"));
}
return 0;
