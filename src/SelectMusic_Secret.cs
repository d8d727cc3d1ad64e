/*
 * A seven-entry music list cursor. Start adds one AudioSource per clip to this GameObject, copies
 * the volumes from Icon4's static values and hides one of two image sets depending on
 * Icon4.BtnCount4. Each frame, Update moves the object up or down by 100 units for the arrow keys
 * and keeps BtnCount in 1..7. On a Z release it plays track BtnCount, stops the other six and dims
 * that entry's name image in the visible set. Boundary then clamps the object's height on screen,
 * so the object's position and BtnCount are limited by separate rules.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SelectMusic_Secret : MonoBehaviour
{
	/// <summary>
	/// Each private AudioSource below is created in Start and given the public clip declared right
	/// after it. The clips come from the Inspector, so a clip left unassigned leaves its source
	/// with no clip to play.
	/// </summary>
	private AudioSource Moveaudio;

	public AudioClip MoveSound;

	private AudioSource Selectaudio;

	public AudioClip SelectSound;

	/// <summary>
	/// The seven BGM sources pair with BGM1_1 to BGM7_1 by number. Entry n (BtnCount n) plays
	/// BGMn_1_2 and stops the other six, so after a Z release at most one of these sources is
	/// playing.
	/// </summary>
	private AudioSource BGM1_1_2;

	public AudioClip BGM1_1;

	private AudioSource BGM2_1_2;

	public AudioClip BGM2_1;

	private AudioSource BGM3_1_2;

	public AudioClip BGM3_1;

	private AudioSource BGM4_1_2;

	public AudioClip BGM4_1;

	private AudioSource BGM5_1_2;

	public AudioClip BGM5_1;

	private AudioSource BGM6_1_2;

	public AudioClip BGM6_1;

	private AudioSource BGM7_1_2;

	public AudioClip BGM7_1;

	/// <summary>
	/// Name1 to Name7 are the image set shown when Icon4.BtnCount4 is 1, numbered like BtnCount.
	/// The set not in use is hidden by setting its alpha to 0 while the RGB stays white.
	/// </summary>
	public Image Name1;

	public Image Name2;

	public Image Name3;

	public Image Name4;

	public Image Name5;

	public Image Name6;

	public Image Name7;

	/// <summary>
	/// The _J images are the set shown when Icon4.BtnCount4 is 2, with the same numbering as Name1
	/// to Name7.
	/// </summary>
	public Image Name1_J;

	public Image Name2_J;

	public Image Name3_J;

	public Image Name4_J;

	public Image Name5_J;

	public Image Name6_J;

	public Image Name7_J;

	/// <summary>
	/// Runs once before the first Update, and Update uses every source created here. Volumes are
	/// read from Icon4 at this point, and the starting visibility of both image sets is set here.
	/// </summary>
	private void Start()
	{
		// All sources are separate components on the same GameObject. This lets a move or select
		// effect play while a looping track keeps running on its own source.
		this.Moveaudio = base.gameObject.AddComponent<AudioSource>();
		this.Moveaudio.clip = this.MoveSound;
		this.Moveaudio.loop = false;
		this.Selectaudio = base.gameObject.AddComponent<AudioSource>();
		this.Selectaudio.clip = this.SelectSound;
		this.Selectaudio.loop = false;
		// The BGM sources loop, so a chosen track keeps repeating until a later Z release on
		// another entry stops it.
		this.BGM1_1_2 = base.gameObject.AddComponent<AudioSource>();
		this.BGM1_1_2.clip = this.BGM1_1;
		this.BGM1_1_2.loop = true;
		this.BGM2_1_2 = base.gameObject.AddComponent<AudioSource>();
		this.BGM2_1_2.clip = this.BGM2_1;
		this.BGM2_1_2.loop = true;
		this.BGM3_1_2 = base.gameObject.AddComponent<AudioSource>();
		this.BGM3_1_2.clip = this.BGM3_1;
		this.BGM3_1_2.loop = true;
		this.BGM4_1_2 = base.gameObject.AddComponent<AudioSource>();
		this.BGM4_1_2.clip = this.BGM4_1;
		this.BGM4_1_2.loop = true;
		this.BGM5_1_2 = base.gameObject.AddComponent<AudioSource>();
		this.BGM5_1_2.clip = this.BGM5_1;
		this.BGM5_1_2.loop = true;
		this.BGM6_1_2 = base.gameObject.AddComponent<AudioSource>();
		this.BGM6_1_2.clip = this.BGM6_1;
		this.BGM6_1_2.loop = true;
		this.BGM7_1_2 = base.gameObject.AddComponent<AudioSource>();
		this.BGM7_1_2.clip = this.BGM7_1;
		this.BGM7_1_2.loop = true;
		// The two effect sources get their volume refreshed on every key press in Update. The BGM
		// sources keep the value read here, so a later change to Icon4.BGMRealVolume does not
		// reach them through this class.
		this.Moveaudio.volume = Icon4.EffectSoundRealVolume;
		this.Selectaudio.volume = Icon4.EffectSoundRealVolume;
		this.BGM1_1_2.volume = Icon4.BGMRealVolume;
		this.BGM2_1_2.volume = Icon4.BGMRealVolume;
		this.BGM3_1_2.volume = Icon4.BGMRealVolume;
		this.BGM4_1_2.volume = Icon4.BGMRealVolume;
		this.BGM5_1_2.volume = Icon4.BGMRealVolume;
		this.BGM6_1_2.volume = Icon4.BGMRealVolume;
		this.BGM7_1_2.volume = Icon4.BGMRealVolume;
		// BtnCount4 chooses which image set is visible: 1 hides the _J set and 2 hides the Name
		// set. Any other value hides neither set here, and Update's Z handling also does nothing
		// for it, though the arrow keys still move the cursor.
		if (Icon4.BtnCount4 == 1)
		{
			// Alpha 0 makes the image fully transparent. White RGB leaves the sprite's own colors
			// untinted, so only the alpha changes between hidden, dimmed and normal.
			this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
		}
		if (Icon4.BtnCount4 == 2)
		{
			this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
		}
	}

	/// <summary>
	/// Input is handled every frame in a fixed order: arrow keys, then mode 1's Z release, then
	/// mode 2, then Boundary. Both arrows can fire in the same frame and up runs first, so from
	/// BtnCount 3 pressing both gives 2 and then 3.
	/// </summary>
	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.UpArrow))
		{
			// Translate with no Space argument moves along the object's local y axis. This happens
			// before BtnCount is checked, so at the top entry the object still moves and only
			// Boundary pulls it back.
			base.transform.Translate(0f, 100f, 0f);
			this.Moveaudio.Play();
			// Refreshing the effect volume on each press picks up changes to
			// Icon4.EffectSoundRealVolume made elsewhere while this list is open.
			this.Moveaudio.volume = Icon4.EffectSoundRealVolume;
			// Decrement and then clamp: from 1 the value drops to 0 and is reset to 1, so the
			// lower bound is 1.
			this.BtnCount--;
			if (this.BtnCount <= 1)
			{
				this.BtnCount = 1;
			}
		}
		if (Input.GetKeyDown(KeyCode.DownArrow))
		{
			base.transform.Translate(0f, -100f, 0f);
			this.Moveaudio.Play();
			this.Moveaudio.volume = Icon4.EffectSoundRealVolume;
			// The value is incremented only while below 7, then clamped. For example, 6 becomes 7
			// and a further press leaves it at 7. The second check also pulls any larger value,
			// such as one set from the Inspector, down to 7.
			if (this.BtnCount < 7)
			{
				this.BtnCount++;
			}
			if (this.BtnCount >= 7)
			{
				this.BtnCount = 7;
			}
		}
		// Mode 1 acts on the key's release, not its press, so holding Z does nothing until it is
		// let go.
		if (Icon4.BtnCount4 == 1 && Input.GetKeyUp(KeyCode.Z))
		{
			// The select sound plays before the branches below. When BtnCount is in 1..7 exactly
			// one branch matches; outside that range the sound plays but no track or image
			// changes.
			this.Selectaudio.Play();
			this.Selectaudio.volume = Icon4.EffectSoundRealVolume;
			if (this.BtnCount == 1)
			{
				// Calling Play on a source that is already playing starts it again from the
				// beginning, so pressing Z twice on the same entry restarts that track.
				this.BGM1_1_2.Play();
				this.BGM2_1_2.Stop();
				this.BGM3_1_2.Stop();
				this.BGM4_1_2.Stop();
				this.BGM5_1_2.Stop();
				this.BGM6_1_2.Stop();
				this.BGM7_1_2.Stop();
				// Alpha 80 out of 255 (about 31%) dims the chosen name. The other six are set
				// fully opaque, which also clears the dimming left by an earlier choice.
				this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
				this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			}
			// Same pattern for entry 2: BGM2_1_2 plays, and Name2 alone is dimmed.
			if (this.BtnCount == 2)
			{
				this.BGM1_1_2.Stop();
				this.BGM2_1_2.Play();
				this.BGM3_1_2.Stop();
				this.BGM4_1_2.Stop();
				this.BGM5_1_2.Stop();
				this.BGM6_1_2.Stop();
				this.BGM7_1_2.Stop();
				this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
				this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			}
			if (this.BtnCount == 3)
			{
				this.BGM1_1_2.Stop();
				this.BGM2_1_2.Stop();
				this.BGM3_1_2.Play();
				this.BGM4_1_2.Stop();
				this.BGM5_1_2.Stop();
				this.BGM6_1_2.Stop();
				this.BGM7_1_2.Stop();
				this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
				this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			}
			if (this.BtnCount == 4)
			{
				this.BGM1_1_2.Stop();
				this.BGM2_1_2.Stop();
				this.BGM3_1_2.Stop();
				this.BGM4_1_2.Play();
				this.BGM5_1_2.Stop();
				this.BGM6_1_2.Stop();
				this.BGM7_1_2.Stop();
				this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
				this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			}
			if (this.BtnCount == 5)
			{
				this.BGM1_1_2.Stop();
				this.BGM2_1_2.Stop();
				this.BGM3_1_2.Stop();
				this.BGM4_1_2.Stop();
				this.BGM5_1_2.Play();
				this.BGM6_1_2.Stop();
				this.BGM7_1_2.Stop();
				this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
				this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			}
			if (this.BtnCount == 6)
			{
				this.BGM1_1_2.Stop();
				this.BGM2_1_2.Stop();
				this.BGM3_1_2.Stop();
				this.BGM4_1_2.Stop();
				this.BGM5_1_2.Stop();
				this.BGM6_1_2.Play();
				this.BGM7_1_2.Stop();
				this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
				this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			}
			// Entry 7 is the last branch; BtnCount never exceeds 7 after a down press, so no
			// further cases are needed.
			if (this.BtnCount == 7)
			{
				this.BGM1_1_2.Stop();
				this.BGM2_1_2.Stop();
				this.BGM3_1_2.Stop();
				this.BGM4_1_2.Stop();
				this.BGM5_1_2.Stop();
				this.BGM6_1_2.Stop();
				this.BGM7_1_2.Play();
				this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
			}
			// The _J set is hidden again here, but only on a Z release in mode 1; Start has
			// already hidden it once for this mode.
			this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
		}
		// Mode 2 mirrors mode 1 using the _J images. Here the Z check is nested rather than
		// combined with the mode test, so the Name reset at the end of this block runs whether or
		// not Z was released.
		if (Icon4.BtnCount4 == 2)
		{
			if (Input.GetKeyUp(KeyCode.Z))
			{
				this.Selectaudio.Play();
				this.Selectaudio.volume = Icon4.EffectSoundRealVolume;
				// Entry 1 in mode 2 plays the same track as entry 1 in mode 1; only the image set
				// being dimmed differs.
				if (this.BtnCount == 1)
				{
					this.BGM1_1_2.Play();
					this.BGM2_1_2.Stop();
					this.BGM3_1_2.Stop();
					this.BGM4_1_2.Stop();
					this.BGM5_1_2.Stop();
					this.BGM6_1_2.Stop();
					this.BGM7_1_2.Stop();
					// Same dimming rule as mode 1, applied to the _J set: Name1_J at alpha 80 and
					// the other six at 255.
					this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
					this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				}
				if (this.BtnCount == 2)
				{
					this.BGM1_1_2.Stop();
					this.BGM2_1_2.Play();
					this.BGM3_1_2.Stop();
					this.BGM4_1_2.Stop();
					this.BGM5_1_2.Stop();
					this.BGM6_1_2.Stop();
					this.BGM7_1_2.Stop();
					this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
					this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				}
				if (this.BtnCount == 3)
				{
					this.BGM1_1_2.Stop();
					this.BGM2_1_2.Stop();
					this.BGM3_1_2.Play();
					this.BGM4_1_2.Stop();
					this.BGM5_1_2.Stop();
					this.BGM6_1_2.Stop();
					this.BGM7_1_2.Stop();
					this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
					this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				}
				if (this.BtnCount == 4)
				{
					this.BGM1_1_2.Stop();
					this.BGM2_1_2.Stop();
					this.BGM3_1_2.Stop();
					this.BGM4_1_2.Play();
					this.BGM5_1_2.Stop();
					this.BGM6_1_2.Stop();
					this.BGM7_1_2.Stop();
					this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
					this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				}
				if (this.BtnCount == 5)
				{
					this.BGM1_1_2.Stop();
					this.BGM2_1_2.Stop();
					this.BGM3_1_2.Stop();
					this.BGM4_1_2.Stop();
					this.BGM5_1_2.Play();
					this.BGM6_1_2.Stop();
					this.BGM7_1_2.Stop();
					this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
					this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				}
				if (this.BtnCount == 6)
				{
					this.BGM1_1_2.Stop();
					this.BGM2_1_2.Stop();
					this.BGM3_1_2.Stop();
					this.BGM4_1_2.Stop();
					this.BGM5_1_2.Stop();
					this.BGM6_1_2.Play();
					this.BGM7_1_2.Stop();
					this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
					this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				}
				// The last entry plays BGM7_1_2 and dims Name7_J, matching entry 7 of mode 1.
				if (this.BtnCount == 7)
				{
					this.BGM1_1_2.Stop();
					this.BGM2_1_2.Stop();
					this.BGM3_1_2.Stop();
					this.BGM4_1_2.Stop();
					this.BGM5_1_2.Stop();
					this.BGM6_1_2.Stop();
					this.BGM7_1_2.Play();
					this.Name1_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name2_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name3_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name4_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name5_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name6_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					this.Name7_J.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 80);
				}
			}
			// These lines run every frame while BtnCount4 is 2, keeping the Name set invisible
			// even if another script changes its alpha.
			this.Name1.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name2.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name3.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name4.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name5.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name6.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			this.Name7.color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
		}
		// Boundary runs after this frame's arrow-key moves, so a move past either limit is undone
		// before the frame is drawn.
		this.Boundary();
	}

	/// <summary>
	/// Clamps the object's vertical position to between 14% and 64% of the camera's view, measured
	/// from the bottom, and keeps its horizontal position and depth. It uses Camera.main, which is
	/// the camera tagged MainCamera.
	/// </summary>
	public void Boundary()
	{
		// Viewport y runs from 0 at the bottom of the view to 1 at the top, so these limits do not
		// depend on the screen resolution.
		Vector3 vector = Camera.main.WorldToViewportPoint(base.transform.position);
		// If a move puts the object at viewport y 0.70 it is set to 0.64, and at 0.10 it becomes
		// 0.14. Values in between are left alone.
		if (vector.y <= 0.14f)
		{
			vector.y = 0.14f;
		}
		if (vector.y >= 0.64f)
		{
			vector.y = 0.64f;
		}
		// Converting back with the same viewport z keeps the object at the same distance from the
		// camera, so only its height changes.
		base.transform.position = Camera.main.ViewportToWorldPoint(vector);
	}

	/// <summary>
	/// Position in the list, from 1 at the top to 7 at the bottom. It starts at 1 and, being
	/// public, can be changed in the Inspector or by other scripts. Up presses lower it and down
	/// presses raise it within 1..7, regardless of where Boundary lets the object sit.
	/// </summary>
	public int BtnCount = 1;
}
