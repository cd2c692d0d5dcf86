/*
 * At start, hides podtytul and, only when the system language is Polish, shows it again and
 * overwrites the GUIText of it and eight other referenced objects with Polish labels. In any other
 * language those labels keep the text they already have and podtytul stays hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class tlumacz : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject podtytul;

	public UnityEngine.GameObject start;

	public UnityEngine.GameObject share;

	public UnityEngine.GameObject more;

	public UnityEngine.GameObject about;

	public UnityEngine.GameObject quit;

	public UnityEngine.GameObject rewrite;

	public UnityEngine.GameObject keep;

	public UnityEngine.GameObject rate;

	public virtual void Start()
	{
		// Hidden first so podtytul is visible only in the Polish branch.
		podtytul.SetActive(false);
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Polish)
		{
			// Every one of these objects needs a GUIText component for its text to be set; the \n
			// in the strings breaks a label onto several lines.
			podtytul.SetActive(true);
			((UnityEngine.GUIText) podtytul.GetComponent(typeof(UnityEngine.GUIText))).text = "BADANIE WZROKU";
			((UnityEngine.GUIText) start.GetComponent(typeof(UnityEngine.GUIText))).text = "ROZPOCZNIJ";
			((UnityEngine.GUIText) share.GetComponent(typeof(UnityEngine.GUIText))).text = "UDOSTĘPNIJ";
			((UnityEngine.GUIText) more.GetComponent(typeof(UnityEngine.GUIText))).text = "WIĘCEJ";
			((UnityEngine.GUIText) about.GetComponent(typeof(UnityEngine.GUIText))).text = "AUTORZY";
			((UnityEngine.GUIText) quit.GetComponent(typeof(UnityEngine.GUIText))).text = "WYJŚCIE";
			((UnityEngine.GUIText) rewrite.GetComponent(typeof(UnityEngine.GUIText))).text = "PRZEPISZ\nLITERĘ";
			((UnityEngine.GUIText) keep.GetComponent(typeof(UnityEngine.GUIText))).text = "JEŚLI WCIĄŻ TAM JESTEŚ..\nZACHOWAJ SPOKÓJ\nTEST ZALICZONY!";
			((UnityEngine.GUIText) rate.GetComponent(typeof(UnityEngine.GUIText))).text = "OCEŃ";
		}
	}

	public virtual void Main()
	{
	}
}
