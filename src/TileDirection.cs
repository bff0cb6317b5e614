/// <summary>
/// Four horizontal directions; the tests expect each vector's y to be 0.
/// </summary>
public enum TileDirection {
	Left,
	Top,
	Right,
	Bottom,
}
