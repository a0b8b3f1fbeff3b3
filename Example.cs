// Plays the Unity engine's part: builds the scene and runs its loop.
using UnityEngine;

// Builds three objects from components and steps the planet and moon through 300 frames, printing
// their positions twice.
var sun = new GameObject(new Transform(), new Rigidbody { mass = 10 });
var planet = new GameObject(new Transform { position = new Vector3(10, 0, 0) }, new Rigidbody(), new Gravitation { sun = sun });
var moon = new GameObject(new Transform { position = new Vector3(0, 0, 5) }, new Rotate { target = sun.transform, speed = 50 });

planet.SendMessage("Start");
for (var frame = 1; frame <= 300; frame++)
{
    planet.SendMessage("FixedUpdate");
    // Advances the planet by its velocity after FixedUpdate, since the stub Rigidbody never moves
    // itself.
    planet.transform.position += planet.GetComponent<Rigidbody>().velocity * Time.deltaTime;
    moon.SendMessage("Update");
    // Prints at frames 150 and 300, that is at 3 s and 6 s with a 0.02 s step.
    if (frame % 150 == 0)
    {
        System.Console.WriteLine($"{frame * Time.deltaTime}s: planet {planet.transform.position:F2}, moon {moon.transform.position:F2}");
    }
}
