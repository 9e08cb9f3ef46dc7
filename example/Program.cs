// Does the engine's part: each line of standard input is one frame's touches ("Phase x y", separated by ';').
using System;
using System.Linq;
using RALDELIN;
using UnityEngine;

int leftSwipesCount = 0, rightSwipesCount = 0;	// Kept across frames, as a game script would
string testString = "";
for (string line; (line = Console.ReadLine ()) != null;)
{
	Input.touches = line.Split (';', StringSplitOptions.RemoveEmptyEntries)
		.Select (t => t.Split (' ', StringSplitOptions.RemoveEmptyEntries))
		.Select (p => new Touch { phase = Enum.Parse<TouchPhase> (p[0]), position = new Vector2 { x = float.Parse (p[1]), y = float.Parse (p[2]) } })
		.ToArray ();
	Direction direction = Swipe.SwipeDirection (ref leftSwipesCount, ref rightSwipesCount, ref testString);
	Console.WriteLine ($"{direction} left={leftSwipesCount} right={rightSwipesCount} test={testString}");
}
