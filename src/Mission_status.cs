/*
 * Shows a mission-end screen. On its first Update while active, it picks the completed, failed or
 * rating panel, shows the money earned, calls save_progress, hides the main GUI and spawns a house
 * ad. The finished flag keeps this to one pass until close_this clears it. close_this pays out and
 * returns to the main GUI on success, or reloads the level on failure.
 */
using UnityEngine;

public class Mission_status : MonoBehaviour {

	public GameObject 	Main_GUI;
	public Save_score saves;
	public int money_earned = 0;
	public UILabel 	money;
	public GameObject comp_s;
	public GameObject failed_s;
	public bool complete = false;
	public GameObject rating;
	public TweenScale but;
	public GameObject controls;
	public bool finished = false;

	// Use this for initialization
	void Start () {
		
		finished = false;
		// Starts hidden; Update runs only once the object is enabled.
		gameObject.SetActive(false);
	}

	void Update()
	{
		if (!finished)
		{
			if(complete)
			{
				// The rating prompt replaces the completed panel when more than two missions have
				// been played and rated is not 1, e.g. Missions_played 3.
				if(PlayerPrefs.GetInt("Missions_played") > 2 && PlayerPrefs.GetInt("rated") != 1)
				{
					rating.SetActive(true);
					comp_s.SetActive(false);
				}else{comp_s.SetActive(true);}
				
				failed_s.SetActive(false);
			}
			else
			{
				comp_s.SetActive(false);
				failed_s.SetActive(true);
				rating.SetActive(false);
			}
			
			money.text = "Money Earned: " + money_earned;
			saves.save_progress();
			
			if(gameObject.activeInHierarchy)
			{
				Main_GUI.SetActive(false);
			}
			finished = true;
				Instantiate(Resources.Load("housead")).name = "housead";
		}
	}

	public void show_continue_btn()
	{
		// The continue button stays hidden while the rating prompt is open; close_rating_pop_up
		// plays it afterwards.
		if(!rating.activeInHierarchy)
		{
			but.ResetToBeginning();
			but.Play();
		}
	}

	public void stop_continue_btn()
	{
		but.ResetToBeginning();
	}

	public void close_rating_pop_up()
	{
		comp_s.SetActive(true);
		rating.SetActive(false);
		show_continue_btn();
	}


	public void close_this()
	{
		finished = false;
		Destroy(GameObject.Find("housead"));
		if(complete)
		{
			// The event name uses current_mission before it is zeroed below.
			Analytics.gua.sendEventHit("Mission " + saves.current_mission, "Completed", null, -1);

			saves.Money += money_earned;
			saves.current_mission = 0;
			
			Main_GUI.SetActive(true);
			gameObject.SetActive(false);
			rating.SetActive(false);
		}
		else
		{
			Analytics.gua.sendEventHit("Mission " + saves.current_mission, "Failed", null, -1);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}
