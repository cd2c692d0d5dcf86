/*
 * Logs a click as the same main menu screen that the menu script sends.
 */
using UnityEngine;

public class menushot : MonoBehaviour {
	private void OnMouseDown() {
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("ET Main Menu (LN: " + Application.systemLanguage + ")");
		}
	}
}
