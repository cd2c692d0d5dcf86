/*
 * Clicking the object opens a fixed app page URL through Application.OpenURL.
 */
using System;

[Serializable]
public class rate : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.BrisaFen.EyeTest");
	}

	public virtual void Main()
	{
	}
}
