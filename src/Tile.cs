/// <summary>
/// Holds the roles a tile accepts: input, output, or both.
/// </summary>
public class Tile {
	public enum SupportedActivity {
		Input,
		Output,
		Any,
	}
}
