/*
 * Logs a Facebook share click as an analytics screen, tagged with the device language.
 */
using UnityEngine;

public class face : MonoBehaviour {
	private void OnMouseDown() {
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("ET Share: Facebook (LN: " + Application.systemLanguage + ")");
		}
	}
}
