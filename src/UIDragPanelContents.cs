/*
 * Relays press, drag and scroll events on this object to a UIDraggablePanel, which Start looks up
 * in the parents when none is assigned. Awake moves any old serialized panel reference onto that
 * panel's UIDraggablePanel, adding one if absent.
 */
using UnityEngine;
using System.Reflection;

/// <summary>
/// Makes it possible to drag the panel's contents around.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Drag Panel Contents")]
[ExecuteInEditMode]
[ObfuscationAttribute(Exclude = true)]
public class UIDragPanelContents : MonoBehaviour
{
	public UIDraggablePanel draggablePanel;
	
	[HideInInspector][SerializeField] private UIPanel panel;

	void Awake ()
	{
		if (panel != null)
		{
			if (draggablePanel == null)
			{
				draggablePanel = panel.GetComponent<UIDraggablePanel>();
				if (draggablePanel == null) draggablePanel = panel.gameObject.AddComponent<UIDraggablePanel>();
			}
			// Cleared so later Awake calls skip this block.
			panel = null;
		}
	}

	void Start ()
	{
		if (draggablePanel == null) draggablePanel = NGUITools.FindInParents<UIDraggablePanel>(gameObject);
	}

	[ObfuscationAttribute(Exclude = true)]
	void OnPress (bool pressed)
	{
		// Each handler ignores events while the component is disabled, while its object is
		// inactive, or when no panel was found.
		if (enabled && gameObject.active && draggablePanel != null)
			draggablePanel.Press(pressed);
	}

	[ObfuscationAttribute(Exclude = true)]
	void OnDrag (Vector2 delta)
	{
		if (enabled && gameObject.active && draggablePanel != null)
			draggablePanel.Drag(delta);
	}

	[ObfuscationAttribute(Exclude = true)]
	void OnScroll (float delta)
	{
		if (enabled && gameObject.active && draggablePanel != null)
			draggablePanel.Scroll(delta);
	}
}
