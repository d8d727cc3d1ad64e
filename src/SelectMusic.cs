/*
 * Runs a song-selection screen. A cursor value from 1 to 18 moves with the Up and Down arrow keys,
 * and releasing Z plays the looping track tied to that value, stops every other track and
 * brightens the matching title image. Start adds one AudioSource per clip to this GameObject and
 * copies volumes from the static Icon4.EffectSoundRealVolume and Icon4.BGMRealVolume. It then uses
 * Icon4.BtnCount4 to show one of two sets of eighteen title images, all dimmed, and hide the
 * other. Update polls input every frame, and BtnCount is the only state it carries from one frame
 * to the next.
 */
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Every public Image must be assigned in the Inspector. When Icon4.BtnCount4 is 1 or 2, Start
/// reaches all 36 Image fields, either setting a colour or deactivating the GameObject, and has no
/// null checks, so an unassigned one throws an exception there.
/// </summary>
public class SelectMusic : MonoBehaviour
{
	/// <summary>
	/// Non-looping source for MoveSound, restarted on every arrow press. A single AudioSource
	/// rewinds when Play is called again, so quick presses cut the previous click short instead of
	/// layering clicks.
	/// </summary>
	AudioSource Moveaudio;
	public AudioClip MoveSound;
	/// <summary>
	/// Non-looping source for SelectSound, played on every Z release before the track switch, so it
	/// sounds over whichever track starts on that frame.
	/// </summary>
	AudioSource Selectaudio;
	public AudioClip SelectSound;
	/// <summary>
	/// Source for MainBGM, the track for cursor value 1. Each private source here is paired with
	/// the public clip declared after it, and Start links each pair by assigning the clip.
	/// </summary>
	AudioSource MainBGM2;
	public AudioClip MainBGM;
	/// <summary>
	/// The fourteen BGMx_y sources are taken in order by cursor values 2 to 15, with value = 2 × x
	/// + y − 1. For example, BGM4_2 gives 2 × 4 + 2 − 1 = 9, and BGM7_2 gives 15.
	/// </summary>
	AudioSource BGM1_1_2;
	public AudioClip BGM1_1;
	AudioSource BGM1_2_2;
	public AudioClip BGM1_2;
	AudioSource BGM2_1_2;
	public AudioClip BGM2_1;
	AudioSource BGM2_2_2;
	public AudioClip BGM2_2;
	AudioSource BGM3_1_2;
	public AudioClip BGM3_1;
	AudioSource BGM3_2_2;
	public AudioClip BGM3_2;
	AudioSource BGM4_1_2;
	public AudioClip BGM4_1;
	AudioSource BGM4_2_2;
	public AudioClip BGM4_2;
	AudioSource BGM5_1_2;
	public AudioClip BGM5_1;
	AudioSource BGM5_2_2;
	public AudioClip BGM5_2;
	AudioSource BGM6_1_2;
	public AudioClip BGM6_1;
	AudioSource BGM6_2_2;
	public AudioClip BGM6_2;
	AudioSource BGM7_1_2;
	public AudioClip BGM7_1;
	AudioSource BGM7_2_2;
	public AudioClip BGM7_2;		
	/// <summary>
	/// EndingBGM, Ending_2BGM and CharaBGM belong to cursor values 16, 17 and 18 in that order.
	/// CharaBGM's source is created first of the three in Start, but creation order does not affect
	/// which value plays which track.
	/// </summary>
	AudioSource EndingBGM2;
	public AudioClip EndingBGM;
	AudioSource Ending_2BGM2;
	public AudioClip Ending_2BGM;
	AudioSource CharaBGM2;
	public AudioClip CharaBGM;
	
	
	/// <summary>
	/// Cursor position, kept between 1 and 18 by the arrow handlers and starting at 1, which plays
	/// MainBGM. Because the field is public, the Inspector can store a value outside that range.
	/// From 0, either arrow gives 1. From 30, Down gives 18 but Up only gives 29.
	/// </summary>
	public int BtnCount = 1;
	
