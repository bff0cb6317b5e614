/*
 * Easing curves that map a progress value to an eased output, returning 0 at progress 0 and 1 at
 * progress 1; each is an independent static function sharing only the two-pi constants.
 */
using UnityEngine;

public static class Ease
{
	public static float TWO_PI = 2f * Mathf.PI;
	public static float INV_TWO_PI = 1f / TWO_PI;

	public static float InSlightPow(float progress) { return Mathf.Pow(progress, 1.5f); }

	public static float InQuad(float progress) { return progress * progress; }
	public static float OutQuad(float progress) { return -progress * (progress - 2); }

	public static float InCubic(float progress) { return progress * progress * progress; }
	/// <summary>
	/// Decrementing progress gives 1-(1-p)^3, the mirror of InCubic; p=.5 yields .875.
	/// </summary>
	public static float OutCubic(float progress) { progress--; return progress * progress * progress + 1; }

	public static float InQuart(float progress) { return progress * progress * progress * progress; }
	public static float OutQuart(float progress) { progress--; return -1 * (progress * progress * progress * progress - 1); }

	public static float InBackSlight(float progress)
	{
		// Dips below zero early before rising, e.g. p=.2 gives about -.016.
		var a = .757f;
		return progress * progress * ((a + 1) * progress - a);
	}
	public static float OutBack(float progress)
	{
		var a = 1.10158f;
		progress--;
		return progress * progress * ((a + 1) * progress + a) + 1;
	}
	public static float OutBackSlight(float progress)
	{
		var a = .757f;
		progress--;
		return progress * progress * ((a + 1) * progress + a) + 1;
	}
	
	public static float InOutSine(float progress) { return (Mathf.Cos(Mathf.PI * progress) - 1) * -0.5f; }
	
	/// <summary>
	/// Below 2/3 the input is scaled by 1.5 and eased so it reaches .5 with slope 1.5, matching the
	/// linear branch; p=1 gives 1/3*3*.5+.5=1.
	/// </summary>
	public static float AccelerateToLinear(float progress)
	{
		if (progress >= 2f / 3f) { return (progress - (2f / 3f)) * 3f * .5f + .5f; }
		else { progress *= 1.5f; return .5f * progress - INV_TWO_PI * Mathf.Sin(progress * Mathf.PI); }
	}
	
	public static float OutElastic(float progress)
	{
		var amplitude = 1f;
		var period = amplitude * 0.3f;
		var s = 0f;
		var a = 0f;
		
		if (progress == 0) { return 0; }
		if (progress == 1) { return 1; }
		// Since a starts at 0, this sets a to the amplitude and s to a quarter period, .075.
		if (a == 0 || a < amplitude) { a = amplitude; s = period *.25f; }
		else { s = period / TWO_PI * Mathf.Asin(1 / a); }
		
		// The quarter-period offset makes the sine -1 at p=0, so the decaying 2^(-10p) oscillation
		// settles toward 1.
		return a * Mathf.Pow(2, -10 * progress) * Mathf.Sin(((progress * amplitude) - s) * TWO_PI / period) + 1f;
	}
}
