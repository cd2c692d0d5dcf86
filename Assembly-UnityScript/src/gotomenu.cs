/*
 * When clicked, plays "finish_ukryj" on finish, waits one second, plays "menu_poka" on menu, then
 * resets four ok objects and twelve odp objects. Each ok object is hidden by scaling it to zero,
 * and each odp object gets its local y set to 0.28 while its x and z stay as they were. Because
 * OnMouseDown returns IEnumerator, Unity runs it as a coroutine, so the reset happens one second
 * after the click, right after the menu clip starts.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class gotomenu : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject menu;

	public UnityEngine.GameObject finish;

	public UnityEngine.GameObject ok1;

	public UnityEngine.GameObject ok2;

	public UnityEngine.GameObject ok3;

	public UnityEngine.GameObject ok4;

	public UnityEngine.GameObject odp11;

	public UnityEngine.GameObject odp12;

	public UnityEngine.GameObject odp13;

	public UnityEngine.GameObject odp21;

	public UnityEngine.GameObject odp22;

	public UnityEngine.GameObject odp23;

	public UnityEngine.GameObject odp31;

	public UnityEngine.GameObject odp32;

	public UnityEngine.GameObject odp33;

	public UnityEngine.GameObject odp41;

	public UnityEngine.GameObject odp42;

	public UnityEngine.GameObject odp43;

	public virtual IEnumerator OnMouseDown()
	{
		((UnityEngine.Animation) finish.GetComponent(typeof(UnityEngine.Animation))).Play("finish_ukryj");
		// The wait lets finish_ukryj play before the menu returns; each click starts its own
		// coroutine, so repeated clicks repeat the whole reset.
		yield return new UnityEngine.WaitForSeconds(1f);
		((UnityEngine.Animation) menu.GetComponent(typeof(UnityEngine.Animation))).Play("menu_poka");
		// A zero scale makes the ok objects invisible without deactivating them.
		ok1.transform.localScale = new Vector3(0f, 0f, 0f);
		ok2.transform.localScale = new Vector3(0f, 0f, 0f);
		ok3.transform.localScale = new Vector3(0f, 0f, 0f);
		ok4.transform.localScale = new Vector3(0f, 0f, 0f);
		// Vector3 is a struct, so the position is copied, its y edited and the copy assigned back;
		// assigning transform.localPosition.y directly does not compile.
		Vector3 position11 = odp11.transform.localPosition;
		position11.y = 0.28f;
		odp11.transform.localPosition = position11;
		Vector3 position12 = odp12.transform.localPosition;
		position12.y = 0.28f;
		odp12.transform.localPosition = position12;
		Vector3 position13 = odp13.transform.localPosition;
		position13.y = 0.28f;
		odp13.transform.localPosition = position13;
		Vector3 position21 = odp21.transform.localPosition;
		position21.y = 0.28f;
		odp21.transform.localPosition = position21;
		Vector3 position22 = odp22.transform.localPosition;
		position22.y = 0.28f;
		odp22.transform.localPosition = position22;
		Vector3 position23 = odp23.transform.localPosition;
		position23.y = 0.28f;
		odp23.transform.localPosition = position23;
		Vector3 position31 = odp31.transform.localPosition;
		position31.y = 0.28f;
		odp31.transform.localPosition = position31;
		Vector3 position32 = odp32.transform.localPosition;
		position32.y = 0.28f;
		odp32.transform.localPosition = position32;
		Vector3 position33 = odp33.transform.localPosition;
		position33.y = 0.28f;
		odp33.transform.localPosition = position33;
		Vector3 position41 = odp41.transform.localPosition;
		position41.y = 0.28f;
		odp41.transform.localPosition = position41;
		Vector3 position42 = odp42.transform.localPosition;
		position42.y = 0.28f;
		odp42.transform.localPosition = position42;
		Vector3 position43 = odp43.transform.localPosition;
		position43.y = 0.28f;
		odp43.transform.localPosition = position43;
	}

	public virtual void Main()
	{
	}
}
