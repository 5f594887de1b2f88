/*
 * Keeps a table of axis values by name. SetAxis stores or replaces the value for a name, and
 * GetAxis reads it back, giving 0 for a name that was never set.
 */
using System.Collections.Generic;

namespace UnitySampleAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        private static Dictionary<string, float> axes = new Dictionary<string, float>();

        public static void SetAxis(string name, float value)
        {
            axes[name] = value;
        }

        public static float GetAxis(string name)
        {
            float value;
            axes.TryGetValue(name, out value);
            return value;
        }
    }
}
