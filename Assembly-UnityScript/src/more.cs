/*
 * Clicking the object opens a fixed external URL through Application.OpenURL.
 */
using System;

[Serializable]
public class more : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.OpenURL("https://play.google.com/store/apps/developer?id=BrisaFen");
	}

	public virtual void Main()
	{
	}
}
