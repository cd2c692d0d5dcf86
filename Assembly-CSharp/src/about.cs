/*
 * Logs an About click as an analytics screen, tagged with the device language.
 */
using UnityEngine;

public class about : MonoBehaviour {
	private void OnMouseDown() {
		if (GoogleAnalytics.instance) {
			GoogleAnalytics.instance.LogScreen("ET About (LN: " + Application.systemLanguage + ")");
		}
	}
}
