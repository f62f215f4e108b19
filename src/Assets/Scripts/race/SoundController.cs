/*
 * Drives three race audio sources: background music, a skid sound switched on and off at a given
 * volume, and tool effects whose clip is picked by SoundType. Skid and tool calls do nothing while
 * the sound switch is off; the music calls ignore it.
 */
using UnityEngine;

//比赛中的声音：背景音乐、轮胎摩擦声和道具音效
public class SoundController : MonoBehaviour
{
	public enum SoundType
	{
		AUDIO_CRASH,
		AUDIO_CRASHIMPACT,
		AUDIO_CRASHROADBLOCK,
		AUDIO_EATN2O,
		AUDIO_USEDASH,
		AUDIO_USEN2O,
	}

	public AudioSource backgroundMusic;
	public AudioSource skidSound;
	public AudioSource toolSound;
	public AudioClip[] toolClips;      //按SoundType排列

	public void PlayBackgroundMusic()
	{
		backgroundMusic.Play();
	}

	public void PauseBackgroundMusic()
	{
		backgroundMusic.Stop();
	}

	public void PlaySkid(bool play, float volume)
	{
		if (GameSettings.SoundSwitch == (int)GameSettings.SwitchEnum.OFF)
		{
			return;
		}
		skidSound.volume = volume;
		// Starting only when not already playing keeps repeated calls from restarting the clip.
		if (play && !skidSound.isPlaying)
		{
			skidSound.Play();
		}
		else if (!play && skidSound.isPlaying)
		{
			skidSound.Stop();
		}
	}

	public void PlayToolSound(SoundType type)
	{
		if (GameSettings.SoundSwitch == (int)GameSettings.SwitchEnum.OFF)
		{
			return;
		}
		// toolClips must list one clip per SoundType, in enum order; otherwise this index throws.
		toolSound.clip = toolClips[(int)type];
		toolSound.Play();
	}
}
