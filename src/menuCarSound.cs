/*
 * Plays a scripted engine rev for the menu: two seconds after Start, motorRPM sweeps between
 * minimum and maximum, and the resulting pitch drives three layered engine AudioSources. The idle
 * layer follows pitch, and the low and high layers crossfade according to whether pitch is rising.
 */
using UnityEngine;

public class menuCarSound: MonoBehaviour
{
	float Pitch;
	/// <summary>
	/// The previous frame's Pitch, used to tell whether the pitch is rising.
	/// </summary>
	float PitchDelay;
	float accel;
	float shiftTime;//rpm drop
	float shiftDelay;
	float t;

	bool playRoar;
	/// <summary>
	/// Counts completed sweeps. The minimum and maximum swap after each one, and the rev stops
	/// after the fourth.
	/// </summary>
	int countRoars;

	[System.Serializable]
	public class CarSounds
	{
		public AudioSource IdleEngine;

		public AudioSource LowEngine;
		public AudioSource HighEngine;
	}

	public float minimum = 65; 
	public float maximum = 600.0f; 
	public float motorRPM = 65f;   

	public CarSounds carSounds;

	void Start()
	{
		Invoke ("Roar_On", 2f);
	}

	void Roar_On()
	{
		playRoar = true;
	}

	void Roar_Off()
	{
		playRoar = false;
	}


	void Update()
	{
		if (playRoar) 
		{
			// t grows 0.95 per second, so one sweep takes about 1.05 s. Sweeps run 65→600, 600→65,
			// 65→600 and 600→65, then the rev stops. Volumes then stay at their last values.
			t += 0.95f * Time.deltaTime;
			motorRPM = Mathf.Lerp (minimum, maximum, t); //gas lerp between minimum and maximum in t time
			if (t > 1.0f && countRoars < 5) 
			{
				float temp = maximum; 
				maximum = minimum;
				minimum = temp; 
				t = 0.0f; 
				countRoars = countRoars + 1;

			}

			if (countRoars == 4) 
			{

				playRoar = false;
				countRoars = 1;

			}

			// Maps RPM to pitch, clamped to 1–10. Example: 600 RPM gives 1 + 5500/5500 = 2.0, and
			// 65 RPM gives 1 + 150/5500 ≈ 1.03.
			Pitch = Mathf.Clamp(1f+(((motorRPM*10)-500)/5500), 1f, 10f);

			if(Pitch == 1)
			{
				carSounds.IdleEngine.volume =Mathf.Lerp(carSounds.IdleEngine.volume, 1f, 0.1f);
				carSounds.LowEngine.volume =Mathf.Lerp(carSounds.LowEngine.volume, 0.5f, 0.1f);
				carSounds.HighEngine.volume =Mathf.Lerp(carSounds.HighEngine.volume, 0f, 0.1f);
			}
			else
			{
				carSounds.IdleEngine.volume = Mathf.Lerp(carSounds.IdleEngine.volume, 1.8f-Pitch, 0.1f);

				// accel and shiftTime are never assigned in this class and stay 0, so this choice
				// depends only on rising pitch. A rising pitch fades the high layer in and the low
				// layer out.
				if((Pitch > PitchDelay || accel > 0f) && shiftTime == 0f)
				{
					carSounds.LowEngine.volume =Mathf.Lerp (carSounds.LowEngine.volume, 0f, 0.2f);
					carSounds.HighEngine.volume =Mathf.Lerp (carSounds.HighEngine.volume, 1f, 0.1f);
				}
				else
				{
					carSounds.LowEngine.volume =Mathf.Lerp (carSounds.LowEngine.volume, 0.3f, 0.1f);
					carSounds.HighEngine.volume =Mathf.Lerp (carSounds.HighEngine.volume, 0.5f, 0.2f);
				}
				carSounds.HighEngine.pitch =  Pitch;
				carSounds.LowEngine.pitch = Pitch;
				PitchDelay = Pitch;
			}


		}
	}
}
