/*
 * Plays sound effects through one SoundEffect audio source, created on first use and kept in a
 * static field. Stops the scene's tagged background music. Effect calls do nothing while the saved
 * sound switch is off.
 */
using UnityEngine;

public class AudioUtil {
	private static AudioSource soundEffect;

	public static void PlaySoundEffect(AudioClip clip) {
		if(GameSettings.SoundSwitch == (int)GameSettings.SwitchEnum.OFF) {
			return;
		}
		if(null == soundEffect) {
			soundEffect = new GameObject("SoundEffect").AddComponent<AudioSource>();
		}
		// A new clip restarts that one source, so a later effect cuts off any effect still
		// playing.
		soundEffect.clip = clip;
		soundEffect.Play();
	}

	public static void StopSoundEffect() {
		if(null != soundEffect) {
			soundEffect.Stop();
		}
	}

	public static void StopBackgroundMusic() {
		GameObject soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
		if(null != soundBackground) {
			soundBackground.audio.Stop();
		}
	}
}
