/// <summary>
/// Swipe thresholds; the minimum length is also kept squared, .03 squared being .0009.
/// </summary>
public static class Consts
{
	public static readonly float SWIPE_LENGTH = .03f;
	public static readonly float SWIPE_LENGTH_SQUARED = SWIPE_LENGTH * SWIPE_LENGTH;
	public static readonly float SWIPE_MIN_DOT_PRODUCT = .7f;
}
