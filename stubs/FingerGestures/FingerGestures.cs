// Stand-in for the FingerGestures plug-in (not the plug-in): the finger table, read from the engine's touch input.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene object (named "FingerGestures" by TestController) carries this component, but the
/// finger table is static and is refreshed from Input on every read, so recognizers work with or
/// without that object. A finger keeps the position where it touched down until it is lifted.
/// </summary>
public class FingerGestures : MonoBehaviour
{
	public class Finger
	{
		readonly int index;
		bool isDown;
		Vector2 position;
		Vector2 startPosition;

		public Finger( int index )
		{
			this.index = index;
		}

		public int Index { get { return index; } }
		public bool IsDown { get { return isDown; } }
		public Vector2 Position { get { return position; } }
		public Vector2 StartPosition { get { return startPosition; } }

		internal void Update( bool down, Vector2 pos )
		{
			if( down )
			{
				if( !isDown )
					startPosition = pos;
				position = pos;
			}
			isDown = down;
		}
	}

	const int MaxFingers = 10;

	static readonly Finger[] fingers = CreateFingers();
	static readonly List<Finger> touches = new List<Finger>();

	static Finger[] CreateFingers()
	{
		Finger[] list = new Finger[MaxFingers];
		for( int i = 0; i < MaxFingers; ++i )
			list[i] = new Finger( i );
		return list;
	}

	/// <summary>The fingers down now, ordered by index.</summary>
	public static List<Finger> Touches
	{
		get
		{
			UpdateFingers();
			return touches;
		}
	}

	/// <summary>
	/// Reads Input's touches: a touch in phase Ended or Canceled counts as lifted, and so does a
	/// finger with no touch at all.
	/// </summary>
	static void UpdateFingers()
	{
		bool[] down = new bool[MaxFingers];
		Vector2[] pos = new Vector2[MaxFingers];
		int count = Input.touchCount;
		for( int i = 0; i < count; ++i )
		{
			Touch t = Input.GetTouch( i );
			if( t.fingerId < 0 || t.fingerId >= MaxFingers )
				continue;
			if( t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled )
				continue;
			down[t.fingerId] = true;
			pos[t.fingerId] = t.position;
		}

		touches.Clear();
		for( int i = 0; i < MaxFingers; ++i )
		{
			fingers[i].Update( down[i], pos[i] );
			if( fingers[i].IsDown )
				touches.Add( fingers[i] );
		}
	}
}
