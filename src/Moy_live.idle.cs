using System.Collections;
using UnityEngine;

public partial class Moy_live : MonoBehaviour
{
	/// <summary>
	/// Vector3 is a struct and localScale is a property, so the value is copied, changed and
	/// written back. Assigning to target.localScale.x directly would not compile.
	/// </summary>
	private static void SetScaleX(Transform target, float x)
	{
		Vector3 scale = target.localScale;
		scale.x = x;
		target.localScale = scale;
	}

	/// <summary>
	/// Same copy, change and write-back pattern as SetScaleX, applied to the Y axis only.
	/// </summary>
	private static void SetScaleY(Transform target, float y)
	{
		Vector3 scale = target.localScale;
		scale.y = y;
		target.localScale = scale;
	}

	/// <summary>
	/// Enables the Light component on each of the fifteen Pointlight objects. Wlacznik_off below is
	/// its mirror and disables the same fifteen.
	/// </summary>
	public virtual void TurnLightsOn(){Pointlight1.GetComponent<Light>().enabled=true;
	Pointlight2.GetComponent<Light>().enabled=true; Pointlight3.GetComponent<Light>().enabled=true;Pointlight4.GetComponent<Light>().enabled=true;Pointlight5.GetComponent<Light>().enabled=true;
	Pointlight6.GetComponent<Light>().enabled=true;Pointlight7.GetComponent<Light>().enabled=true;Pointlight8.GetComponent<Light>().enabled=true;
	Pointlight9.GetComponent<Light>().enabled=true;Pointlight10.GetComponent<Light>().enabled=true;Pointlight11.GetComponent<Light>().enabled=true;
	Pointlight12.GetComponent<Light>().enabled=true;Pointlight13.GetComponent<Light>().enabled=true;Pointlight14.GetComponent<Light>().enabled=true;Pointlight15.GetComponent<Light>().enabled=true;}

	public virtual void Wlacznik_off(){Pointlight1.GetComponent<Light>().enabled=false;Pointlight2.GetComponent<Light>().enabled=false;
	Pointlight3.GetComponent<Light>().enabled=false;Pointlight4.GetComponent<Light>().enabled=false;
	Pointlight5.GetComponent<Light>().enabled=false;Pointlight6.GetComponent<Light>().enabled=false;
	Pointlight7.GetComponent<Light>().enabled=false;Pointlight8.GetComponent<Light>().enabled=false;
	Pointlight9.GetComponent<Light>().enabled=false;Pointlight10.GetComponent<Light>().enabled=false;
	Pointlight11.GetComponent<Light>().enabled=false;Pointlight12.GetComponent<Light>().enabled=false;
	Pointlight13.GetComponent<Light>().enabled=false;Pointlight14.GetComponent<Light>().enabled=false;
	Pointlight15.GetComponent<Light>().enabled=false;}

	/// <summary>
	/// Points are added at once, but play_one stays false for play_time_delay seconds, until after
	/// hack_save runs. Any play_add call during that window is ignored entirely, and its points are
	/// dropped rather than queued.
	/// </summary>
	public virtual IEnumerator play_add(int play_point, int play_time_delay){
		if(play_one == true){play_one = false;
			play = play+play_point;
			yield return new WaitForSeconds(play_time_delay);
			hack_save();
				play_one = true;
			}}

	/// <summary>
	/// Same gate-and-delay pattern as play_add, using energy_one as the gate. With
	/// energy_time_delay 3, a second call within 3 seconds of the first adds nothing.
	/// </summary>
	public virtual IEnumerator energy_add(int energy_point, int energy_time_delay){
		if(energy_one == true){
		 	energy_one = false;
			energy = energy+energy_point;
			yield return new WaitForSeconds(energy_time_delay);
			hack_save();
				energy_one = true;
			}}

