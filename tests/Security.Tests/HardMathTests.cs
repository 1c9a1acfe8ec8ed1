/*
 * Loads hard.math by require and calls its spline var root with four points or with a vector of
 * points, comparing each component of the Vector3 result to four decimal places.
 */
using clojure.lang;
using UnityEngine;
using Xunit;

namespace Security.Tests {
    // Job S1: hard.math/spline, loaded by require, is a Catmull-Rom spline through p1..p2.
    public class HardMathTests {
        static readonly Vector3 P0 = new Vector3(0f, 0f, 0f);
        static readonly Vector3 P1 = new Vector3(1f, 2f, 0f);
        static readonly Vector3 P2 = new Vector3(3f, 2f, 1f);
        static readonly Vector3 P3 = new Vector3(4f, 0f, 2f);
        // 0.5 * (2 p1 + (p2 - p0) t + (2 p0 - 5 p1 + 4 p2 - p3) t^2 + (-p0 + 3 p1 - 3 p2 + p3) t^3) at t = 0.5
        static readonly Vector3 Half = new Vector3(2f, 2.25f, 0.4375f);

        static IFn Spline() {
            ((IFn)RT.var("clojure.core", "require").getRawRoot()).invoke(Symbol.intern(null, "hard.math"));
            return (IFn)RT.var("hard.math", "spline").getRawRoot();
        }

        static void Near(Vector3 expected, object actual) {
            var v = (Vector3)actual;
            Assert.Equal(expected.x, v.x, 4);
            Assert.Equal(expected.y, v.y, 4);
            Assert.Equal(expected.z, v.z, 4);
        }

        [Fact]
        public void SplineGivesThePointInsideASegmentAndItsEnds() {
            var spline = Spline();
            // Worked for x: 0.5 * (2 + 1.5 + 0.75 - 0.25) = 2, the x of Half; t = 0 gives p1 and t
            // = 1 gives p2, and t may be a long or a double.
            Near(Half, spline.invoke(0.5, P0, P1, P2, P3));
            Near(P1, spline.invoke(0L, P0, P1, P2, P3));
            Near(P2, spline.invoke(1.0, P0, P1, P2, P3));
        }

        [Fact]
        public void SplineOverAListPicksTheSegmentByTheWholePartOfT() {
            // The first point is extra, so t = 1.5 starts the segment at index 1 (points P0 to P3)
            // with a local t of 0.5, and the result must again be Half.
            var points = RT.vector(new object[] { new Vector3(9f, 9f, 9f), P0, P1, P2, P3 });
            Near(Half, Spline().invoke(1.5, points));
        }
    }
}
