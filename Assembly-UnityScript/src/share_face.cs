/*
 * Clicking opens a share link made by concatenating a fixed share-page prefix with the app page
 * URL.
 */
using System;

[Serializable]
public class share_face : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.OpenURL(Boo.Lang.Runtime.RuntimeServices.op_Addition("https://www.facebook.com/sharer/sharer.php?u=", "https://play.google.com/store/apps/details?id=com.BrisaFen.EyeTest"));
	}

	public virtual void Main()
	{
	}
}
