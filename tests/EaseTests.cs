/*
 * Checks each easing curve by name at progress 0, 0.5 and 1, the exact ends of OutElastic, where
 * AccelerateToLinear joins its linear part, and the overshoot of the back curves. It also checks
 * that the swipe constants agree with each other.
 */
using Xunit;

public class EaseTests {
	private static float Curve(string name, float progress) {
		// Looks the method up by name and invokes it with the boxed float. A renamed curve makes
		// GetMethod return null, and the test then fails.
		return (float)typeof(Ease).GetMethod(name).Invoke(null, new object[] { progress });
	}

	[Theory]
	[InlineData("InSlightPow", .353553f)]
	[InlineData("InQuad", .25f)]
	[InlineData("OutQuad", .75f)]
	[InlineData("InCubic", .125f)]
	[InlineData("OutCubic", .875f)]
	[InlineData("InQuart", .0625f)]
	[InlineData("OutQuart", .9375f)]
	[InlineData("InBackSlight", .030375f)]
	[InlineData("OutBack", 1.0127f)]
	[InlineData("OutBackSlight", .969625f)]
	[InlineData("InOutSine", .5f)]
	[InlineData("AccelerateToLinear", .26246f)]
	[InlineData("OutElastic", 1.015625f)]
	public void CurveStartsAtZeroEndsAtOneAndPassesItsMidpoint(string name, float atHalf) {
		// The trailing 4 compares rounded to four decimal places.
		Assert.Equal(0f, Curve(name, 0f), 4);
		Assert.Equal(1f, Curve(name, 1f), 4);
		Assert.Equal(atHalf, Curve(name, .5f), 4);
	}

	[Fact]
	public void OutElasticReturnsExactEnds() {
		Assert.Equal(0f, Ease.OutElastic(0f));
		Assert.Equal(1f, Ease.OutElastic(1f));
	}

	[Fact]
	public void AccelerateToLinearJoinsAtTwoThirdsThenRisesLinearly() {
		Assert.Equal(.5f, Ease.AccelerateToLinear(2f / 3f), 4);
		// A value just below 2/3 is still about 0.5, so the curve has no jump where the two parts
		// meet.
		Assert.Equal(.5f, Ease.AccelerateToLinear(2f / 3f - 1e-4f), 3);
		// From 0.5 at 2/3 to 0.75 at 5/6 the slope is 1.5, and the same line gives 0.5 + 1.5 × 1/3
		// = 1 at progress 1.
		Assert.Equal(.75f, Ease.AccelerateToLinear(5f / 6f), 4);
	}

	[Fact]
	public void BackCurvesDipBelowZeroOrOvershootOne() {
		Assert.True(Ease.InBackSlight(.2f) < 0f);
		Assert.True(Ease.OutBack(.8f) > 1f);
		Assert.True(Ease.OutBackSlight(.8f) > 1f);
	}

	[Fact]
	public void SwipeLengthSquaredIsTheLengthSquared() {
		Assert.Equal(Consts.SWIPE_LENGTH * Consts.SWIPE_LENGTH, Consts.SWIPE_LENGTH_SQUARED);
		Assert.Equal(.03f, Consts.SWIPE_LENGTH);
		Assert.Equal(.7f, Consts.SWIPE_MIN_DOT_PRODUCT);
	}
}
