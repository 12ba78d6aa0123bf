// Stand-in for the Gamesir Bluetooth gamepad SDK (not the SDK): no pad is ever found, so the state stays PS_INVALID and
// every axis and button reads at rest.
using System.Collections.Generic;

namespace Gamesir
{
	/// <summary>
	/// Keeps the SDK's session state (started, icon hidden, connect attempts) as GamePadController
	/// drives it. Key states are refreshed from the connected pad by OnRefreshKeys; with no pad they
	/// are empty.
	/// </summary>
	public class GamesirInput
	{
		public enum InputState
		{
			PS_INVALID,
			PS_CONNECTED,
		}

		public const string AXIS_X = "AXIS_X";
		public const string AXIS_Y = "AXIS_Y";
		public const string AXIS_Z = "AXIS_Z";
		public const string BTN_A = "BTN_A";
		public const string BTN_B = "BTN_B";
		public const string BTN_X = "BTN_X";
		public const string BTN_Y = "BTN_Y";
		public const string BTN_L1 = "BTN_L1";
		public const string BTN_L2 = "BTN_L2";
		public const string BTN_R1 = "BTN_R1";
		public const string BTN_R2 = "BTN_R2";
		public const string DPAD_UP = "DPAD_UP";
		public const string DPAD_DOWN = "DPAD_DOWN";
		public const string DPAD_LEFT = "DPAD_LEFT";
		public const string DPAD_RIGHT = "DPAD_RIGHT";

		static GamesirInput m_Instance;

		bool m_bStarted;
		bool m_bHiddenConnectIcon;
		InputState m_State = InputState.PS_INVALID;
		readonly Dictionary<string, float> m_Axes = new Dictionary<string, float>();
		readonly HashSet<string> m_ButtonsDown = new HashSet<string>();

		public static GamesirInput Instance()
		{
			if (m_Instance == null)
				m_Instance = new GamesirInput();
			return m_Instance;
		}

		public void setHiddenConnectIcon(bool bHidden)
		{
			m_bHiddenConnectIcon = bHidden;
		}

		public void onStart()
		{
			m_bStarted = true;
		}

		public void OnDestory()
		{
			DisConnectGCM();
			m_bStarted = false;
		}

		public void OnQuit()
		{
			OnDestory();
		}

		public InputState GetGameSirState()
		{
			return m_State;
		}

		/// <summary>Looks for a pad to pair with; this machine has none, so the state stays PS_INVALID.</summary>
		public void AutoConnectToGCM()
		{
			if (!m_bStarted)
				return;
			m_State = InputState.PS_INVALID;
		}

		public void DisConnectGCM()
		{
			m_State = InputState.PS_INVALID;
			OnRefreshKeys();
		}

		/// <summary>Takes this frame's key states from the pad; without a pad every key is at rest.</summary>
		public void OnRefreshKeys()
		{
			m_Axes.Clear();
			m_ButtonsDown.Clear();
		}

		public float GetAxis(string axis)
		{
			float value;
			return m_Axes.TryGetValue(axis, out value) ? value : 0f;
		}

		public bool GetButtonDown(string button)
		{
			return m_ButtonsDown.Contains(button);
		}
	}
}
