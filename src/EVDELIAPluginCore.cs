/*
 * Binds EVDELIA_GetVolume from the native EVDELIAPlugin library, returning an int.
 */
using System.Runtime.InteropServices;

namespace GALBENIX
{
    public class EVDELIAPluginCore
    {
        [DllImport("EVDELIAPlugin")]
        public static extern int EVDELIA_GetVolume();
    }
}
