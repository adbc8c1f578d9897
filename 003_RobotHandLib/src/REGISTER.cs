/*
 * Gives six named registers fixed integer codes, numbered 0 through 5.
 */
namespace RobotHandLib
{
    public enum REGISTER
    {
        TARGET_POSITION=0,
        POWER=1,
        SPEED=2,
        ACTION=3,
        CURRENT_POSITION=4,
        STATUS=5
    }
}
