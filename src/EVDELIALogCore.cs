/*
 * Forwards each debug message unchanged to Unity's Debug.Log for output.
 */
using UnityEngine;

namespace GALBENIX
{
    public class EVDELIALogCore
    {
        public static void EVDELIADebugPrint(string msg)
        {
            Debug.Log(msg);
        }
    }
}
