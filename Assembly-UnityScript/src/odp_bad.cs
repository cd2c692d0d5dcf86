/*
 * Clicking the object only plays the AudioSource attached to this same object.
 */
using System;

[Serializable]
public class odp_bad : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		((UnityEngine.AudioSource) GetComponent(typeof(UnityEngine.AudioSource))).Play();
	}

	public virtual void Main()
	{
	}
}
