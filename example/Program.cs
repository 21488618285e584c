/*
 * Builds a race scene of four cars and a countdown on stub objects. It steps the stub clock,
 * printing the label and how many cars are held. It then presses and releases a button per
 * argument, printing the stored inputs and the handbrake flag.
 */
using System;
using UnityEngine;

public class Program {
	static string[] cars = { "car1", "car2", "car3", "Player" };

	public static RaceCountDown Race () {
		foreach (string car in cars) new GameObject(car, new Rigidbody());
		RaceCountDown race = new RaceCountDown { lblCount = new UILabel() };
		race.raceClips = Array.ConvertAll(new[] { "3", "2", "1", "Go" }, name => new AudioClip { name = name });
		// The constructor links each component to this object, so race.gameObject is usable only
		// after this line.
		new GameObject("Race", new AudioSource(), race, race.lblCount);
		return race;
	}

	/// <summary>
	/// FindLast picks the newest car of each name, so cars left from earlier Race calls are not
	/// counted.
	/// </summary>
	public static int Held () => Array.FindAll(cars, car => GameObject.Find(car).GetComponent<Rigidbody>().isKinematic).Length;
	public static GameObject Button (string name) => new GameObject(name, new ButtonOnPress());

	static void Main (string[] args) {
		RaceCountDown race = Race();
		race.gameObject.SendMessage("Start");
		foreach (float seconds in new[] { 1, 1, 1, 1, 0.5f }) {
			Time.Advance(seconds);
			Console.WriteLine($"{Time.time}s: {race.lblCount.text} shown {race.lblCount.enabled}, cars held {Held()}");
		}
		foreach (string name in args) {
			GameObject button = Button(name);
			foreach (bool pressed in new[] { true, false }) {
				button.SendMessage("OnPress", pressed);
				Console.WriteLine($"{name} {pressed}: up {PlayerPrefs.GetFloat("up")}, set {PlayerPrefs.GetFloat("set")}, handbrake {CarControllerV2.andHandBrake}");
			}
		}
	}
}