	/// <summary>
	/// First set of title images. Image NameN is the one brightened when BtnCount is N and
	/// Icon4.BtnCount4 is 1.
	/// </summary>
	public Image Name1 = null;
	public Image Name2 = null;
	public Image Name3 = null;	
	public Image Name4 = null;
	public Image Name5 = null;
	public Image Name6 = null;	
	public Image Name7 = null;
	public Image Name8 = null;
	public Image Name9 = null;	
	public Image Name10 = null;
	public Image Name11 = null;
	public Image Name12= null;
	public Image Name13 = null;
	public Image Name14 = null;
	public Image Name15 = null;
	public Image Name16 = null;
	public Image Name17 = null;
	public Image Name18 = null;
	
	/// <summary>
	/// Second set, paired index for index with the first and used when Icon4.BtnCount4 is 2. Start
	/// reads BtnCount4 only once, so the visible set does not change while this component runs.
	/// </summary>
	public Image Name1_J = null;
	public Image Name2_J = null;
	public Image Name3_J = null;	
	public Image Name4_J = null;
	public Image Name5_J = null;
	public Image Name6_J = null;	
	public Image Name7_J = null;
	public Image Name8_J = null;
	public Image Name9_J = null;	
	public Image Name10_J = null;
	public Image Name11_J = null;
	public Image Name12_J = null;
	public Image Name13_J = null;
	public Image Name14_J = null;
	public Image Name15_J = null;
	public Image Name16_J = null;
	public Image Name17_J = null;
	public Image Name18_J = null;
	
