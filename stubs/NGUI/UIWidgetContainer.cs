// Stand-in for the NGUI widget library (not NGUI): UIWidgetContainer, the common base of layout and control behaviours.
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour
{
}
