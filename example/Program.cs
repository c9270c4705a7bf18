// Console host playing the Unity engine's part: a typed line is a frame.
using System;
using UnityEngine;

var body = new Rigidbody();
var plate = new pusher();
var dropper = new spawn { prefab = new GameObject(new Collider()) };
var text = new GUIText();
var counter = new score();
// All five share one GameObject, so each script's GetComponent finds the others.
new GameObject(body, plate, dropper, text, counter);
plate.Awake();
counter.Awake();
while (Console.ReadLine() is string line)
{
    // Physics: a coin left of x 4 hits the side (remover), others the tray (remover2).
    foreach (var coin in Component.instances.ToArray())
        if (coin.transform.position.x < 4) new remover().OnTriggerEnter((Collider)coin.components[0]);
        else new remover2().OnTriggerEnter((Collider)coin.components[0]);
    // A number presses Fire1 at that screen x; other text presses nothing, leaving x 0.
    Input.buttonDown = float.TryParse(line, out var x) ? "Fire1" : null;
    Input.mousePosition = new(x, 0, 0);
    plate.Update();
    dropper.Update();
    counter.Update();
    Console.WriteLine($"z {body.position.z:0.00} coins {Component.instances.Count} score {text.text}");
    Time.time += 0.5f;
}