	public virtual IEnumerator OneSound(AudioClip name, float volume, float time_sound)
	{
	if(one_sound_on == true){
	one_sound_on = false;
	// The clip plays on the ball's AudioSource. The requested volume is divided by this object's
	// AudioSource volume, so with volume 0.5 and a source volume of 0.5 the scale passed is 1.
	ball.GetComponent<AudioSource>().PlayOneShot(name, volume/ GetComponent<AudioSource>().volume);
	yield return new WaitForSeconds(time_sound);
	one_sound_on = true;

	}}

	/// <summary>
	/// Records from the default microphone for a short take, then starts writing a file under the
	/// temporary cache path. Rec_Update, called from idle, finishes that file once pausAudio stops
	/// playing.
	/// </summary>
	public virtual IEnumerator learn_word(string file){
	pstrFilename=Application.temporaryCachePath+ "/"+file;
	if(mic_on==true){mic_on = false;
	float time = 2.5f;
	GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = true;
	// The clip length is (int)2.5, which is 2 seconds, while the wait below is 2.5 seconds, so
	// recording has ended before the coroutine resumes.
	GetComponent<AudioSource>().clip = Microphone.Start(null, false, (int)time, 44100);
	            say_word=-1;
	          // menu_school is false only while recording. menu_school2, run each idle tick, turns
	          // that into learn_on false and can_speak_now true for the duration.
	          menu_school=false;
	            yield return new WaitForSeconds(time);
	                 say_word=1;
	              menu_school=true;
	 GetComponent<AudioSource>().pitch = 1;
	        pausAudio.Play();

	            StartWriting(pstrFilename);
	            pbooOutput=true;
	 GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = false;
	// Eight cycles of two 0.1 s waits animate the Jezyk object's Y scale for about 1.6 s after
	// recording.
	int n = 0;
	   while (n<8)
	   {
	SetScaleY(GameObject.Find("Jezyk").transform, 0.1906909f);
	 yield return new WaitForSeconds(0.1f);
	SetScaleY(GameObject.Find("Jezyk").transform, 0.10487f);
	yield return new WaitForSeconds(0.1f);
	   n ++;
	   }
		mic_on = true;}}

	public virtual IEnumerator speak(){
	if(can_speak == true){can_speak = false;
	// Unity's integer Random.Range excludes the maximum, so speak_random is 1 to 4, one for each
	// phrase pair below.
	speak_random = Random.Range(1, 5);

		if(one_speak == true){one_speak = false;
		 // Each branch starts the first clip, waits 1 s, starts the second and waits 1 s more. One
		 // phrase takes about 2 seconds before one_speak reopens.
		 if(speak_random == 1){StartCoroutine(say_to_me("im.wav"));yield return new WaitForSeconds(1);StartCoroutine(say_to_me("hungry.wav"));yield return new WaitForSeconds(1);one_speak=true;}
		 if(speak_random == 2){StartCoroutine(say_to_me("youare.wav"));yield return new WaitForSeconds(1);StartCoroutine(say_to_me("stupid.wav"));yield return new WaitForSeconds(1);one_speak=true;}
		 if(speak_random == 3){StartCoroutine(say_to_me("im.wav"));yield return new WaitForSeconds(1);StartCoroutine(say_to_me("boring.wav"));yield return new WaitForSeconds(1);one_speak=true;}
		 if(speak_random == 4){StartCoroutine(say_to_me("im.wav"));yield return new WaitForSeconds(1);StartCoroutine(say_to_me("sick.wav"));yield return new WaitForSeconds(1);one_speak=true;}
		can_speak = true;}}}

