// Plays Unity's part for src/. A line of input is a frame: the KeyCode names held (space-separated), printing the clip
// and speed; or hit (touch a new memory) or leave (leave it), printing the story.
using System;
using UnityEngine;

public static class Program {
	public static void Main() {
		var player = new GameObject();
		var animation = player.AddComponent<PlayerAnimation>();
		// The same Transform is given to the script and read back, so the printed clip is the one
		// the script played.
		var clips = (animation.tr = player.AddComponent<Transform>()).animation;
		animation.jump = KeyCode.Space;
		animation.shift = KeyCode.LeftShift;
		player.AddComponent<collisionscroll>();
		var story = new GUIText();
		var touch = new Collision {gameObject = player};
		GameObject memory = null;
		// Start reaches every component on the player once, before any frame, as Unity would call
		// it.
		player.SendMessage("Start");
		while (Console.ReadLine() is string line) {
			if (line == "hit") {
				memory = new GameObject();
				memory.AddComponent<ResetFromCrash>().text = story;
				memory.SendMessage("OnCollisionEnter", touch);
			} else if (line == "leave") {
				// Before the first hit memory is null, so leave does nothing.
				memory?.SendMessage("OnCollisionExit", touch);
			} else {
				// An empty line holds no keys; an unknown name makes Enum.Parse throw and ends the
				// run.
				Input.held = new(Array.ConvertAll(line.Split(' ', StringSplitOptions.RemoveEmptyEntries), Enum.Parse<KeyCode>));
				player.SendMessage("Update");
				Console.WriteLine(clips.playing + " x" + clips[clips.playing].speed);
				continue;
			}
			Console.WriteLine(story.text);
		}
	}
}
