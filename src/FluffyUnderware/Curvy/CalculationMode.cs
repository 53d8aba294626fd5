/*
 * Names two calculation choices: Fast, valued zero, and Precise, valued one.
 */
namespace FluffyUnderware.Curvy
{
    public enum CalculationMode
    {
        Fast = 0,
        Precise
    }
}
