/*
 * Orders six framework versions as consecutive integers from 0 to 5.
 */
namespace Solvovex.Software {
    public enum FrameworkVersion {
        Fx10 = 0,
        Fx11 = 1,
        Fx20 = 2,
        Fx30 = 3,
        Fx35 = 4,
        Fx40 = 5,
    }
}
