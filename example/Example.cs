// The editor's part: builds level "oynu1", plays it and prints the state after each command, one a line:
// space, release (hold, let go of Space); wait S (S seconds at 50 frames a second);
// hit TAG (the player touches a new object tagged TAG); final (an object with Final joins the scene).
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

var enemy = new GameObject { tag = "Enemy" };
enemy.AddComponent<enemyscript>().a = 5;
var spray = new GameObject();
Player player = null;
Application.levels["oynu1"] = () => {
    var score = new GameObject().AddComponent<Text>();
    player = new GameObject().AddComponent<Player>();
    player.gameObject.AddComponent<Rigidbody2D>();
    player.ScriptScore = score.gameObject.AddComponent<ScoreScript>();
    player.ScriptScore.MyscoreText = score;
    new GameObject().AddComponent<Spowner>().a = new[] { enemy };
};
Application.LoadLevel("oynu1");
for (string line; (line = Console.ReadLine()) != null;) {
    var w = line.Split(' ');
    if (w[0] == "space") Input.space = true;
    if (w[0] == "release") Input.space = false;
    if (w[0] == "wait") for (int i = (int)Math.Round(double.Parse(w[1]) * 50); i > 0; i--) Engine.Step(0.02);
    if (w[0] == "hit") Engine.Call(player, "OnCollisionEnter2D", new Collision2D { gameObject = new GameObject { tag = w[1] } });
    if (w[0] == "final") new GameObject().AddComponent<Final>().b = new[] { spray };
    var enemies = Engine.objects.SelectMany(o => o.components.OfType<enemyscript>()).Select(e => e.transform.position.X.ToString("F1"));
    Console.WriteLine($"score {player.ScriptScore.MyscoreText.text}, speed {Time.timeScale}, dead {Player.deadth}, jumping {player.isjump}, enemies at {string.Join(" ", enemies)}, objects {Engine.objects.Count}");
}
