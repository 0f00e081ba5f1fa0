/*
 * Drives the pet's media side effects: Android banner ads, a TV slideshow, speech playback with a
 * tongue animation and built-in clips for each language, a vibration flag pulse, WAV recording of
 * the audio output, and web requests for scores, connectivity and saves. Several coroutines are
 * guarded by a shared flag (one_tv, one_vibr, scrool_on, one_getscores) that blocks repeat runs
 * while one is in progress. Recording needs this order: StartWriting, then pbooOutput set so
 * OnAudioFilterRead appends samples through ConvertAndWrite, then WriteHeader. check_can_say sets
 * can_speak, which say_to_me reads, and Internet_connection sets internet, which getScores reads.
 */
using System;
using UnityEngine;
using System.Collections;

public partial class Moy_live : MonoBehaviour {
	public void MiniGame(){	}

		public void Adds_Show(){
			// The banner is shown only when device equals "android" exactly. On any other value
			// this does nothing.
			if(device=="android")
				admob.ShowBanner();	}

		public void  Adds_Hide(){
			if(device=="android")
				admob.HideBanner();	}

		/// <summary>
		/// Shows four textures on the TV screen one second apart, so one run lasts about four
		/// seconds before play_add(1,1) starts.
		/// </summary>
		public IEnumerator tv_watch()
		{
			// one_tv is cleared at the start and set back only after the last wait, so calls made
			// during a slideshow return without doing anything.
			if((one_tv==true)){
					one_tv = false;
					StartCoroutine(say_to_me("im.wav"));
					GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = tv1;
					yield return new WaitForSeconds(1);
					GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = tv2;
					yield return new WaitForSeconds(1);
					GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = tv3;
					yield return new WaitForSeconds(1);
					GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = tv4;
					yield return new WaitForSeconds(1);
					StartCoroutine(play_add(1,1));
					one_tv = true;
					}
			}

		public IEnumerator check_can_say()
		{
			// Checks whether im.wav can be loaded from the temporary cache folder. A load error
			// turns speech from cached files off, and say_to_me then uses the built-in clips.
			var music = "file://" + Application.temporaryCachePath + "/" + "im.wav";
			WWW www = new WWW(music);
			yield return www;
			if((www.error != null)){
					can_speak = false;
					}
			else{
					can_speak = true;
					// The GUI message is blanked only on success, so after a failed load it keeps
					// whatever text it already had.
					GameObject.Find("GUI_Message").GetComponent<GUIText>().text = " ";
					}
			}

