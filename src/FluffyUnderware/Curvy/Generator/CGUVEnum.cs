/*
 * Names the two texture-coordinate axes, U and V.
 */
namespace FluffyUnderware.Curvy.Generator
{
    public enum CGUVEnum
    {
        U,
        V
    }
}
