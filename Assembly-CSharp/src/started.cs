/*
 * Logs a Started click as an analytics screen, tagged with the device language.
 */
using UnityEngine;

public class started : MonoBehaviour {
	private void OnMouseDown() {
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("ET Started (LN: " + Application.systemLanguage + ")");
		}
	}
}
