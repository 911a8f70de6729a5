/*
 * Two-value enum: traction is 0 and boost is 1.
 */
namespace TractionConfiguration
{
    public enum Table3dType
    {
        traction,
        boost
    }
}
