/*
 * Maps a TweenEasing choice to an eased value with the classic four-argument form. Most cases
 * first normalise elapsed time against the duration and shape it with a polynomial, sine,
 * exponential, circular, back, bounce or elastic curve. They then scale the result by the change
 * and add the start. Bounce cases reuse each other by recursive calls.
 */
using UnityEngine;

namespace UnityEngine.UI.Tweens
{
	class TweenEasingHandler
	{
		/// <summary>
		/// t is elapsed time, b the start value, c the total change and d the duration; Linear
		/// gives b at t=0 and b+c at t=d. Many cases reassign t inside the expression, so the
		/// left-to-right evaluation order is part of the formula.
		/// </summary>
		public static float Apply(TweenEasing e, float t, float b, float c, float d)
		{
			switch (e)
			{
				case TweenEasing.Swing:
					// Same formula as OutQuad: t becomes 0..1, t*(t-2) runs 0 to -1, and negating
					// it climbs from b to b+c.
					return -c * ((t = t / d) * (t - 2) * 1) + b;
					
				case TweenEasing.InQuad:
					return c * (t /= d) * t + b;
					
				case TweenEasing.OutQuad:
					return -c * (t /= d) * (t - 2) + b;
					
				case TweenEasing.InOutQuad:
					// Dividing by d/2 maps time onto 0..2, and below 1 the ease-in half covers the
					// first c/2. At t=d, t becomes 2 and --t gives 1, so -c/2*(1*(-1)-1)+b is b+c.
					if ((t /= d / 2) < 1)
					{
						return c / 2 * t * t + b;
					}
					
					return -c / 2 * ((--t) * (t - 2) - 1) + b;
					
				case TweenEasing.InCubic:
					return c * (t /= d) * t * t + b;
					
				case TweenEasing.OutCubic:
					// t/d-1 runs -1..0, so t³+1 rises from 0 to 1.
					return c * ((t = t / d - 1) * t * t + 1) + b;
					
				case TweenEasing.InOutCubic:
					if ((t /= d / 2) < 1)
					{
						return c / 2 * t * t * t + b;
					}
					
					// Subtracting 2 puts the second half in -1..0, mirroring the first half about
					// b+c/2.
					return c / 2 * ((t -= 2) * t * t + 2) + b;
					
				case TweenEasing.InQuart:
					return c * (t /= d) * t * t * t + b;
					
				case TweenEasing.OutQuart:
					return -c * ((t = t / d - 1) * t * t * t - 1) + b;
					
				case TweenEasing.InOutQuart:
					if ((t /= d / 2) < 1)
					{
						return c / 2 * t * t * t * t + b;
					}
					
					return -c / 2 * ((t -= 2) * t * t * t - 2) + b;
					
				case TweenEasing.InQuint:
					return c * (t /= d) * t * t * t * t + b;
					
				case TweenEasing.OutQuint:
					return c * ((t = t / d - 1) * t * t * t * t + 1) + b;
					
				case TweenEasing.InOutQuint:
					if ((t /= d / 2) < 1)
					{
						return c / 2 * t * t * t * t * t + b;
					}
					
					return c / 2 * ((t -= 2) * t * t * t * t + 2) + b;
					
				case TweenEasing.InSine:
					return -c * Mathf.Cos(t / d * (Mathf.PI / 2)) + c + b;
					
				case TweenEasing.OutSine:
					return c * Mathf.Sin(t / d * (Mathf.PI / 2)) + b;
					
				case TweenEasing.InOutSine:
					return -c / 2 * (Mathf.Cos(Mathf.PI * t / d) - 1) + b;
					
				case TweenEasing.InExpo:
					// At t=0 the power is 2^-10, about 0.001, not zero, so the guard returns b
					// exactly.
					return (t == 0) ? b : c * Mathf.Pow(2, 10 * (t / d - 1)) + b;
					
				case TweenEasing.OutExpo:
					// 2^-10 is likewise not zero at t=d, so this end is pinned to b+c.
					return (t == d) ? b + c : c * (-Mathf.Pow(2, -10 * t / d) + 1) + b;
					
				case TweenEasing.InOutExpo:
					if (t == 0)
					{
						return b;
					}
					else if (t == d)
					{
						return b + c;
					}
					else if ((t /= d / 2) < 1)
					{
						return c / 2 * Mathf.Pow(2, 10 * (t - 1)) + b;
					}
					
					return c / 2 * (-Mathf.Pow(2, -10 * --t) + 2) + b;
					
				case TweenEasing.InCirc:
					// t/d stays within 0..1 here, keeping 1-t² non-negative for Sqrt.
					return -c * (Mathf.Sqrt(1 - (t /= d) * t) - 1) + b;
					
				case TweenEasing.OutCirc:
					return c * Mathf.Sqrt(1 - (t = t / d - 1) * t) + b;
					
				case TweenEasing.InOutCirc:
					if ((t /= d / 2) < 1)
					{
						return -c / 2 * (Mathf.Sqrt(1 - t * t) - 1) + b;
					}
					
					return c / 2 * (Mathf.Sqrt(1 - (t -= 2) * t) + 1) + b;
					
				case TweenEasing.InBack:
					// 1.70158 sets the overshoot: for positive c, (s+1)t-s is negative early, so
					// the value dips below b before rising.
					float s = 1.70158f;
				
					return c * (t /= d) * t * ((s + 1) * t - s) + b;
					
				case TweenEasing.OutBack:
					float s2 = 1.70158f;
				
					return c * ((t = t / d - 1) * t * ((s2 + 1) * t + s2) + 1) + b;
					
				case TweenEasing.InOutBack:
					float s3 = 1.70158f;
				
					if ((t /= d / 2) < 1)
					{
						// The multiply runs before the trailing s3 is read, so both uses see
						// 1.70158*1.525. Only one branch runs per call, so it scales once.
						return c / 2 * (t * t * (((s3 *= (1.525f)) + 1) * t - s3)) + b;
					}
					
					return c / 2 * ((t -= 2) * t * (((s3 *= (1.525f)) + 1) * t + s3) + 2) + b;
					
				case TweenEasing.InBounce:
					// Reverses OutBounce in time, so the bounces happen at the start instead of
					// the end.
					return c - Apply(TweenEasing.OutBounce, d - t, 0, c, d) + b;
					
				case TweenEasing.OutBounce:
					// 7.5625 is 2.75², so the first parabola reaches exactly 1 at t=1/2.75. Each
					// later segment is re-centred and lifted to 0.75, 0.9375 and 0.984375, giving
					// ever smaller bounces.
					if ((t /= d) < (1 / 2.75f))
					{
						return c * (7.5625f * t * t) + b;
					}
					else if (t < (2 / 2.75f))
					{
						return c * (7.5625f * (t -= (1.5f / 2.75f)) * t + 0.75f) + b;
					}
					else if (t < (2.5f / 2.75f))
					{
						return c * (7.5625f * (t -= (2.25f / 2.75f)) * t + 0.9375f) + b;
					}
					else
					{
						return c * (7.5625f * (t -= (2.625f / 2.75f)) * t + 0.984375f) + b;
					}
					
				case TweenEasing.InOutBounce:
					if (t < d / 2)
					{
						// First half runs InBounce at doubled speed over c/2; the second half runs
						// OutBounce from the midpoint over the remaining c/2.
						return Apply(TweenEasing.InBounce, t * 2, 0, c, d) * 0.5f + b;
					}
					
					return Apply(TweenEasing.OutBounce, t * 2 - d, 0, c, d) * 0.5f + c * 0.5f + b;
					
				case TweenEasing.InElastic:
					var s4 = 1.70158f;
				
					var p1 = 0f;
				
					var a1 = c;
				
					// Both ends return exactly so the decaying sine cannot leave a residue at t=0
					// or t=d.
					if (t == 0)
					{
						return b;
					}
					
					if ((t /= d) == 1)
					{
						return b + c;
					}
					
					if (p1 == 0)
					{
						// The period is 0.3 of the duration, and the amplitude starts equal to c.
						p1 = d * 0.3f;
					}
					
					// a1 equals c, so this branch runs only for negative c. Otherwise
					// asin(c/a1)=asin(1) yields the same phase, p1/4.
					if (a1 < Mathf.Abs(c))
					{
						a1 = c;
						s4 = p1 / 4f;
					}
					else
					{
						s4 = p1 / (2 * Mathf.PI) * Mathf.Asin(c / a1);
					}
					
					// With c of zero, c/a1 is 0/0 and Asin gives NaN. Resetting the phase keeps
					// the result at b rather than NaN.
					if (float.IsNaN(s4))
					{
						s4 = 0f;
					}
					
					// After t-=1, t runs -1..0, so the 2^(10t) envelope grows towards 1 at the end
					// while the sine oscillates with period p1.
					return -(a1 * Mathf.Pow(2, 10 * (t -= 1)) * Mathf.Sin((t * d - s4) * (2 * Mathf.PI) / p1)) + b;
					
				case TweenEasing.OutElastic:
					var s5 = 1.70158f;
				
					var p2 = 0f;
				
					var a2 = c;
				
					if (t == 0)
					{
						return b;
					}
					
					if ((t /= d) == 1)
					{
						return b + c;
					}
					
					if (p2 == 0)
					{
						p2 = d * 0.3f;
					}
					
					if (a2 < Mathf.Abs(c))
					{
						a2 = c;
						s5 = p2 / 4f;
					}
					else
					{
						s5 = p2 / (2 * Mathf.PI) * Mathf.Asin(c / a2);
					}
					
					if (float.IsNaN(s5))
					{
						s5 = 0f;
					}
					
					// Mirror of InElastic: the envelope decays from 1, so the oscillation settles
					// onto b+c.
					return a2 * Mathf.Pow(2, -10 * t) * Mathf.Sin((t * d - s5) * (2 * Mathf.PI) / p2) + c + b;
					
				case TweenEasing.InOutElastic:
					var s6 = 1.70158f;
				
					var p3 = 0f;
				
					var a3 = c;
				
					if (t == 0)
					{
						return b;
					}
					
					// t is now 0..2, so 2 means t was d.
					if ((t /= d / 2) == 2)
					{
						return b + c;
					}
					
					if (p3 == 0)
					{
						// The period is 0.45 of the duration, wider than the one-sided elastic
						// cases.
						p3 = d * (0.3f * 1.5f);
					}
					
					if (a3 < Mathf.Abs(c))
					{
						a3 = c;
						s6 = p3 / 4f;
					}
					else
					{
						s6 = p3 / (2 * Mathf.PI) * Mathf.Asin(c / a3);
					}
					
					if (float.IsNaN(s6))
					{
						s6 = 0f;
					}
					
					// The first half grows like InElastic at half amplitude; the second half
					// decays like OutElastic around b+c.
					if (t < 1)
					{
						return -0.5f * (a3 * Mathf.Pow(2, 10 * (t -= 1)) * Mathf.Sin((t * d - s6) * (2 * Mathf.PI) / p3)) + b;
					}
					
					return a3 * Mathf.Pow(2, -10 * (t -= 1)) * Mathf.Sin((t * d - s6) * (2 * Mathf.PI) / p3) * 0.5f + c + b;
					
				case TweenEasing.Linear:
				// Any enum value without its own case also interpolates linearly.
				default:
					return c * t / d + b;
			}
		}
	}
}
