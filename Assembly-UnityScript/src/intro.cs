/*
 * Start runs as a coroutine: three seconds after the object starts, it activates menu and plays
 * its "menu_poka" clip.
 */
using System;
using System.Collections;

[Serializable]
public class intro : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject menu;

	public virtual IEnumerator Start()
	{
		yield return new UnityEngine.WaitForSeconds(3f);
		menu.SetActive(true);
		((UnityEngine.Animation) menu.GetComponent(typeof(UnityEngine.Animation))).Play("menu_poka");
	}

	public virtual void Main()
	{
	}
}
