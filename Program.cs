/*
 * Builds a player with a child camera and its look, movement and input components, then sends
 * Start. Each input line is one frame: the code sets the input actions, sends FixedUpdate, Update
 * and LateUpdate, then prints position, yaw, camera pitch and field of view.
 */
using UnityEngine;

// Does the engine's part: builds the player as its scene does, then plays a frame a line.
var cam = new GameObject().AddComponent<Camera>();
var player = new GameObject();
cam.transform.parent = player.transform;
player.AddComponent<PlayerLook>().Sensetivity = 100;
player.AddComponent<PlayerMovement>();
player.AddComponent<InputManager>();
GameObject.SendAll("Start");
var main = InputManager.instance.control.Main;
while (Console.ReadLine() is string line)
{
    // Each line needs seven floats: move x and y, height, rotate x and y, zoom and sprint.
    var n = line.Split().Select(float.Parse).ToArray();
    main.Move.Set(new Vector2(n[0], n[1]));
    main.HeightPos.Set(n[2]);
    main.Rotate.Set(new Vector2(n[3], n[4]));
    main.Zoom.Set(n[5]);
    main.Sprint.Set(n[6]);
    foreach (var message in new[] { "FixedUpdate", "Update", "LateUpdate" })
        GameObject.SendAll(message);
    var p = player.transform.position;
    Console.WriteLine($"at {p.x:0.##} {p.y:0.##} {p.z:0.##} yaw {player.transform.eulerAngles.y:0.##} pitch {cam.transform.localRotation.eulerAngles.x:0.##} fov {cam.fieldOfView:0.##}");
}
