// The engine's part: builds the scene's objects with their components, wires the public fields by name,
// sends Awake and Start, and passes taps to OnMouseDown.
extern alias CSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Scene
{
	/// <summary>
	/// Holds every object by its name, which is how taps, Get and the field wiring find it; adding
	/// a name twice replaces the earlier object.
	/// </summary>
	public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

	public Scene()
	{
		// Clears the clock and any waiting coroutines so each new scene starts at time 0, even
		// when one process builds several scenes.
		Time.Reset();
		Add("game", typeof(intro), typeof(tlumacz), typeof(CSharp::menu));
		Add("menu", typeof(Animation)).activeSelf = false;
		Add("start", typeof(GUIText), typeof(start), typeof(CSharp::started));
		Add("share", typeof(GUIText), typeof(share));
		Add("more", typeof(GUIText), typeof(more), typeof(CSharp::moregames));
		Add("about", typeof(GUIText), typeof(about), typeof(CSharp::about));
		Add("quit", typeof(GUIText), typeof(exit));
		Add("rate", typeof(GUIText), typeof(rate), typeof(CSharp::rateyes));
		Add("twit", typeof(share_twit), typeof(CSharp::twit)).activeSelf = false;
		Add("face", typeof(share_face), typeof(CSharp::face)).activeSelf = false;
		foreach (string name in new[] { "podtytul", "rewrite", "keep" })
			Add(name, typeof(GUIText));
		foreach (string name in new[] { "abouttext", "lvl1", "lvl2", "lvl3", "lvl4", "lvl5", "finish", "reklama" })
			Add(name, typeof(Animation));
		Add("gotomenu", typeof(gotomenu), typeof(CSharp::menushot));
		Add("scary").activeSelf = false;
		for (int level = 1; level <= 4; level++)
		{
			Add("ok" + level);
			for (int answer = 1; answer <= 3; answer++)
			{
				// The right answer is numbered like its level, except on level 4, where it is
				// answer 1: level 2 gets odp22 right and odp21 and odp23 wrong.
				if (answer != (level == 4 ? 1 : level))
				{
					Add("odp" + level + answer, typeof(AudioSource), typeof(odp_bad));
					continue;
				}
				odp_ok ok = (odp_ok) Add("odp" + level + answer, typeof(AudioSource), typeof(odp_ok)).GetComponent(typeof(odp_ok));
				ok.lvl = objects["lvl" + level];
				// On level 4 this points to lvl5; both lookups need the lvl objects added above,
				// or the indexer throws.
				ok.lvl_next = objects["lvl" + (level + 1)];
				ok.strasz = level == 4;
			}
		}
		Add("analytics", typeof(GoogleAnalytics));

		// Any public GameObject field named like an object gets that object before Awake is sent;
		// other fields keep their values.
		foreach (Component component in objects.Values.SelectMany(o => o.components))
			foreach (FieldInfo field in component.GetType().GetFields())
				if (field.FieldType == typeof(GameObject) && objects.TryGetValue(field.Name, out GameObject target))
					field.SetValue(component, target);
		// This field's name matches no object, so it is set by hand.
		Get<start>("start").menuglowne = objects["menu"];

		Send("Awake");
		// Every component gets Awake before any component gets Start.
		Send("Start");
	}

	public T Get<T>(string name) where T : Component => (T) objects[name].GetComponent(typeof(T));

	// Each name on the line is tapped at the same moment; an inactive object takes no tap.
	public void Tap(string line)
	{
		// Extra spaces are dropped, unknown names skipped and a repeated name tapped again; an
		// object shown by an earlier name's handler takes a later tap on the same line.
		foreach (string name in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
			if (objects.TryGetValue(name, out GameObject tapped) && tapped.activeSelf)
				foreach (Component component in tapped.components)
					Send(component, "OnMouseDown");
	}

	GameObject Add(string name, params Type[] types) => objects[name] = new GameObject(name, types);

	void Send(string message)
	{
		foreach (Component component in objects.Values.SelectMany(o => o.components))
			Send(component, message);
	}

	static void Send(Component component, string message)
	{
		MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		// A missing method is skipped; one that returns IEnumerator runs at once to its first
		// yield and then waits on the clock.
		if (method?.Invoke(component, null) is IEnumerator routine)
			((MonoBehaviour) component).StartCoroutine(routine);
	}
}
