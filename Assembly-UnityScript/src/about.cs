/*
 * Clicking the object plays the "about" clip on the Animation component of the assigned abouttext
 * object.
 */
using System;

[Serializable]
public class about : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject abouttext;

	public virtual void OnMouseDown()
	{
		((UnityEngine.Animation) abouttext.GetComponent(typeof(UnityEngine.Animation))).Play("about");
	}

	public virtual void Main()
	{
	}
}
