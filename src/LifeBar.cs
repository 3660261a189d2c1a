/*
 * Each frame, sets the renderer material's "_Cutoff" from the mouse's horizontal screen position.
 */
using System;
using UnityEngine;

[Serializable]
public class LifeBar : MonoBehaviour
{
    public void Main()
    {
    }

    public void Update()
    {
        // Clamped to 0–1, so x=480 on a 1920-wide screen gives 0.25.
        this.renderer.material.SetFloat("_Cutoff", Mathf.InverseLerp(0f, Screen.width, Input.mousePosition.x));
    }
}