	/// <summary>
	/// Runs once, before the first Update. It creates every source first, then sets volumes, then
	/// prepares the images; volumes can only be written after the sources exist. The image setup
	/// depends on Icon4.BtnCount4 having its final value by the time this object starts.
	/// </summary>
	void Start ()
	{
		// All twenty AudioSources sit on the same GameObject, so the fields are the only handle on
		// each one. GetComponent<AudioSource>() would return just one of them.
		Moveaudio = gameObject.AddComponent<AudioSource>();
        Moveaudio.clip = MoveSound;
        Moveaudio.loop = false;
		Selectaudio = gameObject.AddComponent<AudioSource>();
        Selectaudio.clip = SelectSound;
        Selectaudio.loop = false;
		MainBGM2 = gameObject.AddComponent<AudioSource>(); 
        MainBGM2.clip = MainBGM; 
        // Every track source loops, so a chosen track repeats until a later Z release on a
        // different value stops it.
        MainBGM2.loop = true;     
		MainBGM2.playOnAwake=false;       
		// Each source repeats the same three steps: add the source, give it its clip, set it to
		// loop. Adding a track means a new field and clip, a block here, a volume line, a Stop in
		// every Z block and a Play in a new one.
		BGM1_1_2 = gameObject.AddComponent<AudioSource>(); 
        BGM1_1_2.clip = BGM1_1; 
        BGM1_1_2.loop = true;     
		MainBGM2.playOnAwake=false;  
		BGM1_2_2 = gameObject.AddComponent<AudioSource>(); 
        BGM1_2_2.clip = BGM1_2; 
        BGM1_2_2.loop = true;     
		MainBGM2.playOnAwake=false;  
		BGM2_1_2 = gameObject.AddComponent<AudioSource>(); 
        BGM2_1_2.clip = BGM2_1; 
        BGM2_1_2.loop = true;     
		MainBGM2.playOnAwake=false;     
		BGM2_2_2 = gameObject.AddComponent<AudioSource>(); 
        BGM2_2_2.clip = BGM2_2; 
        BGM2_2_2.loop = true;     
		MainBGM2.playOnAwake=false;     
		BGM3_1_2 = gameObject.AddComponent<AudioSource>(); 
        BGM3_1_2.clip = BGM3_1; 
        BGM3_1_2.loop = true;     
		MainBGM2.playOnAwake=false;      
		BGM3_2_2 = gameObject.AddComponent<AudioSource>(); 
        BGM3_2_2.clip = BGM3_2; 
        BGM3_2_2.loop = true;     
		MainBGM2.playOnAwake=false; 
		BGM4_1_2 = gameObject.AddComponent<AudioSource>(); 
        BGM4_1_2.clip = BGM4_1; 
        BGM4_1_2.loop = true;     
		MainBGM2.playOnAwake=false;   
		BGM4_2_2 = gameObject.AddComponent<AudioSource>(); 
        BGM4_2_2.clip = BGM4_2; 
        BGM4_2_2.loop = true;     
		MainBGM2.playOnAwake=false;    
		BGM5_1_2 = gameObject.AddComponent<AudioSource>(); 
        BGM5_1_2.clip = BGM5_1; 
        BGM5_1_2.loop = true;     
		MainBGM2.playOnAwake=false;    
		BGM5_2_2 = gameObject.AddComponent<AudioSource>(); 
        BGM5_2_2.clip = BGM5_2; 
        BGM5_2_2.loop = true;     
		MainBGM2.playOnAwake=false;
		BGM6_1_2 = gameObject.AddComponent<AudioSource>(); 
        BGM6_1_2.clip = BGM6_1; 
        BGM6_1_2.loop = true;     
		MainBGM2.playOnAwake=false;  
		BGM6_2_2 = gameObject.AddComponent<AudioSource>(); 
        BGM6_2_2.clip = BGM6_2; 
        BGM6_2_2.loop = true;     
		MainBGM2.playOnAwake=false;     
		BGM7_1_2 = gameObject.AddComponent<AudioSource>(); 
        BGM7_1_2.clip = BGM7_1; 
        BGM7_1_2.loop = true;     
		MainBGM2.playOnAwake=false;     
		BGM7_2_2 = gameObject.AddComponent<AudioSource>(); 
        BGM7_2_2.clip = BGM7_2; 
        BGM7_2_2.loop = true;     
		MainBGM2.playOnAwake=false;
		// CharaBGM's source, set up the same way. It is played by cursor value 18, the last block
		// in the Z handler.
		CharaBGM2 = gameObject.AddComponent<AudioSource>(); 
        CharaBGM2.clip = CharaBGM; 
        CharaBGM2.loop = true;     
		MainBGM2.playOnAwake=false;
		// The two ending sources come last in the setup and are played by cursor values 16 and 17.
		EndingBGM2 = gameObject.AddComponent<AudioSource>(); 
        EndingBGM2.clip = EndingBGM; 
        EndingBGM2.loop = true;     
		MainBGM2.playOnAwake=false;   
		Ending_2BGM2 = gameObject.AddComponent<AudioSource>(); 
        Ending_2BGM2.clip = Ending_2BGM; 
        Ending_2BGM2.loop = true;     
		MainBGM2.playOnAwake=false;  
		//总音量调节
		Moveaudio.volume = Icon4.EffectSoundRealVolume; 
		Selectaudio.volume = Icon4.EffectSoundRealVolume; 
		// Track volumes are copied once here. Update never re-reads Icon4.BGMRealVolume, so these
		// sources keep the level they had at Start. Only the two effect sources are refreshed
		// later.
		MainBGM2.volume = Icon4.BGMRealVolume; 
		BGM1_1_2.volume = Icon4.BGMRealVolume;
		BGM1_2_2.volume = Icon4.BGMRealVolume;
		BGM2_1_2.volume = Icon4.BGMRealVolume;
		BGM2_2_2.volume = Icon4.BGMRealVolume;
		BGM3_1_2.volume = Icon4.BGMRealVolume;
		BGM3_2_2.volume = Icon4.BGMRealVolume;
		BGM4_1_2.volume = Icon4.BGMRealVolume;
		BGM4_2_2.volume = Icon4.BGMRealVolume;
		BGM5_1_2.volume = Icon4.BGMRealVolume;
		BGM5_2_2.volume = Icon4.BGMRealVolume;
		BGM6_1_2.volume = Icon4.BGMRealVolume;
		BGM6_2_2.volume = Icon4.BGMRealVolume;
		BGM7_1_2.volume = Icon4.BGMRealVolume;
		BGM7_2_2.volume = Icon4.BGMRealVolume;
		EndingBGM2.volume = Icon4.BGMRealVolume;
		Ending_2BGM2.volume = Icon4.BGMRealVolume;
		CharaBGM2.volume = Icon4.BGMRealVolume;
		
		//按钮处理
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		// With BtnCount4 at 1, each first-set image becomes white with alpha 80 of 255, about 31%
		// opacity, so none looks selected until the first Z release. A white tint leaves the
		// sprite's own colours as they are and changes only transparency.
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		
		//可用选歌日文图标隐藏
		Name1_J.gameObject.SetActive(false);
		// The second set is deactivated rather than dimmed, so only one set is on screen. Any
		// BtnCount4 other than 1 or 2 skips both branches and leaves both sets as the scene had
		// them.
		Name2_J.gameObject.SetActive(false);
		Name3_J.gameObject.SetActive(false);
		Name4_J.gameObject.SetActive(false);
		Name5_J.gameObject.SetActive(false);
		Name6_J.gameObject.SetActive(false);
		Name7_J.gameObject.SetActive(false);
		Name8_J.gameObject.SetActive(false);
		Name9_J.gameObject.SetActive(false);
		Name10_J.gameObject.SetActive(false);
		Name11_J.gameObject.SetActive(false);
		Name12_J.gameObject.SetActive(false);
		Name13_J.gameObject.SetActive(false);
		Name14_J.gameObject.SetActive(false);
		Name15_J.gameObject.SetActive(false);
		Name16_J.gameObject.SetActive(false);
		Name17_J.gameObject.SetActive(false);
		Name18_J.gameObject.SetActive(false);
		}
		
