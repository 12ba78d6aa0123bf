/*
 * Defines gamepad slots numbered one to four and eight icon screen positions numbered one to
 * eight.
 */
using UnityEngine;

namespace Gamesir
{
	public enum GamepadNumber
	{
		First=1,
		Second,
		Third,
		Forth,
	}
	
	public enum IconLocation
	{
		TOP_LEFT =1,
		TOP_CENTER,
		TOP_RIGHT,
		CENTER_LEFT,
		CENTER_RIGHT,
		BOTTOM_LEFT,
		BOTTOM_CENTER,
		BOTTOM_RIGHT
	}
}
