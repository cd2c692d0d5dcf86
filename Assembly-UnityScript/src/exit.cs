/*
 * Clicking the object quits the application; Application.Quit is ignored when running inside the
 * Unity Editor.
 */
using System;

[Serializable]
public class exit : UnityEngine.MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		UnityEngine.Application.Quit();
	}

	public virtual void Main()
	{
	}
}
