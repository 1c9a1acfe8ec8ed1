// Stand-in for UnityEngine.Mathf: a struct, as the hydrate code tests values against it, with the
// float maths game code and the engine call (hard.math's splines use Pow, weapon.core Lerp).
using System;

namespace UnityEngine
{
    public struct Mathf
    {
        public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
        public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
        public static float Clamp01(float value) { return Clamp(value, 0f, 1f); }
        public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }
    }
}
