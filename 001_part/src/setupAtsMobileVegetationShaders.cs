/*
 * Drives two global shader colors, _Wind and _GrassWind, from the Wind vector. Start sets both to
 * Wind unscaled, and Update scales Wind each frame by a sine of real time, using a separate
 * frequency for each.
 */
using System;
using UnityEngine;

[Serializable]
public partial class setupAtsMobileVegetationShaders : MonoBehaviour 
{
    public setupAtsMobileVegetationShaders ()
    {
        this.@Wind = new Vector4(0.85f,0.075f,0.4f,0.5f);
        this.@WindFrequency = 0.75f;
        this.@GrassWindFrequency = 1.5f;
    }
    public virtual void Start()
    {
        Shader.SetGlobalColor("_Wind",((Color)(this.@Wind)));
        Shader.SetGlobalColor("_GrassWind",((Color)(this.@Wind)));
    }
    public virtual void Update()
    {
        Color windColor = ((Color)(this.@Wind * Mathf.Sin(Time.realtimeSinceStartup * this.@WindFrequency)));
        // The alpha is reset to Wind.w, so the sine swings only x, y and z. Those swing between
        // plus and minus their values, so x ranges from 0.85 to -0.85.
        windColor.@a = this.@Wind.w;
        Color grassWindColor = ((Color)(this.@Wind * Mathf.Sin(Time.realtimeSinceStartup * this.@GrassWindFrequency)));
        grassWindColor.@a = this.@Wind.w;
        Shader.SetGlobalColor("_Wind",windColor);
        Shader.SetGlobalColor("_GrassWind",grassWindColor);
    }
}
