using UnityEngine;

namespace FluffyUnderware.DevTools
{
    public static class DTMath
    {
        public static float Repeat(float t, float length)
        {
            // Loops like Mathf.Repeat, but length itself stays length, so a range may end at the
            // end of a closed path: 1 stays 1, while 1.25 becomes 0.25.
            return t == length ? t : Mathf.Repeat(t, length);
        }
    }
}
