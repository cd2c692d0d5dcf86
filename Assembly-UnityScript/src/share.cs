/*
 * Clicking activates twit and face, then deactivates this object's own GameObject so the two
 * replace it.
 */
using System;

[Serializable]
public class share : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject twit;

	public UnityEngine.GameObject face;

	public virtual void OnMouseDown()
	{
		twit.SetActive(true);
		face.SetActive(true);
		gameObject.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
