// Unity's part: scenes and input.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        Load(args[0]);
        // Reads commands until input ends; each line is a command word followed by its numbers.
        for (string[] words; (words = Console.ReadLine()?.Split(' ')) != null;)
        {
            float[] n = Array.ConvertAll(words[1..], float.Parse);
            if (words[0] == "key")
                Input.axes = new Vector2(n[0], n[1]);
            if (words[0] == "click")
                (Input.mousePosition, Input.mouseDown) = (new Vector2(n[0], n[1]), true);
            if (words[0] == "wait")
            {
                PlayerLoop.Run(n[0]);
                // Prints one line per object, e.g. "Ball (0.00, 0.00)"; TrimEnd drops the trailing
                // space left when the object has no Text.
                PlayerLoop.objects.ForEach(o => Console.WriteLine($"{o.name} {o.transform.position} {o.GetComponent<Text>()?.text}".TrimEnd()));
            }
        }
    }

    public static void Load(string lesson)
    {
        var spawner = new GameObject("Spawner", typeof(PoinSpawner));
        spawner.GetComponent<PoinSpawner>().poin = new GameObject("Poin", typeof(Collider2D), typeof(PoinManager));
        // Any lesson name other than PB1, PB2 or PB3 gets BallController_Pb5.
        Type ball = lesson == "PB1" ? typeof(BallMovement) : lesson == "PB2" ? typeof(BallController) : lesson == "PB3" ? typeof(BallMovement_PB3) : typeof(BallController_Pb5);
        PlayerLoop.objects = new() { new GameObject("Ball", typeof(Rigidbody2D), typeof(Collider2D), ball) };
        // Other lessons run only the ball, since the spawner built above is never added to the
        // loop.
        if (lesson == "PB5")
            PlayerLoop.objects.AddRange(new[] { new GameObject("Main Camera", typeof(Camera)), spawner, new GameObject("Score", typeof(Text), typeof(ScoreManager)) });
    }
}
