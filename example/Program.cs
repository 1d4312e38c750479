// Example host doing Unity's part: one mission per pair of arguments.
using System;
using UnityEngine;

/// <summary>
/// Runs a Mission_status screen through one mission per argument pair: Start once, then per mission
/// two Update calls, show_continue_btn, close_rating_pop_up only if rating became active,
/// stop_continue_btn and close_this. After the button step, the popup and close_this, it prints the
/// active object names with the money label or the saved Money.
/// </summary>
class Program {
	static void Main(string[] args)
	{
		var screen = new Mission_status {
			gameObject = new GameObject("Mission_status"),
			Main_GUI = new GameObject("Main_GUI"),
			comp_s = new GameObject("comp_s"),
			failed_s = new GameObject("failed_s"),
			rating = new GameObject("rating"),
			but = new TweenScale { gameObject = new GameObject("but") },
			money = new UILabel(),
			saves = new Save_score()
		};
		void print(string last) => Console.WriteLine(string.Join(" ", GameObject.scene.FindAll(o => o.activeInHierarchy).ConvertAll(o => o.name)) + ": " + last);
		screen.rating.SetActive(false);
		screen.SendMessage("Start");
		for (int i = 0; i < args.Length; i += 2)
		{
			// Pairs at indices 0, 2, 4 become missions 1, 2, 3.
			screen.saves.current_mission = i / 2 + 1;
			screen.complete = args[i] == "complete";
			screen.money_earned = int.Parse(args[i + 1]);
			screen.gameObject.SetActive(true);
			screen.SendMessage("Update");
			screen.SendMessage("Update");
			screen.show_continue_btn();
			print(screen.money.text);
			if (screen.rating.activeInHierarchy)
			{
				screen.close_rating_pop_up();
				print(screen.money.text);
			}
			screen.stop_continue_btn();
			screen.close_this();
			print("Money " + screen.saves.Money);
		}
	}
}
