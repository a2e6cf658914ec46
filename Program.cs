// Plays the Unity engine's part: builds SampleScene and runs its frames.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Creates the behaviour named by the first argument, then plays each later argument as one
// 0.1-second frame of key presses, resets and collisions, and prints position, pushes and score
// after each Update.
var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
MonoBehaviour ball = null;
Text score = null;
void Call(string method, params object[] values) => ball.GetType().GetMethod(method, flags)?.Invoke(ball, values);

SceneManager.scenes["SampleScene"] = () =>
{
    ball = (MonoBehaviour)Activator.CreateInstance(Type.GetType(args[0]));
    ball.components.Add(new Rigidbody());
    score = new() { text = "Score : 0" };
    foreach (var (field, value) in new (string, object)[] { ("forceMag", 500f), ("contr", true), ("rotContr", true), ("scoreCheck", score) })
    {
        ball.GetType().GetField(field, flags)?.SetValue(ball, value);
    }
};
// This runs the lambda above at once, so ball and score are set before the frame loop reads them.
SceneManager.LoadScene("SampleScene");
Time.time = 0;
foreach (var frame in args[1..])
{
    Time.time += 0.1f;
    // Keys last one frame only: a key not listed again in the next argument counts as released.
    Input.keys.Clear();
    foreach (var word in frame.Split(' ', StringSplitOptions.RemoveEmptyEntries))
    {
        // Key names are tried first, and Enum.TryParse also accepts a number, so a numeric word
        // never becomes a collision tag.
        if (Enum.TryParse(word, out KeyCode key))
        {
            Input.keys.Add(key);
        }
        else if (word == "Reset")
        {
            Call("Reset");
        }
        else
        {
            Call("OnCollisionEnter", new Collision { gameObject = new() { tag = word } });
        }
    }
    Call("Update");
    Console.WriteLine($"x {ball.transform.position.x:0.00}, pushed {ball.GetComponent<Rigidbody>().forces.Count}, {score.text}");
}
