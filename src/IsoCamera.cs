using UnityEngine;

public class IsoCamera : MonoBehaviour
{
	public ParticleSystem RainParticle;

	private Vector3 _restPosition;
	private float _shakeIntensity;
	private float _shakeTimeLeft;

	public void Shake(float intensity, float duration)
	{
		if(_shakeTimeLeft <= 0f)
		{
			_restPosition = transform.position;
		}
		_shakeIntensity = intensity;
		_shakeTimeLeft = duration;
	}

	/// <summary>
	/// Offsets the camera by up to the intensity around its rest position while the shake lasts,
	/// then puts it back.
	/// </summary>
	void Update()
	{
		if(_shakeTimeLeft <= 0f)
		{
			return;
		}
		_shakeTimeLeft -= Time.deltaTime;
		float i = _shakeIntensity;
		transform.position = _shakeTimeLeft > 0f ? _restPosition + new Vector3(Random.Range(-i, i), Random.Range(-i, i), Random.Range(-i, i)) : _restPosition;
	}
}
