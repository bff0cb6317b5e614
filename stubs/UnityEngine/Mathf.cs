// Stand-in for the Unity engine's Mathf: only the members src/ calls, handed on to System.MathF.
namespace UnityEngine {
	public static class Mathf {
		public const float PI = System.MathF.PI;

		public static float Pow(float f, float p) { return System.MathF.Pow(f, p); }
		public static float Sin(float f) { return System.MathF.Sin(f); }
		public static float Cos(float f) { return System.MathF.Cos(f); }
		public static float Asin(float f) { return System.MathF.Asin(f); }
	}
}
