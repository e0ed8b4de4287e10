// The start: plays the engine's part, a frame a line.
using System;
using UnityEngine;

new GameObject("MapGenerator").AddComponent<NodeGenerator>();
var head = new GameObject("Head").transform;
var bee = new GameObject("Bee");
var audio = bee.AddComponent<AudioSource>();
bee.AddComponent<BeeController>();
// Runs any Start method on the bee's components once, before the per-frame loop.
bee.SendMessage("Start");
while (Console.ReadLine() is string line)
{
    // Each input line holds four whitespace-separated floats: the head direction x, y and z, then
    // that frame's deltaTime, e.g. "0 0 1 0.02".
    var v = Array.ConvertAll(line.Split(), float.Parse);
    head.forward = new(v[0], v[1], v[2]);
    Time.deltaTime = v[3];
    bee.SendMessage("Update");
    var p = bee.transform.position;
    Console.WriteLine($"{p.x} {p.y} {p.z} {audio.panStereo}");
}
