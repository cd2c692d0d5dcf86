/*
 * Logs a Twitter share click as an analytics screen, tagged with the device language.
 */
using UnityEngine;

public class twit : MonoBehaviour {
	private void OnMouseDown() {
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("ET Share: Twitter (LN: " + Application.systemLanguage + ")");
		}
	}
}
