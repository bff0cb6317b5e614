/// <summary>
/// The tile directions plus Above and Below, which convert to no tile direction.
/// </summary>
public enum ToolDirection {
	Left,
	Top,
	Right,
	Bottom,
	Above,
	Below,
}