		/// <summary>
		/// Plays the cached file when both can_speak and can_speak_now are true. If can_speak is
		/// true but can_speak_now is false, nothing plays.
		/// </summary>
		public IEnumerator say_to_me(string file)
		{
			if((can_speak==true)){
					if((can_speak_now==true)){
							var music = "file://" + Application.temporaryCachePath + "/" + file;
							WWW www = new WWW(music);
							yield return www;
							sound = www.audioClip;
							// The raised pitch stays set on the AudioSource after the clip ends.
							// play_random_sound sets it back to 1 before it plays.
							GetComponent<AudioSource>().pitch = 1.35f;
							GetComponent<AudioSource>().clip = sound;
							GetComponent<AudioSource>().Play();
							var n2 = 0;
							// Eight passes, each with two 0.1 s waits, move the tongue between two
							// y scales for about 1.6 seconds, whatever the clip's length.
							while((n2<8)){
									var z = GameObject.Find("Jezyk").transform.localScale;
									z.y = 0.1906909f;
									GameObject.Find("Jezyk").transform.localScale = z;
									yield return new WaitForSeconds(0.1f);
									var t = GameObject.Find("Jezyk").transform.localScale;
									t.y = 0.10487f;
									GameObject.Find("Jezyk").transform.localScale = t;
									yield return new WaitForSeconds(0.1f);
									n2++;
									}
							}
					}
			else{
					// Built-in fallback. Each file name is checked against a fixed list, and a
					// name that is not in the list, or a LANGUAGE other than these three, plays
					// nothing. The Polish and Portuguese branches reuse the _en clips for wow,
					// amam, no, ofuck and fart.
					if((LANGUAGE=="Polish")){
							if((file=="wow.wav")){
									GetComponent<AudioSource>().PlayOneShot(wow_en,1);
									}
							if((file=="amam.wav")){
									GetComponent<AudioSource>().PlayOneShot(amamam_en,1);
									}
							if((file=="boring.wav")){
									GetComponent<AudioSource>().PlayOneShot(boring_pl,1);
									}
							if((file=="health.wav")){
									GetComponent<AudioSource>().PlayOneShot(health_pl,1);
									}
							if((file=="hungry.wav")){
									GetComponent<AudioSource>().PlayOneShot(hungry_pl,1);
									}
							if((file=="im.wav")){
									GetComponent<AudioSource>().PlayOneShot(im_pl,1);
									}
							if((file=="ineed.wav")){
									GetComponent<AudioSource>().PlayOneShot(ineed_pl,1);
									}
							if((file=="money.wav")){
									GetComponent<AudioSource>().PlayOneShot(money_pl,1);
									}
							if((file=="poor.wav")){
									GetComponent<AudioSource>().PlayOneShot(poor_pl,1);
									}
							if((file=="sick.wav")){
									GetComponent<AudioSource>().PlayOneShot(sick_pl,1);
									}
							if((file=="sleepy.wav")){
									GetComponent<AudioSource>().PlayOneShot(sleepy_pl,1);
									}
							if((file=="stupid.wav")){
									GetComponent<AudioSource>().PlayOneShot(stupid_pl,1);
									}
							if((file=="youare.wav")){
									GetComponent<AudioSource>().PlayOneShot(youare_pl,1);
									}
							if((file=="no.wav")){
									GetComponent<AudioSource>().PlayOneShot(no_en,1);
									}
							if((file=="ofuck.wav")){
									GetComponent<AudioSource>().PlayOneShot(oops_en,1);
									}
							if((file=="fart.wav")){
									GetComponent<AudioSource>().PlayOneShot(fart_en,1);
									}
							}
			
			
					if((LANGUAGE=="Portuguese")){
							if((file=="wow.wav")){
									GetComponent<AudioSource>().PlayOneShot(wow_en,1);
									}
							if((file=="amam.wav")){
									GetComponent<AudioSource>().PlayOneShot(amamam_en,1);
									}
							if((file=="boring.wav")){
									GetComponent<AudioSource>().PlayOneShot(boring_pt,1);
									}
							if((file=="health.wav")){
									GetComponent<AudioSource>().PlayOneShot(health_pt,1);
									}
							if((file=="hungry.wav")){
									GetComponent<AudioSource>().PlayOneShot(hungry_pt,1);
									}
							if((file=="im.wav")){
									GetComponent<AudioSource>().PlayOneShot(im_pt,1);
									}
							if((file=="ineed.wav")){
									GetComponent<AudioSource>().PlayOneShot(ineed_pt,1);
									}
							if((file=="money.wav")){
									GetComponent<AudioSource>().PlayOneShot(money_pt,1);
									}
							if((file=="poor.wav")){
									GetComponent<AudioSource>().PlayOneShot(poor_pt,1);
									}
							if((file=="sick.wav")){
									GetComponent<AudioSource>().PlayOneShot(sick_pt,1);
									}
							if((file=="sleepy.wav")){
									GetComponent<AudioSource>().PlayOneShot(sleepy_pt,1);
									}
							if((file=="stupid.wav")){
									GetComponent<AudioSource>().PlayOneShot(stupid_pt,1);
									}
							if((file=="youare.wav")){
									GetComponent<AudioSource>().PlayOneShot(youare_pt,1);
									}
							if((file=="no.wav")){
									GetComponent<AudioSource>().PlayOneShot(no_en,1);
									}
							if((file=="ofuck.wav")){
									GetComponent<AudioSource>().PlayOneShot(oops_en,1);
									}
							if((file=="fart.wav")){
									GetComponent<AudioSource>().PlayOneShot(fart_en,1);
									}
							}
			
			
					if((LANGUAGE=="English")){
							if((file=="wow.wav")){
									GetComponent<AudioSource>().PlayOneShot(wow_en,1);
									}
							if((file=="boring.wav")){
									GetComponent<AudioSource>().PlayOneShot(boring_en,1);
									}
							if((file=="fart.wav")){
									GetComponent<AudioSource>().PlayOneShot(fart_en,1);
									}
							if((file=="health.wav")){
									GetComponent<AudioSource>().PlayOneShot(health_en,1);
									}
							if((file=="hungry.wav")){
									GetComponent<AudioSource>().PlayOneShot(hungry_en,1);
									}
							if((file=="im.wav")){
									GetComponent<AudioSource>().PlayOneShot(im_en,1);
									}
							if((file=="ineed.wav")){
									GetComponent<AudioSource>().PlayOneShot(ineed_en,1);
									}
							if((file=="money.wav")){
									GetComponent<AudioSource>().PlayOneShot(money_en,1);
									}
							if((file=="no.wav")){
									GetComponent<AudioSource>().PlayOneShot(no_en,1);
									}
							if((file=="ofuck.wav")){
									GetComponent<AudioSource>().PlayOneShot(oops_en,1);
									}
							if((file=="poor.wav")){
									GetComponent<AudioSource>().PlayOneShot(poor_en,1);
									}
							if((file=="sick.wav")){
									GetComponent<AudioSource>().PlayOneShot(sick_en,1);
									}
							if((file=="sleepy.wav")){
									GetComponent<AudioSource>().PlayOneShot(sleepy_en,1);
									}
							if((file=="stupid.wav")){
									GetComponent<AudioSource>().PlayOneShot(stupid_en,1);
									}
							if((file=="youare.wav")){
									GetComponent<AudioSource>().PlayOneShot(youare_en,1);
									}
							if((file=="amam.wav")){
									GetComponent<AudioSource>().PlayOneShot(amamam_en,1);
									}
							}
		
				}
			}

