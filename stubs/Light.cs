// Stand-in for the engine's light; the game only holds references to it.
namespace UnityEngine
{
	public class Light : Component
	{
	}
}
