/*
 * Clicking runs a timed sequence: "lvl_odp" on lvl, one second later "lvl_ok" with this object's
 * sound, then "lvl_ukryj", and one second later "lvl_poka" on lvl_next. The blok flag drops clicks
 * on this component while the first part runs. When strasz is set, the coroutine goes on to show
 * scary, vibrate the device, hide scary, play "reklama" on reklama and move lvl_next and finish to
 * fixed world heights.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class odp_ok : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject lvl;

	public UnityEngine.GameObject lvl_next;

	public bool strasz;

	public UnityEngine.GameObject scary;

	public UnityEngine.GameObject finish;

	public bool blok;

	public UnityEngine.GameObject reklama;

	public virtual void Start()
	{
		// Reset at start whatever the inspector held, so the first click is accepted.
		blok = false;
	}

	public virtual IEnumerator OnMouseDown()
	{
		if (!blok)
		{
			blok = true;
			((UnityEngine.Animation) lvl.GetComponent(typeof(UnityEngine.Animation))).Play("lvl_odp");
			yield return new UnityEngine.WaitForSeconds(1f);
			((UnityEngine.Animation) lvl.GetComponent(typeof(UnityEngine.Animation))).Play("lvl_ok");
			((UnityEngine.AudioSource) GetComponent(typeof(UnityEngine.AudioSource))).Play();
			yield return new UnityEngine.WaitForSeconds(1f);
			((UnityEngine.Animation) lvl.GetComponent(typeof(UnityEngine.Animation))).Play("lvl_ukryj");
			yield return new UnityEngine.WaitForSeconds(1f);
			// Cleared before the strasz branch, so a new click can start another sequence while
			// scary is still showing.
			blok = false;
			((UnityEngine.Animation) lvl_next.GetComponent(typeof(UnityEngine.Animation))).Play("lvl_poka");
			if (strasz)
			{
				yield return new UnityEngine.WaitForSeconds(2f);
				scary.SetActive(true);
				yield return new UnityEngine.WaitForSeconds(0.5f);
				UnityEngine.Handheld.Vibrate();
				UnityEngine.Handheld.Vibrate();
				UnityEngine.Handheld.Vibrate();
				yield return new UnityEngine.WaitForSeconds(1f);
				UnityEngine.Handheld.Vibrate();
				yield return new UnityEngine.WaitForSeconds(5f);
				((UnityEngine.Animation) reklama.GetComponent(typeof(UnityEngine.Animation))).Play("reklama");
				scary.SetActive(false);
				// World position, not local; only y changes, to -1 for lvl_next and -0.72 for
				// finish.
				Vector3 nextPosition = lvl_next.transform.position;
				nextPosition.y = -1f;
				lvl_next.transform.position = nextPosition;
				Vector3 finishPosition = finish.transform.position;
				finishPosition.y = -0.72f;
				finish.transform.position = finishPosition;
			}
		}
	}

	public virtual void Main()
	{
	}
}