		public IEnumerator play_random_sound()
		{
			string music = null;
			int random_sound;
			random_sound = UnityEngine.Random.Range(1,5);


			// Stops any speech still playing on the source before the new clip loads.
			GetComponent<AudioSource>().Stop();
			WWW www = new WWW(music);
			yield return www;
			sound = www.audioClip;

			// Sets pitch back to 1 after say_to_me raised it to 1.35.
			GetComponent<AudioSource>().pitch = 1;
			// PlayOneShot's scale multiplies the source volume. For example, a volume of 0.5 gives
			// a scale of 2, so the clip plays at full level.
			GetComponent<AudioSource>().PlayOneShot(sound,1/GetComponent<AudioSource>().volume);
			}

		public IEnumerator vibrations()
		{
			// Raises on for 0.5 s and then waits another 1.5 s before one_vibr allows the next
			// pulse, so pulses are at least 2 seconds apart.
			if((one_vibr==true)){
					on = true;
					one_vibr = false;
					yield return new WaitForSeconds(0.5f);
					on = false;
					yield return new WaitForSeconds(1.5f);
					one_vibr = true;
					}
			}

		public void StartWriting(string name)
		{
			// FileMode.Create replaces any existing file with the same name.
			fileStream = new System.IO.FileStream(name, System.IO.FileMode.Create);
			byte emptyByte = new byte();

			// Writes pintHeaderSize zero bytes as a placeholder so the samples start after it.
			// WriteHeader later seeks back and writes over these bytes.
			for(int i = 0; (i<pintHeaderSize); i++){
					fileStream.WriteByte(emptyByte);
					}
			}

		/// <summary>
		/// Unity calls this on the audio thread with each interleaved buffer. Samples are written
		/// only while pbooOutput is true.
		/// </summary>
		public void OnAudioFilterRead(float[] data, int channels)
		{
			if(pbooOutput){
					ConvertAndWrite(data);
					}
			}

		public void ConvertAndWrite(float[] dataSource)
		{
			short[] intData = new short[dataSource.Length];

			//converting in 2 steps : float[] to Int16[], //then Int16[] to Byte[]
			Byte[] bytesData = new byte[dataSource.Length * 2];

			int rescaleFactor = 32767; //to convert float to Int16
			// Scales each float sample to 16 bits, with the fraction cut off. For example, 0.5 ×
			// 32767 = 16383.5, which becomes 16383, and -1.0 becomes -32767. BitConverter uses the
			// machine's byte order, and WAV data is little-endian.
			for(int i = 0; (i<dataSource.Length); i++){
					intData[i] = (short)(dataSource[i]*rescaleFactor);
					Byte[] byteArr = BitConverter.GetBytes(intData[i]);
					byteArr.CopyTo(bytesData, i * 2);
					}
			fileStream.Write(bytesData, 0, bytesData.Length);
			}

