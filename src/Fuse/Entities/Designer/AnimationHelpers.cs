/*
 * Samples a keyframed float track at a time. It finds the segment holding that time and blends key
 * i's right value into key i+1's left value, so a key can jump between the value arriving and the
 * value leaving. Key i's easing code shapes its segment: quadratic in, quadratic out, Hermite with
 * tangents, or linear for any other code. Before the first key the result is leftValues[0], and
 * from the last key on it is that key's right value.
 */
using Uno.Compiler.ExportTargetInterop;
namespace Fuse.Entities.Designer
{
    public static class AnimationHelpers
    {
        public static float Sample(double[] times, float[] leftValues, float[] rightValues, int[] easing, float[] leftTangents, float[] rightTangents, double time)
        {
            if (times.Length == 0) return 0.0f;
            for (int i = 0; i < times.Length; i++)
            {
                double t0 = times[i];
                if (time >= t0)
                {
                    if (i == times.Length - 1) return rightValues[i];

                    double t1 = times[i + 1];
                    if (time < t1)
                    {
                        // f runs from 0 at t0 toward 1 at t1. With times {0, 2} and time 0.5, f is
                        // 0.25, so the linear result is rightValues[0]*0.75 + leftValues[1]*0.25.
                        float f = (float)((time - t0) / (t1 - t0));
                        switch (easing[i])
                        {
                            case 1: // QuadEaseIn
                                f = f * f;
                                break;

                            case 2: // QuadEaseOut
                                f = 1.0f - Uno.Math.Pow(1.0f - f, 2.0f);
                                break;

                            case 3: // Hermite curve using tangents
                                {
                                    // c, d, a and b weight the start value, end value, start
                                    // tangent and end tangent. At f = 0.5 they are 0.5, 0.5, 0.125
                                    // and -0.125.
                                    float m = f * f;
                                    float n = m * f;
                                    float c = 2.0f * n - 3.0f * m + 1.0f;
                                    float d = -2.0f * n + 3.0f * m;
                                    float a = n - 2.0f * m + f;
                                    float b = n - m;
                                    return rightValues[i] * c + leftValues[i + 1] * d + rightTangents[i] * a + leftTangents[i + 1] * b;
                                }

                            default: // Linear
                                break;
                        }
                        return rightValues[i] * (1.0f - f) + leftValues[i + 1] * f;
                    }
                }
                else if (i == 0) return leftValues[i];
            }
            return 0.0f;
        }
    }
}
