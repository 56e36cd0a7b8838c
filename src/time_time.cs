/*
 * Counts down total_time seconds on this object's Text as minutes:seconds. At 0:00 it sets
 * PlayerPrefs "cond" to 3 and loads GameOver half a second later. Each frame it also saves into
 * "waqt1" the seconds elapsed while "cond" is 1 or 2, or total_time once "cond" is 3.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class time_time : MonoBehaviour {

	public float total_time;
	private float goal_time;
	int seconds;
	int minutes;
	bool waiting;
	private Text waqt1;



	// Use this for initialization
	void Start () {
		goal_time = Time.time + total_time;
		waqt1 = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		int time = (int)(goal_time - Time.time);
		minutes = time / 60;
		seconds = time % 60;

		if (minutes == 0) {


			if (seconds == 0) {
				PlayerPrefs.SetInt ("cond", 3);
				// Runs every frame while it reads 0:0; the coroutine starts once.
				if (!waiting) {
					waiting = true;
					StartCoroutine ("wait");
				}
			
		} 
		} 

		waqt1.text = minutes.ToString () + ":" + seconds.ToString ("00");
		print (PlayerPrefs.GetInt ("cond") + "time ka  cond");

		if (PlayerPrefs.GetInt("cond")==1||PlayerPrefs.GetInt("cond")==2)
		{
			// Elapsed seconds: with total_time 90 and 30 left, -(30-90) gives 60.
			PlayerPrefs.SetInt("waqt1",(int)-(time-total_time));
			
			print(PlayerPrefs.GetInt("waqt1"));
			
		}else if (PlayerPrefs.GetInt("cond")==3)
		{
			PlayerPrefs.SetInt("waqt1",(int)total_time);
		}
	}

	IEnumerator wait ()
	{
		yield return new WaitForSeconds (0.5f);

	
		Application.LoadLevel ("GameOver");

		
	}
}
