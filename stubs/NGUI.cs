// Stand-in for NGUI: the panels and the one NGUITools call that the scripts use.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
}

public class UIDraggablePanel : MonoBehaviour
{
	public float x, y;
	bool pressed;

	public void Press(bool pressed)
	{
		this.pressed = pressed;
	}

	public void Drag(Vector2 delta)
	{
		if (pressed)
		{
			x += delta.x;
			y += delta.y;
		}
	}

	public void Scroll(float delta)
	{
		y += delta;
	}
}

public static class NGUITools
{
	public static T FindInParents<T>(GameObject go)
	{
		for (; go != null; go = go.parent)
		{
			var found = go.GetComponent<T>();
			if (found != null)
				return found;
		}
		return default(T);
	}
}
