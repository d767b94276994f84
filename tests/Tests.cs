/*
 * Checks spin side effects and panel dragging through the stub engine; ad counters and window
 * state are static, so each assertion assumes the steps above it ran first in the same process.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void AddSpin()
	{
		var slot = new GameObject().AddComponent<UISlotController>();
		slot.spinning = true;
		for (int i = 0; i < 39; i++)
			SpinCounter.AddSpin();
		Assert.Equal(1, AppLovin.shown);

		var promo = Path.Combine(PromoController.FullPath, "test.png");
		File.WriteAllText(promo, "");
		// A .png file in the Promo folder during this spin is expected to open the promo window.
		SpinCounter.AddSpin();
		File.Delete(promo);
		Assert.Equal(EGameWindow.wnd_promo, WindowManager.current);

		CustomAdsHandlar.active = true;
		UIAutoSpinButton.AutoMode = true;
		for (int i = 0; i < 20; i++)
			SpinCounter.AddSpin();
		Assert.Equal(1, CustomAdsHandlar.shown);
		Assert.True(SpinCounter.saveAutoMode);
		Assert.False(UIAutoSpinButton.AutoMode);
		Assert.False(slot.spinning);
	}

	[Fact]
	public void Drag()
	{
		var panel = new GameObject();
		var draggablePanel = panel.AddComponent<UIDraggablePanel>();
		var item = new GameObject { parent = panel };
		item.AddComponent<UIDragPanelContents>();
		item.SendMessage("Start");
		item.SendMessage("OnPress", true);
		item.SendMessage("OnDrag", new Vector2(3, 4));
		item.SendMessage("OnScroll", 1f);
		Assert.Equal(3, draggablePanel.x);
		Assert.Equal(5, draggablePanel.y);

		// The stub panel is still pressed, so an unchanged x shows the inactive item stopped
		// forwarding drags.
		item.active = false;
		item.SendMessage("OnDrag", new Vector2(3, 4));
		Assert.Equal(3, draggablePanel.x);
	}
}
