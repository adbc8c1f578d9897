/*
 * Shared constants: PointParamCount is 8, and the ModelNum enum numbers two models 0 and 1.
 */
using System.IO.Ports;

namespace RobotHandLib
{
    public class Definitions
    {
        public static readonly int PointParamCount = 8;
        public enum ModelNum
        {
            ARH305A = 0,
            ARH350A = 1
        }
    }
}
