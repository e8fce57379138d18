/*
 * Plays every game sound effect through one shared instance. Start stores this component in the
 * static playaudio field. Other scripts then call methods such as
 * SoundSource.playaudio.starAudio(). Each method looks up the AudioSource on the same object and
 * calls PlayOneShot with one clip and a fixed volume scale. Overlapping calls therefore layer
 * rather than cut each other off.
 */
using UnityEngine;

public class SoundSource : MonoBehaviour {
	/// <summary>
	/// Static reference set only in Start, so it stays null until that Start has run. Callers
	/// reaching it earlier would dereference null.
	/// </summary>
	public static SoundSource playaudio;
	public AudioClip shot;
	public AudioClip shot2;
	public AudioClip shot3;
	public AudioClip shot4;
	public AudioClip exsmall;
	public AudioClip exmed;
	public AudioClip exbig;
	public AudioClip star;
	public AudioClip extra;
	public AudioClip thienthach;
	public AudioClip bongbong;
	public AudioClip player;
	public AudioClip select;
	public AudioClip wall1;
	public AudioClip wall2;
	public AudioClip wall3;
	public AudioClip wall4;
	public AudioClip wall51;
	public AudioClip wall52;
	public AudioClip finish;

	// Use this for initialization
	void Start () 
	{
		// If several SoundSource objects exist, whichever starts last wins the static slot.
		playaudio = this;
	}

	// Update is called once per frame
	void Update () 
	{
	
	}

	public void shotAudio()
	{
		// The second argument scales this clip's volume relative to the AudioSource's volume, here
		// to 40 percent.
		GetComponent<AudioSource>().PlayOneShot(shot,0.4f);
	}

	public void shot2Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(shot2,0.55f);
	}

	public void shot3Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(shot3,0.15f);
	}

	public void shot4Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(shot4,0.2f);
	}

	public void exsmallAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(exsmall,0.2f);
	}

	public void exmedAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(exmed,0.4f);
	}

	public void exbigAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(exbig,0.3f);
	}

	public void starAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(star,0.45f);
	}

	public void extraAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(extra,0.3f);
	}

	public void thienthachAudio()
	{
		// With no volume argument, PlayOneShot uses a scale of 1, so this clip and the wall and
		// finish clips play at full source volume.
		GetComponent<AudioSource>().PlayOneShot(thienthach);
	}

	public void bongbongAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(bongbong,0.5f);
	}

	public void playerAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(player,0.7f);
	}

	public void selectAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(select,0.3f);
	}

	public void wall1Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(wall1);
	}

	public void wall2Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(wall2);
	}

	public void wall3Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(wall3);
	}

	public void wall4Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(wall4);
	}

	public void wall51Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(wall51);
	}

	public void wall52Audio()
	{
		GetComponent<AudioSource>().PlayOneShot(wall52);
	}

	public void finishAudio()
	{
		GetComponent<AudioSource>().PlayOneShot(finish);
	}
}
