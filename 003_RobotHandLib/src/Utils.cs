/*
 * Provides an integer absolute value and, for int and float arrays, the mean, population variance
 * and standard deviation over the first length elements. Variance calls the mean, and standard
 * deviation calls variance.
 */
using System;

namespace RobotHandLib
{
    class Utils
    {
        /// <summary>
        /// For int.MinValue the multiplication wraps in an unchecked context, so the result stays
        /// int.MinValue.
        /// </summary>
        public int GetAbs(int value) {
            if (value < 0) { value *= -1; }
            return value;
        }

        /// <summary>
        /// length must not exceed table.Length, or indexing throws; a length of 0 or less returns
        /// 0. For example, {2, 4, 6} with length 3 gives 4.
        /// </summary>
        public float GetAve(ref int[] table, int length) {
		float	tmp = 0;	float	out_value = 0.0f;

		for (int i = 0; i<length; i++) { tmp += table[i]; }
		if (length>0) { out_value = tmp / length; } else { out_value = 0; }
		return(out_value);
        }

        public float GetAve(ref float[] table, int length) {
            //	平均値を求める
            float tmp = 0; float out_value = 0.0f;

            for (int i = 0; i < length; i++) { tmp += (float)table[i]; }
            if (length > 0) { out_value = tmp / length; } else { out_value = 0; }
            return (out_value);
        }

        /// <summary>
        /// Divides by length, not length - 1. For example, {2, 4, 6} gives mean 4, squared
        /// deviations 4, 0 and 4, variance 8/3 ≈ 2.667 and standard deviation ≈ 1.633. With length
        /// 0 the division 0/0 gives NaN, unlike the 0 from GetAve.
        /// </summary>
        public float GetVariance(ref int[] table, int length) {
            //	分散を求める
            float ave = GetAve(ref table, length);
            float tmp = 0; float out_value = 0.0f;

            for (int i = 0; i < length; i++) { tmp += (float)(Math.Pow(table[i] - ave, 2)); }
            out_value = tmp / length;
            return out_value;
        }

        public float GetVariance(ref float[] table, int length) {
            //	分散を求める
            double ave = GetAve(ref table, length);
            // This overload adds up in double and converts only the final result to float.
            double tmp = 0; double out_value = 0.0;

            for (int i = 0; i < length; i++) { tmp += Math.Pow((table[i] - ave), 2); }
            out_value = tmp / length;
            return (float)out_value;
        }

        public float GetStdDev(ref int[] table, int length) {
            //	標準偏差
            float out_value = GetVariance(ref table, length);

            return (float)(Math.Sqrt(out_value));
        }

        public float GetStdDev(ref float[] table, int length) {
            //	標準偏差
            float out_value = GetVariance(ref table, length);

            return (float)(Math.Sqrt(out_value));
        }
    }
}
