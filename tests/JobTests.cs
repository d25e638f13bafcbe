/*
 * Drives Multires and Utils through the static Screen and Input: Start should turn landscape and
 * stretch only x, a logical point should map to pixels, and the back key should be Escape gone
 * down this frame.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// One class: tests that set the static Screen and Input run one at a time.
public class JobTests {
	[Fact]
	public void MultiresStretchesXOnStart() {
		Screen.width = 1280;
		Screen.height = 720;
		var sprite = new GameObject();
		sprite.AddComponent<SpriteRenderer>();
		var multires = sprite.AddComponent<Multires>();
		// Distinct values on each axis show which ones Start changes.
		sprite.transform.localScale = new Vector3(2, 3, 4);
		sprite.transform.localPosition = new Vector3(5, 6, 7);
		typeof(Multires).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(multires, null);
		var scale = sprite.transform.localScale;
		var position = sprite.transform.localPosition;
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		// 480/800 × 1280/720 = 16/15 ≈ 1.0667
		Assert.Equal(2 * 16 / 15.0, scale.x, 1e-5);
		Assert.Equal(5 * 16 / 15.0, position.x, 1e-5);
		Assert.Equal((3f, 4f, 6f, 7f), (scale.y, scale.z, position.y, position.z));
	}

	[Fact]
	public void UtilsMapsLogicalPointToPixels() {
		Screen.width = 1920;
		Screen.height = 1080;
		// Expects 400 and 240 to land on the centre, half of 1920 and 1080.
		Assert.Equal(960f, Utils.getX(400));
		Assert.Equal(540f, Utils.getY(240));
	}

	[Fact]
	public void BackKeyIsEscapeGoneDownThisFrame() {
		var utils = new Utils();
		// The set is static, so it is emptied before the first check.
		Input.keysDownThisFrame.Clear();
		Assert.False(utils.isBackKeyPressed());
		Input.keysDownThisFrame.Add(KeyCode.Escape);
		Assert.True(utils.isBackKeyPressed());
	}
}