		public void WriteHeader()
		{
			// Must run after recording ends, because both size fields use the final stream length.
			fileStream.Seek(0,System.IO.SeekOrigin.Begin);

			Byte[] riff = System.Text.Encoding.UTF8.GetBytes("RIFF");
			fileStream.Write(riff, 0, 4);

			// Length is a long, so GetBytes returns eight bytes and only the first four are
			// written. On little-endian machines these are the low four bytes. For example, a
			// 176,444-byte file gives 176,436.
			Byte[] chunkSize = BitConverter.GetBytes(fileStream.Length - 8);
			fileStream.Write(chunkSize, 0, 4);
			Byte[] wave = System.Text.Encoding.UTF8.GetBytes("WAVE");
			fileStream.Write(wave, 0, 4);

			Byte[] fmt = System.Text.Encoding.UTF8.GetBytes("fmt ");
			fileStream.Write(fmt, 0, 4);

			Byte[] subChunk1 = BitConverter.GetBytes(16);
			fileStream.Write(subChunk1, 0,4);

			UInt16 two = 2;
			UInt16 one = 1;

			// Format 1 is uncompressed PCM. The header declares two channels of 16-bit samples, so
			// byteRate is rate × 4 and each frame takes 4 bytes. For example, 44,100 Hz gives
			// 176,400 bytes per second.
			Byte[] audioFormat = BitConverter.GetBytes(one);
			fileStream.Write(audioFormat, 0,2);
			Byte[] numChannels = BitConverter.GetBytes(two);
			fileStream.Write(numChannels, 0, 2);
			Byte[] sampleRate = BitConverter.GetBytes(pintOutputRate);
			fileStream.Write(sampleRate, 0, 4);
			Byte[] byteRate = BitConverter.GetBytes(pintOutputRate*4);
			fileStream.Write(byteRate, 0, 4);
			UInt16 blockAlign = 4;
			Byte[] blockAlignB = BitConverter.GetBytes(blockAlign);
			fileStream.Write(blockAlignB, 0, 2);
			UInt16 bps = 16;
			Byte[] bitsPerSample = BitConverter.GetBytes(bps);
			fileStream.Write(bitsPerSample, 0, 2);
			Byte[] datastring = System.Text.Encoding.UTF8.GetBytes("data");
			fileStream.Write(datastring, 0,4);

			// The fields above add up to 44 bytes. The data size and the sample position only line
			// up when pintHeaderSize equals that. Closing the stream here ends the recording, and
			// StartWriting must be called again before the next one.
			Byte[] subChunk2 = BitConverter.GetBytes(fileStream.Length - pintHeaderSize);
			fileStream.Write(subChunk2, 0, 4);
			fileStream.Close();
			}

		public IEnumerator postScore()
		{
			// Sends all stats as a GET query string. Text fields are URL-escaped, and numbers are
			// appended as they are.
			var highscore_url = ((addScoreUrl + "pou_name=") + UnityEngine.WWW.EscapeURL(pou_name)+ "&pou_email=" + UnityEngine.WWW.EscapeURL(pou_email)+ "&pou_password=" + UnityEngine.WWW.EscapeURL(pou_password)+ "&device=" + UnityEngine.WWW.EscapeURL(deviceModel)+ "&coins=" + money+ "&day=" + durationInstall.Days+ "&level=" + level+ "&LANGUAGE=" + UnityEngine.WWW.EscapeURL(LANGUAGE)+ "&TimeInstall=" + UnityEngine.WWW.EscapeURL(TimeInstall.ToString())+ "&game_run=" + game_run+ "&time_carre_pou=" + time_carre_pou+ "&bad_answer=" + bad_answer+ "&good_answer=" + good_answer+ "&goal_scores=" + goal_scores+ "&find_coin=" + find_coin+ "&krecik_found=" + krecik_found+ "&shit=" + shit+ "&Android_ID=" + UnityEngine.WWW.EscapeURL(Android_ID));
			var hs_post = new WWW(highscore_url);
			yield return hs_post;

			// A failed post is only printed. Nothing is retried and no state changes.
			if(!string.IsNullOrEmpty(hs_post.error)){
					print("There was an error posting the high score: " + hs_post.error);
			}
		}

		public IEnumerator Internet_connection()
		{
			internet_test = new WWW("http://google.pl");
			yield return internet_test;
			// Any request error sets internet to 0, and a success sets it to 1. getScores runs
			// only when this is 1.
			if(!string.IsNullOrEmpty(internet_test.error)){
					internet = 0;
					}
			else{
					internet = 1;
					}

			}

		public IEnumerator getScores()
		{
			// one_getscores is set to 1 here and never cleared in this code, so the save loads at
			// most once.
			if(internet==1 && one_getscores==0){
					one_getscores = 1;
					GameObject.Find("poul_save").GetComponent<GUIText>().text = "Loading Save";
					hs_get = new WWW(highscoreUrl);
					yield return hs_get;
					if(!string.IsNullOrEmpty(hs_get.error)){
							GameObject.Find("poul_save").GetComponent<GUIText>().text = "INTERNET ERROR \n\nThere was an error getting the high score: " + hs_get.error;
							}
					else{
							GameObject.Find("poul_save").GetComponent<GUIText>().text = hs_get.text;
							// serwer receives the response only on success. On an error it keeps
							// its earlier value.
							serwer = hs_get.text;
							}

					}

			}

		public IEnumerator scrool()
		{
			// nn resets to 0 only once it goes past 9. For example, at 9.0 it still rises to 9.15,
			// and the next call resets it to 0 and moves it to 0.15.
			if(!(nn<=9)){
					nn = 0;
					}
			// scrool_on blocks further moves for 2 seconds. Each accepted call sets poul_save's y
			// to a value 0.15 higher than the last.
			if(scrool_on==0){
					scrool_on = 1;
					nn = nn+ 0.15f;
					Vector3 y = poul_save.transform.position;
					y.y = nn;
					poul_save.transform.position = y;
					yield return new WaitForSeconds(2);
					scrool_on = 0;
					}
			}
}
