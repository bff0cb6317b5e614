/// <summary>
/// Converts the four flat tile directions into unit vectors on the x–z plane and back, where Top is
/// +z and Bottom is −z, so y stays zero. It also maps each direction to its opposite and to the
/// matching ToolDirection.
/// </summary>
internal static class TileDirectionUtils {
	public static UnityEngine.Vector3 GetDirectionVector(this TileDirection tileDirection) {
		switch (tileDirection) {
			case TileDirection.Left:
				return new UnityEngine.Vector3(-1, 0, 0);
			case TileDirection.Top:
				return new UnityEngine.Vector3(0, 0, 1);
			case TileDirection.Right:
				return new UnityEngine.Vector3(1, 0, 0);
			case TileDirection.Bottom:
				return new UnityEngine.Vector3(0, 0, -1);
			// Values outside the four named ones give the zero vector.
			default:
				return new UnityEngine.Vector3(0, 0, 0);
		}
	}

	/// <summary>
	/// Takes the first axis whose component is larger than 0.1, checking x before z, so (1, 0, 1)
	/// gives Right. y is ignored, and a vector with both x and z within ±0.1 falls back to Left.
	/// </summary>
	public static TileDirection FromVectorDirection(UnityEngine.Vector3 direction) {
		if (direction.x < -.1f) {
			return TileDirection.Left;
		} else if (direction.x > .1f) {
			return TileDirection.Right;
		} else if (direction.z > .1f) {
			return TileDirection.Top;
		} else if (direction.z < -.1f) {
			return TileDirection.Bottom;
		} else {
			return TileDirection.Left;
		}
	}

	public static TileDirection GetOppositeDirection(this TileDirection tileDirection) {
		switch (tileDirection) {
			case TileDirection.Left:
				return TileDirection.Right;
			case TileDirection.Top:
				return TileDirection.Bottom;
			case TileDirection.Right:
				return TileDirection.Left;
			case TileDirection.Bottom:
				return TileDirection.Top;
			default:
				return TileDirection.Left;
		}
	}

	public static ToolDirection ConvertToToolDirection(this TileDirection tileDirection) {
		switch (tileDirection) {
			case TileDirection.Left:
				return ToolDirection.Left;
			case TileDirection.Top:
				return ToolDirection.Top;
			case TileDirection.Right:
				return ToolDirection.Right;
			case TileDirection.Bottom:
				return ToolDirection.Bottom;
			default:
				return ToolDirection.Left;
		}
	}

	/// <summary>
	/// Entries two places apart are opposites, so index (i + 2) % 4 matches GetOppositeDirection.
	/// </summary>
	public static TileDirection[] DIRECTIONS = new TileDirection[] {
		TileDirection.Left, TileDirection.Top, TileDirection.Right, TileDirection.Bottom,
	};
}
