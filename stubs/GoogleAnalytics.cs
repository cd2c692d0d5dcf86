// Stand-in for the Google Analytics plug-in: its object sets the instance in Awake, and LogScreen writes the
// screen it would report to the console; nothing is sent over the network.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
	public static GoogleAnalytics instance;

	void Awake() => instance = this;

	public void LogScreen(string title) => Time.Log("analytics reports screen " + title);
}
