/*
 * Keeps a path range consistent: the start wraps into [0,1), and the end never ends up below the
 * start.
 */
using FluffyUnderware.DevTools;
using UnityEngine;

namespace FluffyUnderware.Curvy.Generator.Modules
{
    public static class RasterizationRangeValidator
    {
        public static void ValidatedFromValue(ref float from)
        {
            // For example, 1.25 becomes 0.25 and -0.25 becomes 0.75.
            from = Mathf.Repeat(from, 1f);
        }

        public static void ValidateToValue(ref float to, float from, bool isPathOpen)
        {
            if (!isPathOpen)
            {
                to = DTMath.Repeat(to, 1f);
            }

            to = Mathf.Max(from, to);
        }
    }
}
