/*
 * Marks a gesture as discrete; it adds nothing to Gesture.
 */
using UnityEngine;

public class DiscreteGesture : Gesture
{

}
