/*
 * Drives Swipe.SwipeDirection through xUnit by setting Input.touches one frame at a time and
 * passing the counters and string by reference, as the example host does. Stroke plays one Began,
 * Moved, Ended sequence, and the facts check the left-swipe cap and the None cases.
 */
using RALDELIN;
using UnityEngine;
using Xunit;

public class SwipeTests	// One class: Swipe keeps static state.
{
	/// <summary>
	/// Passed by ref on every frame, so each test sees what Swipe leaves in them; xUnit builds a
	/// new instance per test, so they start at zero and empty.
	/// </summary>
	int leftSwipesCount, rightSwipesCount;
	string testString = "";

	Direction Frame (params Touch[] touches)	// One engine frame, as the example runs it
	{
		Input.touches = touches;
		return Swipe.SwipeDirection (ref leftSwipesCount, ref rightSwipesCount, ref testString);
	}

	static Touch At (TouchPhase phase, float x, float y) => new Touch { phase = phase, position = new Vector2 { x = x, y = y } };

	/// <summary>
	/// Only the Ended frame may report a direction; the Began and Moved frames must both give None.
	/// </summary>
	Direction Stroke (float x0, float y0, float x1, float y1)
	{
		Assert.Equal (Direction.None, Frame (At (TouchPhase.Began, x0, y0)));
		Assert.Equal (Direction.None, Frame (At (TouchPhase.Moved, x1, y1)));
		return Frame (At (TouchPhase.Ended, x1, y1));
	}

	[Theory]
	[InlineData (300, 0, 100, 0, Direction.Left)]
	[InlineData (100, 0, 300, 0, Direction.Right)]
	[InlineData (0, 100, 0, 300, Direction.Up)]
	[InlineData (0, 300, 0, 100, Direction.Down)]
	[InlineData (-10, 0, 10, 5, Direction.Up)]	// Signs dropped: no horizontal move
	public void RecognisesOneFingerSwipe (float x0, float y0, float x1, float y1, Direction expected)
	{
		Assert.Equal (expected, Stroke (x0, y0, x1, y1));
	}

	[Fact]
	public void CapsLeftSwipesAtTwoAndRightSwipeFreesSlot ()
	{
		Assert.Equal (Direction.Left, Stroke (300, 0, 100, 0));
		Assert.Equal (Direction.Left, Stroke (300, 0, 100, 0));
		Assert.Equal ((2, -2, "SwipeLeft"), (leftSwipesCount, rightSwipesCount, testString));
		// At a left count of 2, a third left stroke gives None, leaves the counts unchanged and
		// sets testString to Left.
		Assert.Equal (Direction.None, Stroke (300, 0, 100, 0));
		Assert.Equal ((2, -2, "Left"), (leftSwipesCount, rightSwipesCount, testString));
		Assert.Equal (Direction.Right, Stroke (100, 0, 300, 0));
		Assert.Equal ((1, -1, "SwipeRight"), (leftSwipesCount, rightSwipesCount, testString));
		Assert.Equal (Direction.Left, Stroke (300, 0, 100, 0));
	}

	[Fact]
	public void TapTwoTouchesAndNoTouchesGiveNone ()
	{
		Frame (At (TouchPhase.Began, 0, 0));
		Assert.Equal (Direction.None, Frame (At (TouchPhase.Ended, 300, 0)));	// Tap: never Moved
		Frame (At (TouchPhase.Began, 300, 0));
		Frame (At (TouchPhase.Moved, 100, 0));
		Assert.Equal (Direction.None, Frame (At (TouchPhase.Ended, 100, 0), At (TouchPhase.Ended, 0, 0)));
		Assert.Equal (Direction.None, Frame (null));
	}
}