	/// <summary>
	/// Each accessory whose ownership flag equals 1 is put on, so several can be applied in one
	/// call.
	/// </summary>
	public virtual void wear_me(){
	   if (I_have_czapka == 1) czapka_on();
	   if (I_have_czapka2 == 1) czapka2_on();
	   if (I_have_czapka3 == 1) czapka3_on();
	   if (I_have_czapka4 == 1) czapka4_on();
	   if (I_have_czapka5 == 1) czapka5_on();
	   if (I_have_czapka6 == 1) czapka6_on();
	   if (I_have_czapka7 == 1) czapka7_on();
	   if (I_have_czapka8 == 1) czapka8_on();
	   if (I_have_czapka9 == 1) czapka9_on();
	   if (I_have_czapka10 == 1) czapka10_on();
	   if (I_have_okular == 1) okular_on();
	   if (I_have_okulary == 1) okulary_on();
	   if (I_have_okularyR == 1) okularyR_on();
	   if (I_have_rzesy == 1) rzesy_on();
	   if (I_have_wasik == 1) wasik_on();}

	public virtual void Pou_position(){
	// Falling below y = -10 teleports Pou back to (2, 0, 3), plays the wow sound and starts
	// dead_pou.
	if (Pou.transform.position.y < -10){Pou.transform.position = new Vector3(2, 0, 3);
	StartCoroutine(play_sound(wow));
	StartCoroutine(dead_pou());
	}}

	public virtual void ball_position()
	{
	// A ball z below 0.9 counts as a goal. It adds 7 money, counts the goal, saves, refreshes both
	// labels and moves the ball back near the Ball_position marker.
	if (ball.transform.position.z < 0.9f )
	{money = money +7;
	goal_scores ++;
	hack_save();
	GameObject.Find("GUI_Money").GetComponent<GUIText>().text= string.Empty + money;
	StartCoroutine(say_to_me("wow.wav"));
	GameObject.Find("Goal_scores").GetComponent<TextMesh>().text= string.Empty+ goal_scores;
	Vector3 ballPosition = ball.transform.position;
	// Integer Random.Range(-1, 1) yields -1 or 0, so each axis is offset by at most one unit in
	// the negative direction.
	ballPosition.x = GameObject.Find("Ball_position").transform.position.x+Random.Range(-1, 1);ballPosition.y = GameObject.Find("Ball_position").transform.position.y+Random.Range(-1, 1);
	ballPosition.z = GameObject.Find("Ball_position").transform.position.z+Random.Range(-1, 1);
	ball.transform.position = ballPosition;}}

	/// <summary>
	/// Clamps the stats first: food to 130, health, play and energy to 100. Only the food and
	/// health clamps trigger SayNo.
	/// </summary>
	public virtual void Pou_fat_overclock(){if(food>130){food = 130;StartCoroutine(SayNo());hack_save();}
	if(health>100){health = 100;StartCoroutine(SayNo());hack_save();}
	if(play>100){play = 100;hack_save();}
	if(energy>100){energy = 100;hack_save();}
	// The belly X scale grows in bands, for example food 55 gives 1.25. Food 80 through 100
	// matches no band, so the scale keeps whatever was last set.
	if (food <5){SetScaleX(Brzuch.transform, 1.1f);}
	if (food >4 && food <20){SetScaleX(Brzuch.transform, 1.15f);}
	if (food >19 && food <50){SetScaleX(Brzuch.transform, 1.2f);}
	if (food >49 && food <70){SetScaleX(Brzuch.transform, 1.25f);}
	if (food >69 && food <80){SetScaleX(Brzuch.transform, 1.3f);}
	if (food >100 && food <110){SetScaleX(Brzuch.transform, 1.35f);}
	if (food >109 && food <120){SetScaleX(Brzuch.transform, 1.4f);}
	if (food >119){SetScaleX(Brzuch.transform, 1.5f);}}

	/// <summary>
	/// Time_Play_Game is started on every call, outside the guard. The remaining per-tick work runs
	/// at most once per wait_collision seconds, gated by one_idle.
	/// </summary>
	public virtual IEnumerator idle()
	{
	StartCoroutine(Time_Play_Game());
	if(one_idle == true){one_idle = false;
	StartCoroutine(idle10());
	StartCoroutine(menu_close());
	StartCoroutine(check_menu_bars());
	menu_school2();
	StartCoroutine(Oko_mruga());
	Camera_change();
	Rec_Update();
	StartCoroutine(say_what_feel());
	vibrations_real();
	ball_position();
	// distance_ball is stored for use elsewhere. It is recomputed only on ticks that pass the
	// one_idle gate.
	distance_ball = Vector3.Distance(ball.position, Pou.position);
	yield return new WaitForSeconds(wait_collision);one_idle = true;}}

