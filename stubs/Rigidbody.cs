// Stand-in for the engine's rigid body: mass 1, a force acts over one 0.02 s step.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity {get;set;}

		public void AddForce(Vector3 force)
		{
			velocity = velocity + force * 0.02f;
		}
	}
}
