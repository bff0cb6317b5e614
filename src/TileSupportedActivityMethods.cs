/// <summary>
/// Treats Any as allowing both roles: CanBeInput accepts Input or Any, and CanBeOutput accepts
/// Output or Any.
/// </summary>
public static class TileSupportedActivityMethods {
	public static bool CanBeInput(this Tile.SupportedActivity supportedActivity) {
		return supportedActivity == Tile.SupportedActivity.Input || supportedActivity == Tile.SupportedActivity.Any;
	}

	public static bool CanBeOutput(this Tile.SupportedActivity supportedActivity) {
		return supportedActivity == Tile.SupportedActivity.Output || supportedActivity == Tile.SupportedActivity.Any;
	}
}
