/*
 * Logs the main menu as an analytics screen two seconds after start, and checks once more after
 * two further seconds if no analytics instance exists yet.
 */
using UnityEngine;
using System.Collections;

public class menu : MonoBehaviour {

	// Use this for initialization
	public void Start() {
		StartCoroutine(LogMainMenu());

	}

	private IEnumerator LogMainMenu() {
		yield return new WaitForSeconds(2);
		if (GoogleAnalytics.instance)
		{
			GoogleAnalytics.instance.LogScreen("ET Main Menu (LN: " + Application.systemLanguage + ")");

		} else {
			// This is the last check; if the instance is still missing, the visit goes unlogged.
			yield return new WaitForSeconds(2);
			if (GoogleAnalytics.instance)
			{
				GoogleAnalytics.instance.LogScreen("ET Main Menu (LN: " + Application.systemLanguage + ")");
				
			}
		}
	}
}
