/*
 * Holds the current mission number and stores the money total and a missions-played counter in
 * PlayerPrefs.
 */
using UnityEngine;

public class Save_score : MonoBehaviour {

	public int current_mission;

	public int Money
	{
		get { return PlayerPrefs.GetInt("Money"); }
		set { PlayerPrefs.SetInt("Money", value); }
	}

	public void save_progress()
	{
		PlayerPrefs.SetInt("Missions_played", PlayerPrefs.GetInt("Missions_played") + 1);
	}
}
