// Stand-in for the engine's script base class; the host calls Awake, Start and Update on it.
namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
	}
}
