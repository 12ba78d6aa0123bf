using System;
using UnityEngine;

// The inspector fields of the wind script (its other piece sets their defaults and uses them).
public partial class setupAtsMobileVegetationShaders : MonoBehaviour
{
    public Vector4 @Wind;
    public float @WindFrequency;
    public float @GrassWindFrequency;
}
