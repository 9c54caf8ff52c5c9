/*
 * xUnit tests that feed lines to Program.Main through redirected console input and compare the
 * whole captured output, while the last test drives a ResetFromCrash directly with a touch from an
 * object that is not the player.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	/// <summary>
	/// Main loops until ReadLine returns null, which the StringReader gives once the input string
	/// is used up. The redirected console stays process-wide after this returns.
	/// </summary>
	static string Run(string input) {
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void KeysChooseTheClip() {
		Assert.Equal("JogAnim x2\nJogAnim x2\nJogAnim x2\nJogAnim x2\nRunAnim x2\nJumpAnim x1\nRunAnim x2\nIdleAnim x1\n",
			Run("W\nA\nS\nD Space\nW LeftShift\nSpace\nLeftShift\n\n"));
	}

	[Fact]
	public void MemoriesTellTheStory() {
		Assert.Equal("We used to live in a house near the woods\n\nI had a brother\n", Run("hit\nleave\nhit\n"));
	}

	[Fact]
	public void OtherTouchKeepsTheText() {
		var memory = new GameObject();
		// The assignment expression yields the GUIText, so story and the component's text field
		// are the same object.
		var story = memory.AddComponent<ResetFromCrash>().text = new GUIText {text = "before"};
		memory.SendMessage("OnCollisionEnter", new Collision {gameObject = new GameObject()});
		Assert.Equal("before", story.text);
		Assert.True(memory.destroyed);
	}
}
