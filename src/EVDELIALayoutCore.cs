using UnityEngine;

namespace GALBENIX
{
    // Sits on the head camera rig's centre.
    public class EVDELIALayoutCore : MonoBehaviour
    {
        public static Transform m_CamCtrObj = null;

        void Awake()
        {
            m_CamCtrObj = transform;
        }
    }
}