	/// <summary>
	/// Slower companion tick started from idle. Its body runs at most every 0.5 s via one_idle10,
	/// covering fart, illness icon, weight scaling, upright reset and fall recovery.
	/// </summary>
	public virtual IEnumerator idle10()
	{
	StartCoroutine(Time_Play_Game());
	if(one_idle10 == true){one_idle10 = false;
	StartCoroutine(Fart());
	Check_ill();
	Pou_fat_overclock();
	Pou_prosto();
	Pou_position();
	yield return new WaitForSeconds(0.5f);one_idle10 = true;}}

	/// <summary>
	/// When menu_school is false, this also forces main_menu to 1 on every tick.
	/// </summary>
	public virtual void menu_school2()
	{
	if(menu_school == true)
	{learn_on=true;
	can_speak_now=false;
	}else
	{
	learn_on=false;
	main_menu =1;
	can_speak_now=true;
	}}

	public virtual void Pou_prosto()
	{Pou.transform.eulerAngles = new Vector3(0, 0, 0);}

	public virtual void Next_Place(){
	GameObject Dust_sauna;
	Dust_sauna = GameObject.Find("Dust_sauna");
	// Wraps the room index both ways: 17 or more goes to 1, and 0 or less goes to 16. Index 16 is
	// the shop rather than a numbered room.
	if (jump_place>=17) jump_place =1;
	if (jump_place<=0) jump_place =16;

	if(jump_place == 1)Pou.transform.position = GameObject.Find("Room1").transform.position;
	if(jump_place == 2)Pou.transform.position = GameObject.Find("Room2").transform.position;
	if(jump_place == 3)Pou.transform.position = GameObject.Find("Room3").transform.position;
	if(jump_place == 4)Pou.transform.position = GameObject.Find("Room4").transform.position;
	// The sauna dust renderer is visible only for room 5 and hidden for every other index.
	if(jump_place == 5)    {Pou.transform.position = GameObject.Find("Room5").transform.position;
	    Dust_sauna.GetComponent<Renderer>().enabled=true;}
	else Dust_sauna.GetComponent<Renderer>().enabled=false;
	if(jump_place == 6)Pou.transform.position = GameObject.Find("Room6").transform.position;
	if(jump_place == 7)Pou.transform.position = GameObject.Find("Room7").transform.position;
	if(jump_place == 8)Pou.transform.position = GameObject.Find("Room8").transform.position;
	if(jump_place == 9)Pou.transform.position = GameObject.Find("Room9").transform.position;
	if(jump_place == 10)Pou.transform.position = GameObject.Find("Room10").transform.position;
	if(jump_place == 11)Pou.transform.position = GameObject.Find("Room11").transform.position;
	if(jump_place == 12)Pou.transform.position = GameObject.Find("Room12").transform.position;
	if(jump_place == 13)Pou.transform.position = GameObject.Find("Room13").transform.position;
	if(jump_place == 14)Pou.transform.position = GameObject.Find("Room14").transform.position;
	if(jump_place == 15)Pou.transform.position = GameObject.Find("Room15").transform.position;
	if(jump_place == 16)Pou.transform.position = GameObject.Find("Room_Shop").transform.position;
	// Persisted so the chosen room can be read back from PlayerPrefs.
	PlayerPrefs.SetInt("jump_place",jump_place);
	}

	public virtual void Ball_Rigidbody()
	{
	// Tests this object's own X position, not the ball's. Ball physics is live only while x is
	// strictly between -20 and -5; otherwise the ball is kinematic with no gravity.
	if (transform.position.x > -20 && transform.position.x < -5) {ball.GetComponent<Rigidbody>().isKinematic=false; ball.GetComponent<Rigidbody>().useGravity=true; }
	else {ball.GetComponent<Rigidbody>().isKinematic=true; ball.GetComponent<Rigidbody>().useGravity=false;  }
	}

