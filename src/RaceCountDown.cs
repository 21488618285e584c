/*
 * Runs the race start countdown: four cars are frozen as kinematic at Start, then a repeating
 * one-second call shows 3, 2, 1 and Go with a clip each, unfreezes the cars on Go and hides the
 * label half a second later.
 */
using UnityEngine;

public class RaceCountDown : MonoBehaviour {


	public AudioSource startraceSource;                     
	public AudioClip[] raceClips;

	public UILabel lblCount;
	/// <summary>
	/// Goes from 4 down to 1; each tick shows counter minus one (Go at 1) and plays raceClips[4 -
	/// counter], so raceClips needs at least four clips.
	/// </summary>
	int counter = 4;
	void Start () {

		GameObject.Find ("car1").GetComponent<Rigidbody> ().isKinematic = true;
		GameObject.Find ("car2").GetComponent<Rigidbody> ().isKinematic = true;
		GameObject.Find ("car3").GetComponent<Rigidbody> ().isKinematic = true;
		GameObject.Find ("Player").GetComponent<Rigidbody> ().isKinematic = true;
		InvokeRepeating ("StartRace", 1, 1);

	}
	void StartRace()
	{
		Debug.Log (counter);
		switch(counter)
		{
		case 4:
			lblCount.text="3";
			counter--;
			gameObject.GetComponent<AudioSource>().PlayOneShot(raceClips[0], 1f);
			break;
		case 3:
			lblCount.text="2";
			counter--;
			gameObject.GetComponent<AudioSource>().PlayOneShot(raceClips[1], 1f);
			break;
		case 2:
			lblCount.text="1";
			counter--;
			gameObject.GetComponent<AudioSource>().PlayOneShot(raceClips[2], 1f);
			
			break;
		case 1:
			counter--;
		    lblCount.text="Go";
			gameObject.GetComponent<AudioSource>().PlayOneShot(raceClips[3], 1f);
			
			GameObject.Find ("car1").GetComponent<Rigidbody> ().isKinematic = false;
			GameObject.Find ("car2").GetComponent<Rigidbody> ().isKinematic = false;
			GameObject.Find ("car3").GetComponent<Rigidbody> ().isKinematic = false;
			GameObject.Find ("Player").GetComponent<Rigidbody> ().isKinematic = false;
			// Stops the repeating tick, so the switch is not entered again at counter 0.
			CancelInvoke();
			Invoke("RemoveLable",0.5f);
		
			break;
		}
	}

	void RemoveLable()
	{
		lblCount.enabled=false;
	}
	
	void Update () {
	}
}