		// BtnCount4 at 2 mirrors the branch above: the first set is hidden and the second dimmed.
		// The two tests are separate ifs, but one value cannot satisfy both.
		if(Icon4.BtnCount4==2){
		//可用选歌中文图标隐藏
		Name1.gameObject.SetActive(false);
		Name2.gameObject.SetActive(false);
		Name3.gameObject.SetActive(false);
		Name4.gameObject.SetActive(false);
		Name5.gameObject.SetActive(false);
		Name6.gameObject.SetActive(false);
		Name7.gameObject.SetActive(false);
		Name8.gameObject.SetActive(false);
		Name9.gameObject.SetActive(false);
		Name10.gameObject.SetActive(false);
		Name11.gameObject.SetActive(false);
		Name12.gameObject.SetActive(false);
		Name13.gameObject.SetActive(false);
		Name14.gameObject.SetActive(false);
		Name15.gameObject.SetActive(false);
		Name16.gameObject.SetActive(false);
		Name17.gameObject.SetActive(false);
		Name18.gameObject.SetActive(false);
		
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		// Alpha 80 is the same unselected level the Z handler writes. The first confirmation
		// therefore visibly changes only the one image it raises to 255.
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
	}
	/// <summary>
	/// Up and Down use GetKeyDown, which fires once on the frame a key goes down, so holding an
	/// arrow does not repeat. Selection uses GetKeyUp on Z, which fires on release. All three
	/// checks run in order on every frame. If an arrow press and a Z release land on the same
	/// frame, the cursor moves first and Z confirms the new value.
	/// </summary>
	void Update ()
	{
		// Up moves toward 1. The move sound plays even when the cursor cannot move; at 1 the sound
		// plays and BtnCount stays 1.
		if (Input.GetKeyDown(KeyCode.UpArrow)){//上
			Moveaudio.Play();
			// The effect volume is re-read on every press, so a change to
			// Icon4.EffectSoundRealVolume after Start applies from the next press. It is set after
			// Play, and a volume change takes effect at once on a playing source.
			Moveaudio.volume = Icon4.EffectSoundRealVolume; 
			// The two checks run one after the other, not as if/else. From 2, the first is skipped
			// and the second gives 1. From 1, the first keeps 1 and the second is skipped. From
			// −3, the first resets to 1.
			if(BtnCount<=1){
			BtnCount = 1;
			}
			if(BtnCount>1){
			BtnCount = BtnCount-1;
			}
		}		
		// Down moves toward 18. It plays the move sound at the bottom as well, without changing
		// the value.
		if (Input.GetKeyDown(KeyCode.DownArrow)){//下
			Moveaudio.Play();
			Moveaudio.volume = Icon4.EffectSoundRealVolume; 
			// Increment first, then clamp. From 17, the first check gives 18 and the second keeps
			// it. From 18, the first is skipped and the second leaves 18. From 30, the first is
			// skipped and the second sets 18.
			if(BtnCount<18){
			BtnCount = BtnCount+1;			
			}
			if(BtnCount>=18){
			BtnCount=18;
			}
		}			
		// Confirmation happens on release of Z. The select sound plays for any cursor value,
		// including one outside 1..18. For such a value no block below matches, so the current
		// track and images stay as they are.
		if (Input.GetKeyUp(KeyCode.Z)){
			Selectaudio.Play();
			Selectaudio.volume = Icon4.EffectSoundRealVolume; 						
			// Eighteen blocks follow, one per cursor value. BtnCount does not change inside them,
			// so only one runs per release. Each block plays its own track and stops the other
			// seventeen. Choosing the value that is already playing restarts that track from the
			// beginning, because Play rewinds a playing source.
			if(BtnCount==1){				
			// Value 1, the starting value, plays MainBGM. Stop on a source that is not playing has
			// no effect, so the seventeen Stop calls are harmless on the first confirmation.
			MainBGM2.Play(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();
		// Highlighting uses the same BtnCount4 test as Start, so only the visible set is
		// rewritten. The chosen image goes to alpha 255 and every other one goes back to 80, which
		// also clears the previous highlight. Arrow presses alone never change an image.
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 255);
		// Each block writes all eighteen images, not just the old and new ones, so no record of
		// the previously highlighted value is needed.
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		// For BtnCount4 at 2 the same pattern runs on the second set. With any other BtnCount4 the
		// track still switches but no image changes.
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 255);
		// In these lists the only line that differs between blocks is the one set to 255, whose
		// index always equals the BtnCount tested by the enclosing block.
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}	
		}			
		// Value 2 is one Down press from the start (1 → 2). It plays BGM1_1, the first of the
		// numbered tracks: 2 × 1 + 1 − 1 = 2.
		if(BtnCount==2){			
			MainBGM2.Stop(); 
			// Only the Play target moves from block to block; the Stop list always names the same
			// eighteen sources minus the one being played.
			BGM1_1_2.Play(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		// Same highlight step as value 1, shifted by one image: Name2 or Name2_J goes to 255.
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		// If this 255 and the Play call above pointed at different indices, the screen would
		// highlight one title while playing another track.
		Name2.color = new Color32(255, 255, 255, 255);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 255);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}			
		// Value 3 plays BGM1_2. From here to 15, each pair of consecutive values plays the _1 and
		// _2 tracks of one number, so 4 and 5 play BGM2_1 and BGM2_2.
		if(BtnCount==3){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			// The only Play in this block; the rest of the list keeps just one track sounding
			// after the release.
			BGM1_2_2.Play();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 255);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 255);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 4, three Down presses from 1, plays BGM2_1: 2 × 2 + 1 − 1 = 4.
		if(BtnCount==4){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			// From the bottom value 18, reaching this block takes fourteen Up presses (18 − 4).
			BGM2_1_2.Play();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 255);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 255);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 5 plays BGM2_2: 2 × 2 + 2 − 1 = 5.
		if(BtnCount==5){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			// BGM2_2 loops until a Z release on any other value from 1 to 18 stops it.
			BGM2_2_2.Play();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);	
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 255);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 255);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 6 plays BGM3_1. It takes five Down presses from 1 or twelve Up presses from 18.
		if(BtnCount==6){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			// The third number's _1 track; its _2 partner belongs to the next value.
			BGM3_1_2.Play();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 255);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 255);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 7 plays BGM3_2: 2 × 3 + 2 − 1 = 7.
		if(BtnCount==7){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			// Same one-Play, seventeen-Stop pattern as the earlier blocks, so confirming value 7
			// cuts off whatever value 6 or any other value started.
			BGM3_2_2.Play();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 255);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 255);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}		
		// Value 8 plays BGM4_1: 2 × 4 + 1 − 1 = 8. Name8 or Name8_J is the image raised to 255.
		if(BtnCount==8){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			// Starts the fourth number's first track; every other source is stopped around this
			// call.
			BGM4_1_2.Play();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 255);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 255);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}	
		}		
		// Value 9 plays BGM4_2, matching the worked example at the source fields.
		if(BtnCount==9){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			// Play here also rewinds BGM4_2 if value 9 was already the last confirmed choice.
			BGM4_2_2.Play();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 255);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 255);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}		
		// Value 10 plays BGM5_1: 2 × 5 + 1 − 1 = 10.
		if(BtnCount==10){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			// The fifth number's first track; nine Down presses lead here from value 1.
			BGM5_1_2.Play();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 255);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 255);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 11 plays BGM5_2: 2 × 5 + 2 − 1 = 11.
		if(BtnCount==11){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			// Only this source is played in the block; the select sound started earlier in the
			// handler plays alongside it.
			BGM5_2_2.Play();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);	
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 255);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 255);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 12 plays BGM6_1: 2 × 6 + 1 − 1 = 12. Six Up presses from 18 reach it.
		if(BtnCount==12){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			// The sixth number's first track; the next block plays its _2 partner.
			BGM6_1_2.Play();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 255);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 255);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}		
		// Value 13 plays BGM6_2: 2 × 6 + 2 − 1 = 13.
		if(BtnCount==13){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			// Same pattern as before. Because BtnCount is never written in the Z handler, no later
			// block can also run on this release.
			BGM6_2_2.Play();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 255);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 255);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 14 plays BGM7_1: 2 × 7 + 1 − 1 = 14.
		if(BtnCount==14){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			// The seventh number's first track, three Up presses from the bottom value.
			BGM7_1_2.Play();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 255);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 255);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}		
		// Value 15 plays BGM7_2, the last numbered track: 2 × 7 + 2 − 1 = 15.
		if(BtnCount==15){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			// After this value the mapping formula no longer applies; the last three values play
			// the named tracks instead.
			BGM7_2_2.Play();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 255);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 255);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 16 plays EndingBGM and highlights Name16 or Name16_J.
		if(BtnCount==16){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			// EndingBGM's source loops like the numbered tracks, so it repeats until another value
			// is confirmed.
			EndingBGM2.Play();	
			Ending_2BGM2.Stop();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 255);
		Name17.color = new Color32(255, 255, 255, 80);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 255);
		Name17_J.color = new Color32(255, 255, 255, 80);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 17 plays Ending_2BGM, one Up press from the bottom value.
		if(BtnCount==17){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			// Ending_2BGM2 is the only source played here; EndingBGM2 above is stopped, so the two
			// ending tracks never overlap after a release.
			Ending_2BGM2.Play();
			CharaBGM2.Stop();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 255);
		Name18.color = new Color32(255, 255, 255, 80);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 255);
		Name18_J.color = new Color32(255, 255, 255, 80);		
		}
		}
		// Value 18 is the highest the Down handler allows, seventeen Down presses from 1. A
		// further Down plays the move sound but leaves the value at 18.
		if(BtnCount==18){			
			MainBGM2.Stop(); 
			BGM1_1_2.Stop(); 
			BGM1_2_2.Stop();
			BGM2_1_2.Stop();
			BGM2_2_2.Stop();
			BGM3_1_2.Stop();
			BGM3_2_2.Stop();
			BGM4_1_2.Stop();
			BGM4_2_2.Stop();
			BGM5_1_2.Stop();
			BGM5_2_2.Stop();
			BGM6_1_2.Stop();
			BGM6_2_2.Stop();
			BGM7_1_2.Stop();
			BGM7_2_2.Stop();
			EndingBGM2.Stop();	
			Ending_2BGM2.Stop();
			// CharaBGM is last in this list but was created before the ending sources in Start.
			// Play and Stop calls here touch different sources, so their order within a block does
			// not matter.
			CharaBGM2.Play();			
		if(Icon4.BtnCount4==1){
		//可用选歌中文图标显示
		Name1.color = new Color32(255, 255, 255, 80);	
		Name2.color = new Color32(255, 255, 255, 80);
		Name3.color = new Color32(255, 255, 255, 80);
		Name4.color = new Color32(255, 255, 255, 80);
		Name5.color = new Color32(255, 255, 255, 80);
		Name6.color = new Color32(255, 255, 255, 80);
		Name7.color = new Color32(255, 255, 255, 80);
		Name8.color = new Color32(255, 255, 255, 80);
		Name9.color = new Color32(255, 255, 255, 80);
		Name10.color = new Color32(255, 255, 255, 80);
		Name11.color = new Color32(255, 255, 255, 80);
		Name12.color = new Color32(255, 255, 255, 80);
		Name13.color = new Color32(255, 255, 255, 80);
		Name14.color = new Color32(255, 255, 255, 80);
		Name15.color = new Color32(255, 255, 255, 80);
		Name16.color = new Color32(255, 255, 255, 80);
		Name17.color = new Color32(255, 255, 255, 80);
		// Name18 is the last image and matches the cap of 18 in the Down handler. A nineteenth
		// entry would need that cap raised, a new image pair, a new source, and a Stop for it in
		// every block.
		Name18.color = new Color32(255, 255, 255, 255);
		}
		
		if(Icon4.BtnCount4==2){
		//可用选歌日文图标显示
		Name1_J.color = new Color32(255, 255, 255, 80);
		Name2_J.color = new Color32(255, 255, 255, 80);
		Name3_J.color = new Color32(255, 255, 255, 80);
		Name4_J.color = new Color32(255, 255, 255, 80);
		Name5_J.color = new Color32(255, 255, 255, 80);
		Name6_J.color = new Color32(255, 255, 255, 80);
		Name7_J.color = new Color32(255, 255, 255, 80);
		Name8_J.color = new Color32(255, 255, 255, 80);
		Name9_J.color = new Color32(255, 255, 255, 80);
		Name10_J.color = new Color32(255, 255, 255, 80);
		Name11_J.color = new Color32(255, 255, 255, 80);
		Name12_J.color = new Color32(255, 255, 255, 80);
		Name13_J.color = new Color32(255, 255, 255, 80);
		Name14_J.color = new Color32(255, 255, 255, 80);
		Name15_J.color = new Color32(255, 255, 255, 80);
		Name16_J.color = new Color32(255, 255, 255, 80);
		Name17_J.color = new Color32(255, 255, 255, 80);
		// The last write of the second-set branch. Control then returns to the next frame, where
		// BtnCount keeps this value until another arrow press.
		Name18_J.color = new Color32(255, 255, 255, 255);		
		}
		}
		}
	}
}
