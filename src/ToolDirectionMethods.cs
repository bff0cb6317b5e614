/// <summary>
/// Extends the tile directions with Above and Below along ±y, with conversions to and from vectors,
/// opposites, and conversion back to TileDirection. GetAfterMove works out the new facing after a
/// move along one tile direction. It uses ConvertToToolDirection from TileDirectionUtils and
/// IsSameAsTileDirection, which depends on ConvertToTileDirection returning false for Above and
/// Below.
/// </summary>
internal static class ToolDirectionMethods {
	public static UnityEngine.Vector3 GetDirectionVector(this ToolDirection toolDirection) {
		switch (toolDirection) {
			case ToolDirection.Left:
				return new UnityEngine.Vector3(-1, 0, 0);
			case ToolDirection.Top:
				return new UnityEngine.Vector3(0, 0, 1);
			case ToolDirection.Right:
				return new UnityEngine.Vector3(1, 0, 0);
			case ToolDirection.Bottom:
				return new UnityEngine.Vector3(0, 0, -1);
			case ToolDirection.Above:
				return new UnityEngine.Vector3(0, 1, 0);
			case ToolDirection.Below:
				return new UnityEngine.Vector3(0, -1, 0);
			default:
				return new UnityEngine.Vector3(0, 0, 0);
		}
	}

	/// <summary>
	/// Checks x, then z, then y, so horizontal components win: (0.5, 1, 0) gives Right, not Above.
	/// A vector with every component within ±0.1 gives Left.
	/// </summary>
	public static ToolDirection FromVectorDirection(UnityEngine.Vector3 direction) {
		if (direction.x < -.1f) {
			return ToolDirection.Left;
		} else if (direction.x > .1f) {
			return ToolDirection.Right;
		} else if (direction.z > .1f) {
			return ToolDirection.Top;
		} else if (direction.z < -.1f) {
			return ToolDirection.Bottom;
		} else if (direction.y > .1f) {
			return ToolDirection.Above;
		} else if (direction.y < -.1f) {
			return ToolDirection.Below;
		} else {
			return ToolDirection.Left;
		}
	}

	/// <summary>
	/// Example for a move Right: Above becomes Right, Below becomes Left, Right becomes Below, Left
	/// becomes Above, and Top or Bottom stay unchanged.
	/// </summary>
	public static ToolDirection GetAfterMove(this ToolDirection toolDirection, TileDirection moveDirection) {
		if (toolDirection == ToolDirection.Above) {
			return moveDirection.ConvertToToolDirection();
		} else if (toolDirection == ToolDirection.Below) {
			return moveDirection.ConvertToToolDirection().GetOppositeDirection();
		} else if (toolDirection.IsSameAsTileDirection(moveDirection)) {
			return ToolDirection.Below;
		} else if (toolDirection.IsSameAsTileDirection(moveDirection.GetOppositeDirection())) {
			return ToolDirection.Above;
		} else {
			return toolDirection;
		}
	}

	public static bool IsSameAsTileDirection(this ToolDirection toolDirection, TileDirection tileDirection) {
		if (!toolDirection.ConvertToTileDirection(out TileDirection converted)) {
			return false;
		} else {
			return converted == tileDirection;
		}
	}

	public static ToolDirection GetOppositeDirection(this ToolDirection toolDirection) {
		switch (toolDirection) {
			case ToolDirection.Left:
				return ToolDirection.Right;
			case ToolDirection.Top:
				return ToolDirection.Bottom;
			case ToolDirection.Right:
				return ToolDirection.Left;
			case ToolDirection.Bottom:
				return ToolDirection.Top;
			case ToolDirection.Above:
				return ToolDirection.Below;
			case ToolDirection.Below:
				return ToolDirection.Above;
			default:
				return ToolDirection.Left;
		}
	}

	public static bool ConvertToTileDirection(this ToolDirection toolDirection, out TileDirection tileDirection) {
		switch (toolDirection) {
			case ToolDirection.Left:
				tileDirection = TileDirection.Left;
				return true;
			case ToolDirection.Top:
				tileDirection = TileDirection.Top;
				return true;
			case ToolDirection.Right:
				tileDirection = TileDirection.Right;
				return true;
			case ToolDirection.Bottom:
				tileDirection = TileDirection.Bottom;
				return true;
			// Above, Below and any other value return false with Left written to the out
			// parameter, so callers must check the result before using it.
			default:
				tileDirection = TileDirection.Left;
				return false;
		}
	}
}
