/*
 * Clicking plays "menu_ukryj" on menuglowne and, as a coroutine, plays "lvl_poka" on lvl1 5.5
 * seconds later.
 */
using System;
using System.Collections;

[Serializable]
public class start : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject menuglowne;

	public UnityEngine.GameObject lvl1;

	public virtual IEnumerator OnMouseDown()
	{
		((UnityEngine.Animation) menuglowne.GetComponent(typeof(UnityEngine.Animation))).Play("menu_ukryj");
		// Each click starts its own coroutine, so two clicks play lvl_poka twice.
		yield return new UnityEngine.WaitForSeconds(5.5f);
		((UnityEngine.Animation) lvl1.GetComponent(typeof(UnityEngine.Animation))).Play("lvl_poka");
	}

	public virtual void Main()
	{
	}
}
