using UnityEngine;

namespace RALDELIN
{
	internal class Gesture_Tools
	{
		/// <summary>
		/// Signs are dropped before subtracting, so AbsDifference(-3, 5) gives 2, not 8.
		/// </summary>
		public static float AbsDifference (float value_1, float value_2)
		{
			// Return the absolute difference between the absolute values of value_1 and value_2.
			return Mathf.Abs (Mathf.Abs (value_1) - Mathf.Abs (value_2));    
		}
	}
}
