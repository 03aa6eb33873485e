// The engine's part: builds the race scene, calls Awake and Start as Unity does, presses the camera button.
using System.Linq;
using System.Reflection;
using RGSK;
using UnityEngine;

// Every public field of TracksData gets its own new GameObject below, so each field must accept
// one; the field X of track 1 is named "1.X".
var fields = typeof(GameController.TracksData).GetFields();
var player = new PlayerControl();
var game = new GameController { trackData = new GameController.TracksData[2] };
for (var i = 0; i < game.trackData.Length; i++)
{
    game.trackData[i] = new GameController.TracksData();
    foreach (var field in fields)
        field.SetValue(game.trackData[i], new GameObject(i + "." + field.Name));
}
// args[0] must hold an integer, or Parse throws.
var menu = new MenuManager { trackIndex = int.Parse(args[0]) };
var hidden = BindingFlags.Instance | BindingFlags.NonPublic;
typeof(MenuManager).GetMethod("Awake", hidden).CreateDelegate<System.Action>(menu)();
typeof(GameController).GetMethod("Start", hidden).CreateDelegate<System.Action>(game)();
game.CamSwitch();
var objects = game.trackData.SelectMany(track => fields.Select(field => (GameObject)field.GetValue(track)));
// Stub GameObjects start inactive, so only the ones something activated are printed, in track
// order and then field order.
System.Console.WriteLine(string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name)));
var race = RaceManager.instance;
System.Console.WriteLine($"{race.pathContainer.name} {race.spawnpointContainer.name} {race.checkpointContainer.name} {CinematicCamera.ins.CameraPositionsParent.name} {player.playerCam.view}");