	/// <summary>
	/// A stored flag of 0 means not yet done. After 60 s the flag is set to 1 before the URL opens,
	/// so the URL opens once across sessions.
	/// </summary>
	public virtual IEnumerator Time_Play_Swing() { int on_Time_Play_Swing =PlayerPrefs.GetInt("on_Time_Play_Swing");
	if (on_Time_Play_Swing==0) {yield return new WaitForSeconds(60);PlayerPrefs.SetInt("on_Time_Play_Swing",1);Application.OpenURL("market://details?id=com.Potatycopter");}}

	/// <summary>
	/// After a 1 s delay, menu_shop_wallpaper is forced off. The int flag keeps at most one such
	/// timer pending.
	/// </summary>
	public virtual IEnumerator menu_close(){if(menu_close_one==1){menu_close_one = 0;
	yield return new WaitForSeconds (1);menu_shop_wallpaper= false;
	menu_close_one = 1;
	}}

	public virtual IEnumerator check_menu_bars(){if(one_check_menu_bars==0){one_check_menu_bars = 1;
	yield return new WaitForSeconds (0.5f);
	// Integer arithmetic makes the height 7% of screen height. For a height of 1080: 7560/100 =
	// 75, then 7500/100 = 75 pixels.
	if(food<30){Rect foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;foodInset.height=Screen.height*7/100*100/100;GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;}
	if(health<30){Rect healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;healthInset.height=Screen.height*7/100*100/100;GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;}
	if(energy<30){Rect energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;energyInset.height=Screen.height*7/100*100/100;GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;}
	if(play<30){Rect playInset = GUI_Pou.GetComponent<GUITexture>().pixelInset;playInset.height=Screen.height*7/100*100/100;GUI_Pou.GetComponent<GUITexture>().pixelInset = playInset;}
	yield return new WaitForSeconds (0.5f);
	hack_save();one_check_menu_bars = 0;}}

	/// <summary>
	/// On android only, hides the banner for 61 s, shows it, then waits 5 s before one_adds
	/// reopens.
	/// </summary>
	public virtual IEnumerator Adds(){
	if(one_adds == true){one_adds = false;
	//android
		if (device == "android"){
	admob.HideBanner();

	yield return new WaitForSeconds (61);
	admob.ShowBanner();
	yield return new WaitForSeconds (5);

	one_adds = true;
	}}}

	public virtual void vibrations_real(){
	// on is not changed here, so while it stays true the device vibrates on every idle tick that
	// passes the gate.
	if(on == true){Handheld.Vibrate();}
	}

	public virtual void Rec_Update(){
	// Clearing pbooOutput first means WriteHeader runs once per recording, on the first tick after
	// pausAudio stops.
	if(pbooOutput == true){if(!pausAudio.isPlaying){pbooOutput=false;WriteHeader();}}}

	public virtual IEnumerator QQuit(){
	// GetKeyDown is true only on the frame the key is pressed, so this must be started from a
	// per-frame update to catch Escape.
	if (Input.GetKeyDown(KeyCode.Escape)) {
	    Debug.Log("*****live.js - esc");
	if(can_quit == true){
	    Debug.Log("*****live.js - quit,load level 2");
		yield return new WaitForSeconds(0.5f);
	TimeStop = System.DateTime.Now;
	PlayerPrefs.SetString("TimeStop",TimeStop.ToString());
	// TimeLastLongSleep is refreshed only when puniam is 1. The puniam value itself is saved
	// either way.
	if(puniam==1)PlayerPrefs.SetString("TimeLastLongSleep" , System.DateTime.Now.ToString());
	PlayerPrefs.SetInt("puniam",puniam);

	PlayerPrefs.SetFloat("Pou_x",Pou.transform.position.x);
	PlayerPrefs.SetFloat("Pou_y",Pou.transform.position.y);
	PlayerPrefs.SetFloat("Pou_z",Pou.transform.position.z);
	// -2 is Unity's SleepTimeout.SystemSetting, returning screen dimming to the device default
	// before quitting.
	Screen.sleepTimeout = -2;
	PlayerPrefs.SetString("TimeStop",System.DateTime.Now.ToString());
		    Debug.Log("*****live.js - loading lvl 2");
		    Application.Quit();}}}

