/*
 * Checks the countdown timing and the button inputs through Program's helpers and the stub clock.
 * The tests share static state: the clock, the object list, PlayerPrefs and the handbrake flag. So
 * each test builds fresh objects and only advances time relative to now.
 */
using UnityEngine;
using Xunit;

public class RaceTests {
	[Fact]
	public void CountdownHoldsCarsUntilGoThenHidesLabel () {
		RaceCountDown race = Program.Race();
		race.gameObject.SendMessage("Start");
		foreach (string text in new[] { "3", "2", "1", "Go" }) {
			// Probing at 0.75 s and then at 1 s into each step shows that the label changes within
			// that last quarter second, once per second.
			Time.Advance(0.75f);
			Assert.NotEqual(text, race.lblCount.text);
			Time.Advance(0.25f);
			Assert.Equal(text, race.lblCount.text);
			Assert.Equal(text == "Go" ? 0 : 4, Program.Held());
		}
		Assert.True(race.lblCount.enabled);
		Time.Advance(0.5f);
		Assert.False(race.lblCount.enabled);
	}

	[Theory]
	[InlineData("acci", "up", 1)]
	[InlineData("brk", "up", -1)]
	[InlineData("left", "set", -1)]
	[InlineData("right", "set", 1)]
	public void ButtonSetsInputWhilePressed (string name, string key, float value) {
		GameObject button = Program.Button(name);
		button.SendMessage("OnPress", true);
		Assert.Equal(value, PlayerPrefs.GetFloat(key));
		button.SendMessage("OnPress", false);
		Assert.Equal(0, PlayerPrefs.GetFloat(key));
	}

	[Fact]
	public void HandbrakeSetsAndClearsAndOtherNamesDoNothing () {
		foreach (bool pressed in new[] { true, false }) {
			Program.Button("handbrk").SendMessage("OnPress", pressed);
			Program.Button("horn").SendMessage("OnPress", !pressed);
			Assert.Equal(pressed, CarControllerV2.andHandBrake);
		}
		// The horn button is still pressed after the loop, so zeros here show that other names
		// leave the up and set keys alone.
		Assert.Equal((0, 0), (PlayerPrefs.GetFloat("up"), PlayerPrefs.GetFloat("set")));
	}
}
