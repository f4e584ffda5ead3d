// Stand-in for the engine's keyboard keys.
namespace UnityEngine
{
	/// <summary>
	/// Unity's KeyCode starts with None as 0; this one doesn't.
	/// </summary>
	public enum KeyCode
	{
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		UpArrow, DownArrow, LeftArrow, RightArrow,
		Return, KeypadEnter, Space, Backspace, Escape, Tab,
		LeftShift, RightShift, LeftControl, RightControl, LeftAlt, RightAlt
	}
}
