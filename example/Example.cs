// The program's start: plays the engine's part, sending the scripts their messages.
using System;
using UnityEngine;

public class Example
{
	static void Main(string[] args)
	{
		var panel = new GameObject();
		var draggablePanel = panel.AddComponent<UIDraggablePanel>();
		var item = new GameObject { parent = panel };
		item.AddComponent<UIDragPanelContents>();
		// The stub AddComponent runs only Awake, so Start must be sent by hand before the input
		// messages.
		item.SendMessage("Start");
		item.SendMessage("OnPress", true);
		item.SendMessage("OnDrag", new Vector2(10, -4));
		item.SendMessage("OnScroll", 2f);
		// Under the mapping the Drag test asserts, the drag and scroll above leave the panel at
		// 10, -2.
		Console.WriteLine($"Panel contents at {draggablePanel.x}, {draggablePanel.y}");

		CustomAdsHandlar.active = args.Length > 0 && args[0] == "custom";
		UIAutoSpinButton.AutoMode = true;
		// Adding the component runs its Awake, which registers it as UISlotController.instance.
		new GameObject().AddComponent<UISlotController>();
		for (int i = 0; i < 100; i++)
			SpinCounter.AddSpin();
		Console.WriteLine($"AppLovin {AppLovin.shown}, AdMob {GoogleAdsHandler.shown}, custom {CustomAdsHandlar.shown}, window {WindowManager.current}, auto mode {UIAutoSpinButton.AutoMode}");
	}
}
