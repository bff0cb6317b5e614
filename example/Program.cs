/*
 * Prints sample results from the game's helpers in six numbered sections: easing curves at
 * progress 0, 0.5 and 1, the swipe constants, tile and tool direction conversions, tile activity
 * flags, and Marvin text categories. The only state built is the MarvinTextCategories object,
 * whose Setup runs before any GetCategory call so each category carries its event.
 */
using System;
using UnityEngine;

// Does the engine's part: calls each job on a few inputs and prints what comes back.
public static class Program {
	/// <summary>
	/// Writes the components with default float formatting; for example, Vector3(1, 0, 1) prints as
	/// (1, 0, 1).
	/// </summary>
	private static string Show(Vector3 v) { return $"({v.x}, {v.y}, {v.z})"; }

	public static void Main() {
		Console.WriteLine("1. Easing at progress 0, 0.5, 1:");
		foreach (var curve in new Func<float, float>[] {
			Ease.InSlightPow, Ease.InQuad, Ease.OutQuad, Ease.InCubic, Ease.OutCubic, Ease.InQuart, Ease.OutQuart,
			Ease.InBackSlight, Ease.OutBack, Ease.OutBackSlight, Ease.InOutSine, Ease.AccelerateToLinear, Ease.OutElastic,
		}) {
			// Adding 0f turns a negative zero into positive zero, so a curve that returns -0 at
			// the start prints 0 instead of -0. The name is padded to 18 characters and
			// left-aligned so the columns line up.
			Console.WriteLine($"   {curve.Method.Name,-18} {curve(0f) + 0f:0.####} {curve(.5f):0.####} {curve(1f):0.####}");
		}

		Console.WriteLine($"2. Swipe: length {Consts.SWIPE_LENGTH}, squared {Consts.SWIPE_LENGTH_SQUARED}, least dot {Consts.SWIPE_MIN_DOT_PRODUCT}");

		Console.WriteLine("3. Tile directions:");
		foreach (TileDirection direction in TileDirectionUtils.DIRECTIONS) {
			Console.WriteLine($"   {direction}: vector {Show(direction.GetDirectionVector())}, opposite {direction.GetOppositeDirection()}, tool {direction.ConvertToToolDirection()}");
		}
		Console.WriteLine($"   (1, 0, 1) -> {TileDirectionUtils.FromVectorDirection(new Vector3(1, 0, 1))}; near-zero (0.05, 0, 0) -> {TileDirectionUtils.FromVectorDirection(new Vector3(.05f, 0, 0))}");

		Console.WriteLine("4. Tool directions, rolling Right:");
		foreach (ToolDirection tool in Enum.GetValues<ToolDirection>()) {
			// Returns false for Above and Below; the out value is then ignored, and "none" is
			// printed.
			bool flat = tool.ConvertToTileDirection(out TileDirection tile);
			Console.WriteLine($"   {tool}: vector {Show(tool.GetDirectionVector())}, opposite {tool.GetOppositeDirection()}, after move {tool.GetAfterMove(TileDirection.Right)}, tile direction {(flat ? tile.ToString() : "none")}");
		}
		Console.WriteLine($"   (0, 1, 1) -> {ToolDirectionMethods.FromVectorDirection(new Vector3(0, 1, 1))}; (0, -1, 0) -> {ToolDirectionMethods.FromVectorDirection(new Vector3(0, -1, 0))}");

		Console.WriteLine("5. Tile activity:");
		foreach (Tile.SupportedActivity activity in Enum.GetValues<Tile.SupportedActivity>()) {
			Console.WriteLine($"   {activity}: input {activity.CanBeInput()}, output {activity.CanBeOutput()}");
		}

		var categories = new MarvinTextCategories();
		categories.Setup();
		Console.WriteLine($"6. Marvin's text: {MarvinTextEvents.CATEGORIES.Length} categories set up");
		foreach (MarvinTextEvent textEvent in new[] { MarvinTextEvent.LevelStarted, MarvinTextEvent.FallingVolatile }) {
			Console.WriteLine($"   {textEvent} -> category of {categories.GetCategory(textEvent).TextEvent}");
		}
		// Casting 99 makes an enum value with no named member. GetCategory can return null for
		// such a value, so the result is checked before use.
		MarvinTextCategory none = categories.GetCategory((MarvinTextEvent)99);
		Console.WriteLine($"   event 99 (no case) -> {(none == null ? "null" : "a category")}");
	}
}
