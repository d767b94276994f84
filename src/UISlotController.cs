/*
 * The most recently awakened instance becomes the static instance; Stop clears its spinning flag.
 */
using UnityEngine;

public class UISlotController : MonoBehaviour
{
	public static UISlotController instance;
	public bool spinning;

	void Awake ()
	{
		instance = this;
	}

	public void Stop ()
	{
		spinning = false;
	}
}
