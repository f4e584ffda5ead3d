// Stand-in for the engine's particle system: it tracks playing and emission, and simulates no particles.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public bool enableEmission {get;set;}
		public bool isPlaying {get; private set;}

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void Clear()
		{
			Clear(true);
		}

		/// <summary>
		/// No particles are simulated, so there are none to remove.
		/// </summary>
		public void Clear(bool withChildren)
		{
		}
	}
}
