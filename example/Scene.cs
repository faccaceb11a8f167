// Does the Unity editor's part: builds the game's scene and plays it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.KeyCode;

public static class Scene
{
    /// <summary>
    /// Each input line runs one frame: "hit NAME" delivers that object's collider to the ball, and
    /// any other line names the keys held. The first pass uses an empty line, so a frame with no
    /// keys runs before any input is read. The loop ends when ReadLine gives null.
    /// </summary>
    public static void Main()
    {
        var camera = new Camera();
        // Left and right are triggers, so hits on them reach the ball as OnTriggerEnter2D with the
        // bare collider; top and bottom come as OnCollisionEnter2D in a Collision2D.
        BoxCollider2D top = new(), bottom = new(), left = new() { isTrigger = true }, right = new() { isTrigger = true };
        Text scoreboard = new() { text = "" }, instructions = new() { text = "Press Spacebar to start the round" };
        GameObject ball = new("ball", new Rigidbody2D(), new AudioSource(), new BallControl { speed = 5,
            scoreboard = scoreboard, instructions = instructions, sound1 = new("paddle"), sound2 = new("wall"), sound3 = new("goal") });
        GameObject[] objects =
        [
            new("camera", camera, new GameSetup { MainCam = camera, topwall = top, bottomwall = bottom, leftwall = left, rightwall = right }),
            new("top", top), new("bottom", bottom), new("left", left), new("right", right), ball,
            Player("player1", W, S, A, D),
            Player("player2", UpArrow, DownArrow, LeftArrow, RightArrow)
        ];
        // Every object gets Start before any Update, in array order.
        foreach (var gameObject in objects) gameObject.SendMessage("Start");
        for (var line = ""; line != null; line = Console.ReadLine())
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Clearing first means a hit line runs its frame with no keys held.
            Input.held = [];
            if (words is ["hit", var name])
            {
                var collider = objects.First(gameObject => gameObject.name == name).GetComponent<Collider2D>();
                ball.SendMessage(collider.isTrigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D", collider.isTrigger ? collider : new Collision2D(collider));
            }
            else Input.held = words.Select(Enum.Parse<KeyCode>).ToHashSet();
            foreach (var gameObject in objects)
            {
                gameObject.SendMessage("Update");
                var box = gameObject.GetComponent<BoxCollider2D>();
                Console.WriteLine($"{gameObject.name} {gameObject.transform.rotation.eulerAngles.z} {gameObject.GetComponent<Rigidbody2D>()?.velocity} {box?.size} {box?.offset}");
            }
            Console.WriteLine($"{scoreboard.text} | {instructions.text}");
        }
    }

    static GameObject Player(string name, KeyCode up, KeyCode down, KeyCode left, KeyCode right) =>
        new(name, new BoxCollider2D(), new Rigidbody2D(), new PlayerController { speed = 6, speed2 = 100, up = up, down = down, left = left, right = right }) { tag = "Player" };
}
