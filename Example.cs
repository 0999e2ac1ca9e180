using GALBENIX;
using UnityEngine;

// The start: does the engine's part, a frame every 0.5 s, with requests at 1 s and 2 s.
var camera = new EVDELIALayoutCore();
camera.transform.rotation = new Quaternion(0, 1, 0, 0);
var popup = new EVDELIAVolumeControlCore();
var renderer = popup.GetComponent<Renderer>();
for (int frame = 0; frame < 12; frame++)
{
    Time.time = frame * 0.5f;
    if (Time.time == 1f || Time.time == 2f)
        popup.ShowDialog();
    popup.RunFrame();
    System.Console.WriteLine(renderer.enabled
        ? $"{Time.time}s: offset {renderer.material.mainTextureOffset.Y} at {popup.transform.position}"
        : $"{Time.time}s: hidden");
}
