// Stand-in for Unity's AudioSource: no sound device here. Play marks the source as playing and
// writes to the console what would be heard (clip, pitch, volume, position), as the engine's
// output of the sound.
using System;
using System.Globalization;

namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public Single pitch { get; set; } = 1f;
		public Single volume { get; set; } = 1f;
		public Boolean loop { get; set; }
		public Boolean isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Debug.Log(String.Format(CultureInfo.InvariantCulture, "AudioSource '{0}' plays clip '{1}' (pitch {2:F2}, volume {3:F2}{4}) at {5}",
				gameObject.name, clip != null ? clip.name : null, pitch, volume, loop ? ", looped" : "", transform.position));
		}
	}
}
