/*
 * Clicking opens a status-posting link made by concatenating a fixed prefix with fixed message
 * text that contains the app URL.
 */
using System;

[Serializable]
public class share_twit : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.OpenURL(Boo.Lang.Runtime.RuntimeServices.op_Addition("http://twitter.com/home?status=", "Eye Test! Examine your eyes: https://play.google.com/store/apps/details?id=com.BrisaFen.EyeTest"));
	}

	public virtual void Main()
	{
	}
}
