/*
 * Logs a positive rating click as an analytics screen, tagged with the device language.
 */
using UnityEngine;

public class rateyes : MonoBehaviour {
	private void OnMouseDown() {
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("ET Rate YES (LN: " + Application.systemLanguage + ")");
		}
	}
}
