/*
 * Sets the screen size from the first two arguments, runs the non-public Start of a Multires on a
 * new sprite, and prints orientation, scale, position and the mapped centre, then whether the back
 * key reads as pressed.
 */
#:project src/Assembly-CSharp.csproj
// Does the engine's part, then runs each job.
using System.Reflection;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
var sprite = new GameObject();
sprite.AddComponent<SpriteRenderer>();
var multires = sprite.AddComponent<Multires>();
sprite.transform.localPosition = new Vector3(2, 1, 0);
typeof(Multires).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(multires, null);
Console.WriteLine($"orientation {Screen.orientation}, scale {sprite.transform.localScale}, position {sprite.transform.localPosition}");
Console.WriteLine($"centre ({Utils.getX(400)}, {Utils.getY(240)})");
// Each remaining argument must name a KeyCode member, or Enum.Parse throws.
foreach (var key in args[2..]) Input.keysDownThisFrame.Add(Enum.Parse<KeyCode>(key));
Console.WriteLine($"back key {new Utils().isBackKeyPressed()}");
