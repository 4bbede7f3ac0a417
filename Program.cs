/*
 * Builds a scene of ground, rider, finish line and camera objects, sends Start to all of them,
 * then plays one frame per argument word: it sets the held key, sends collision or trigger
 * messages for ground, air, crash and finish, moves the rider by the effector speed, runs Update
 * then LateUpdate and prints the speed and camera position.
 */
using UnityEngine;

// Unity's part: builds the level, then plays one frame per argument.
var ground = new GameObject("ground") { tag = "Ground" };
var effector = ground.AddComponent<SurfaceEffector2D>();
var touch = new Collision2D { gameObject = ground };
var rider = new GameObject("rider");
rider.AddComponent<Rigidbody2D>();
rider.AddComponent<AudioSource>();
rider.AddComponent<mover>();
rider.AddComponent<Ride_trail>().SetField("rideeffect", new GameObject("trail").AddComponent<ParticleSystem>());
rider.AddComponent<Crash_decetor>().SetField("effect", new GameObject("crash").AddComponent<ParticleSystem>());
var finish = new GameObject("finish line");
finish.AddComponent<AudioSource>();
finish.AddComponent<Finish_line>().SetField("particleEffect", new GameObject("fireworks").AddComponent<ParticleSystem>());
var camera = new GameObject("camera").AddComponent<CameraFollow>();
camera.target = rider.transform;
camera.offset = new Vector3(0, 0, -10);
Send("Start");

foreach (var word in args)
{
    // A word that names no key, such as "ground", gives the enum default KeyCode.None, so no real
    // key is held that frame; the match ignores case.
    Input.held = Enum.GetValues<KeyCode>().FirstOrDefault(key => key.ToString().ToLower() == word.ToLower());
    if (word == "ground") rider.SendMessage("OnCollisionEnter2D", touch);
    if (word == "air") rider.SendMessage("OnCollisionExit2D", touch);
    if (word == "crash") rider.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = ground });
    if (word == "finish")
    {
        finish.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = rider });
        rider.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = finish });
    }
    // The move comes before Update, so it uses the speed left by the previous frame.
    rider.transform.position.X += effector.speed;
    Send("Update");
    Send("LateUpdate");
    Console.WriteLine($"{word}: speed {effector.speed}, camera {camera.transform.position}");
}

// Objects receive the message in creation order, because GameObject.scene lists them as they are
// constructed.
void Send(string methodName)
{
    foreach (var gameObject in GameObject.scene) gameObject.SendMessage(methodName);
}
