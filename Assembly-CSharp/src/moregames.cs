/*
 * Logs a More Games click as an analytics screen, tagged with the device language.
 */
using UnityEngine;

public class moregames : MonoBehaviour {
	private void OnMouseDown() {
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("ET More Games (LN: " + Application.systemLanguage + ")");
		}
	}
}
