/*
 * Shows a head-locked volume popup for a few seconds. ShowDialog marks it visible and restarts a
 * timed coroutine that later hides it. While visible, Update reads the plugin volume each frame,
 * picks the matching row of the texture and places the quad in front of the camera object.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GALBENIX;

namespace GALBENIX
{
    public class EVDELIAVolumeControlCore : MonoBehaviour
    {
        private   const   float   showPopupTime = 3f;
        private   const   float   popupOffsetY = 0.128f;
        private   const   float   popupDepth = 1.8f;
        private   const   int     maxVolume = 15;
        private   const   int     numVolumeImages = 16;

        private Transform myTransform = null;

        private int volumeVal = 0;
        private bool isVolumeShow = false;

        void Start()
        {
            EVDELIALogCore.EVDELIADebugPrint("HVRLOG, EVDELIAVolumeControlCore Start()");

            myTransform = transform;
            GetComponent<Renderer>().enabled = false;
            isVolumeShow = false;
        }

        void Update()
        {
            if ((isVolumeShow) && (null != myTransform))
            {
                volumeVal = EVDELIAPluginCore.EVDELIA_GetVolume();
                GetComponent<Renderer>().enabled = true;
                // Clamps 15 minus the volume to 0..15 and divides by 16 to get the row offset,
                // e.g. volume 5 gives 10/16 = 0.625 and volume 15 gives 0.
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, Math.Max(0, Math.Min(maxVolume, (maxVolume - volumeVal))) / (float)numVolumeImages);
                myTransform.rotation = EVDELIALayoutCore.m_CamCtrObj.rotation;
                // Runs after the rotation is copied, so forward and up already follow the camera.
                myTransform.position = EVDELIALayoutCore.m_CamCtrObj.position + myTransform.forward * popupDepth + myTransform.up * popupOffsetY;
            }
        }

        internal void ShowDialog()
        {
            isVolumeShow = true;
            // Stopping the pending hide first restarts the three-second timer, so repeated calls
            // keep the popup visible.
            StopCoroutine("HideVolumeDialog");
            StartCoroutine("HideVolumeDialog", showPopupTime);
        }

        private IEnumerator HideVolumeDialog(float time = showPopupTime)
        {
            yield return new WaitForSeconds(time);

            GetComponent<Renderer>().enabled = false;
            isVolumeShow = false;
        }
    }
}