	public virtual IEnumerator Oko_mruga(){
	 // While awake with energy above 20, waits 1 to 5 s, blinks for 0.1 s and reopens to 0.34.
	 // With low energy the eyes rest half-closed at 0.1324 and dip to 0.0885, and sleeping sets
	 // them straight to 0.0885.
	 if(!sleep_now)
	 {if(energy >20 )
	 {if(oko_mruga == true)
	 {oko_mruga = false;
	 yield return new WaitForSeconds(Random.Range(1, 6));
	  SetScaleY(Oko1.transform, 0.1324217f);
	  SetScaleY(Oko2.transform, 0.1324217f);
	 yield return new WaitForSeconds(0.1f);
	 SetScaleY(Oko1.transform, 0.34f);
	 SetScaleY(Oko2.transform, 0.34f);
	 oko_mruga = true;}}
	 else {if(oko_mruga == true)
	 {oko_mruga = false;
	 // Random.Range(1, 1) returns 1, so the low-energy blink waits a fixed second.
	 yield return new WaitForSeconds(Random.Range(1, 1));
	  SetScaleY(Oko1.transform, 0.088487f);
	  SetScaleY(Oko2.transform, 0.088487f);
	 yield return new WaitForSeconds(0.1f);
	 SetScaleY(Oko1.transform, 0.1324217f);
	 SetScaleY(Oko2.transform, 0.1324217f);
	 oko_mruga = true;}}}

	 else {
	 SetScaleY(Oko1.transform, 0.088487f);
	 SetScaleY(Oko2.transform, 0.088487f);}
	 // Runs after any blink finishes. Food 20 or less always shows Lzy; above 20 it is hidden only
	 // when menu_buy_me is 0.
	 if (food >20){
	 if (menu_buy_me ==0)Lzy.GetComponent<Renderer>().enabled = false;}
	 else Lzy.GetComponent<Renderer>().enabled = true;
	}

	public virtual void Check_ill()
	{
	 // The thermometer shows when health is 20 or below.
	 if (health >20  ) Termometr.GetComponent<Renderer>().enabled = false;
	 else Termometr.GetComponent<Renderer>().enabled = true; }

	public virtual void Camera_change()
	{
	if (one_cam ==1){
	// Index 4 wraps to 1 before the checks. Setting one_cam to 0 applies a camera only once until
	// another part of the program sets one_cam back to 1.
	if (cam ==4) cam =1;
	if (cam ==3) {one_cam =0;Camera.main.transform.eulerAngles =GameObject.Find("Cam3").transform.eulerAngles;Camera.main.transform.position=GameObject.Find("Cam3").transform.position;Camera.main.fieldOfView = 100;}
	if (cam ==2) {one_cam =0;Camera.main.transform.eulerAngles =GameObject.Find("Cam2").transform.eulerAngles;Camera.main.transform.position=GameObject.Find("Cam2").transform.position;Camera.main.fieldOfView=75;}
	if (cam ==1) {one_cam =0;Camera.main.transform.eulerAngles =GameObject.Find("Cam1").transform.eulerAngles;Camera.main.transform.position=GameObject.Find("Cam1").transform.position;Camera.main.fieldOfView=75;}}}

	public virtual IEnumerator MessageClear()
	{
	if (one_message ==true) {one_message= false;
	// Clears message 6 s after the first call. Calls made while a clear is pending add no further
	// timers.
	yield return new WaitForSeconds(6);
	message=string.Empty;
	   one_message=true;}}
}
