using UnityEngine;

namespace RALDELIN
{
	public enum Direction { Left, Right, Up, Down, None }	// The recognised swipe directions

	public class Swipe	// Detects swipe gestures.
	{
		private static bool canSwipe, swiped;

		private static Vector2 startPosition, endPosition;	// Touch positions at the start and end of the swipe.

		public static Direction SwipeDirection (ref int leftSwipesCount, ref int rightSwipesCount, ref string testString)	// Pass in references to the leftwards and rightwards swipe counts
		{
			Touch touch = new Touch();

			if (Input.touches != null && Input.touches.Length == 1)	// The direction can only be worked out for a single touch on the screen.
			{
				touch = Input.touches[0];
			}
			else	// No touch input, or the number of touches is not 1
				return Direction.None;

			switch (touch.phase)
			{
				case TouchPhase.Began:	// The finger has touched the screen
					canSwipe = true;
					swiped = false;
					startPosition = touch.position;
					break;
				case TouchPhase.Ended:	// The finger has left the screen
					// A touch that never reported Moved ends with swiped false and yields None.
					if (canSwipe && swiped)	// Only a touch that has moved counts as a swipe
					{
						endPosition = touch.position;

						// =========== DETERMINE The Type of SWIPE ======================= 

						if (Gesture_Tools.AbsDifference (startPosition.x, endPosition.x) >= Gesture_Tools.AbsDifference (startPosition.y, endPosition.y)) // Horizontal swipe
						{
							testString = "Right <-> Left";

							// Equal x positions match neither branch; like a refused swipe, this
							// falls through to the reset below and returns None.
							if (startPosition.x > endPosition.x)
							{
								testString = "Left";

								if (leftSwipesCount < 2)	// At most 2 leftwards swipes are accepted
								{
									testString = "SwipeLeft";
									leftSwipesCount++;
									// Each accepted left swipe lowers the right count, so a later
									// right swipe frees a left slot again; counts can go negative.
									rightSwipesCount--;

									return Direction.Left;
								}
							}
							else if (startPosition.x < endPosition.x)
							{
								testString = "Right";

								if (rightSwipesCount < 2)	// At most 2 rightwards swipes are accepted
								{
									testString = "SwipeRight";
									rightSwipesCount++;
									leftSwipesCount--;

									return Direction.Right;
								}
							}
						}
						else // Vertical swipe
						{
							// Unity screen y grows upward, so a lower end position means a
							// downward swipe.
							if (startPosition.y > endPosition.y)
							{
								return Direction.Down;
							}
							else return Direction.Up;
						}

						// Only reached when no direction was returned; accepted swipes leave
						// canSwipe set until the next Began.
						canSwipe = false;
						swiped = false;
					}
					break;
				case TouchPhase.Moved:	// The finger moved, so the end of this touch may be a swipe.
					if (canSwipe)
					{
						swiped = true;
					}
					break;
			}

			return Direction.None;	// No swipe was recognised.
		}
	}
}
