/*
 * Holds the coroutine bodies that Moy_live passes to StartCoroutine_Auto. Each nested generator
 * class stores its owner and arguments, and its enumerator runs a switch on _state: the default
 * branch handles the first MoveNext, Yield(n, wait) stores the next state and hands Unity a
 * WaitForSeconds, and state 1 means finished. Most routines guard themselves with a flag or
 * counter on the owner that they clear on entry and restore after their wait, so a start during
 * that cooldown ends at once with no effect. They share the owner's stats, its AudioSource and
 * say_to_me clips, and several call hack_save after changing values.
 */
using System;
using UnityEngine;
using System.Collections;

public partial class Moy_live : MonoBehaviour
{
	internal sealed partial class FartSequence : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Moy_live Owner;
		public FartSequence(Moy_live self_)
		{
			Owner = self_;
		}
		/// <summary>
		/// Every enumeration builds a new enumerator with the same owner, so each coroutine start
		/// begins again at the default branch and keeps no state from an earlier run.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new FartSequence.FartSequenceEnumerator(Owner);
		[Serializable]
		internal sealed class FartSequenceEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// TargetHeight and TargetPosition are scratch values for the lift in state 2; they are
			/// used only within that one step.
			/// </summary>
			internal float TargetHeight;
			internal Vector3 TargetPosition;
			internal Moy_live Owner;
			public FartSequenceEnumerator(Moy_live self_)
			{
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				// State 1 is reached only through YieldDefault(1) in state 4, so later calls
				// report the sequence as finished.
				case 1:
					return false;
				case 2:
					// Dividing by 1.2 undoes the 1.2 enlargement from the default branch half a
					// second earlier, so each eye returns to its starting scale, apart from float
					// rounding.
					GameObject.Find("Oko1").transform.localScale = GameObject.Find("Oko1").transform.localScale / 1.2F;
					GameObject.Find("Oko2").transform.localScale = GameObject.Find("Oko2").transform.localScale / 1.2F;
					// Raises the Pou transform by 0.9 on y; for example y = 1.0 becomes 1.9.
					// Nothing in this routine moves it back down.
					TargetHeight = Owner.Pou.transform.position.y + 0.9F;
					TargetPosition = Owner.Pou.transform.position;
					TargetPosition.y = TargetHeight;
					Owner.Pou.transform.position = TargetPosition;
					// The spawned copy of objectToSpawn has no rotation and sits at PlaceSpawn's
					// position at this moment.
					UnityEngine.Object.Instantiate(Owner.objectToSpawn, Owner.PlaceSpawn.transform.position, Quaternion.identity);
					GameObject.Find("Brzuch").GetComponent<Renderer>().material.mainTexture = Owner.shit_texture;
					GameObject.Find("Glowa").GetComponent<Renderer>().material.mainTexture = Owner.shit_texture;
					return Yield(3, new WaitForSeconds(1));
				case 3:
					// The second clip starts one second after the spawn and texture swap, and the
					// routine then waits 2 more seconds before the stat change.
					Owner.StartCoroutine_Auto(Owner.say_to_me("ofuck.wav"));
					return Yield(4, new WaitForSeconds(2));
				case 4:
					// No lower bound is applied here, so food 2 becomes -1; the new value is saved
					// straight after.
					Owner.food -= 3;
					Owner.hack_save();
					YieldDefault(1);
					return false;
				default:
					// First step. The fart clip depends on can_speak_now, but the eye scaling and
					// the rest of the sequence run either way. No owner flag guards this routine,
					// so two starts run side by side and each scales the eyes.
					if (Owner.can_speak_now == true)
					{
						Owner.StartCoroutine_Auto(Owner.say_to_me("fart.wav"));
					}
					GameObject.Find("Oko1").transform.localScale = GameObject.Find("Oko1").transform.localScale * 1.2F;
					GameObject.Find("Oko2").transform.localScale = GameObject.Find("Oko2").transform.localScale * 1.2F;
					return Yield(2, new WaitForSeconds(0.5F));
				}
			}
		}
	}
	[Serializable]
	internal sealed class SayNoOnce : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Moy_live Owner;
		public SayNoOnce(Moy_live self_)
		{
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new SayNoOnce.SayNoOnceEnumerator(Owner);
		[Serializable]
		internal sealed class SayNoOnceEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Moy_live Owner;
			public SayNoOnceEnumerator(Moy_live self_)
			{
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Releases the lock two seconds after the clip starts; that is the shortest
					// gap between two no.wav plays from this routine.
					Owner.oneSayNo = true;
					break;
				default:
					// oneSayNo works as a lock: a start while it is false plays nothing and
					// finishes at once.
					if (Owner.oneSayNo == true)
					{
						Owner.oneSayNo = false;
						Owner.StartCoroutine_Auto(Owner.say_to_me("no.wav"));
						return Yield(2, new WaitForSeconds(2));
					}
					break;
				}
				// Both the released path and the locked-out path end here, so each run yields at
				// most one wait.
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class SayPoorOnce : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Moy_live Owner;
		public SayPoorOnce(Moy_live self_)
		{
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new SayPoorOnce.SayPoorOnceEnumerator(Owner);
		[Serializable]
		internal sealed class SayPoorOnceEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Moy_live Owner;
			public SayPoorOnceEnumerator(Moy_live self_)
			{
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Second half of the phrase: im.wav in the default branch, a 1 second wait,
					// then poor.wav and a 2 second wait, 3 seconds in all before the lock reopens.
					Owner.StartCoroutine_Auto(Owner.say_to_me("poor.wav"));
					return Yield(3, new WaitForSeconds(2));
				case 3:
					Owner.oneSayPoor = true;
					break;
				default:
					// oneSayPoor is cleared before the first clip, so overlapping starts during
					// the 3 seconds end without speaking.
					if (Owner.oneSayPoor == true)
					{
						Owner.oneSayPoor = false;
						Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
						return Yield(2, new WaitForSeconds(1));
					}
					break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class PlayAdder : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// PlayPoint is added to the play stat, and PlayTimeDelay is the cooldown in whole seconds
		/// before another add is accepted.
		/// </summary>
		internal int PlayPoint;
		internal int PlayTimeDelay;
		internal Moy_live Owner;
		public PlayAdder(int play_point, int play_time_delay, Moy_live self_)
		{
			PlayPoint = play_point;
			PlayTimeDelay = play_time_delay;
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new PlayAdder.PlayAdderEnumerator(PlayPoint, PlayTimeDelay, Owner);
		[Serializable]
		internal sealed class PlayAdderEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal int PlayPoint;
			internal int PlayTimeDelay;
			internal Moy_live Owner;
			public PlayAdderEnumerator(int play_point, int play_time_delay, Moy_live self_)
			{
				PlayPoint = play_point;
				PlayTimeDelay = play_time_delay;
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Saving happens only after the cooldown, so the value added at the start is
					// written PlayTimeDelay seconds later, together with any other changes made in
					// the meantime.
					Owner.hack_save();
					Owner.play_one = true;
					break;
				default:
					// Only one add can be pending at a time. For example play_add(1, 2): play
					// rises by 1 at once, further calls in the next 2 seconds add nothing, then
					// the save runs and play_one is set again.
					if (Owner.play_one == true)
					{
						Owner.play_one = false;
						Owner.play = Owner.play + PlayPoint;
						return Yield(2, new WaitForSeconds(PlayTimeDelay));
					}
					break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class EnergyAdder : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal int EnergyPoint;
		internal int EnergyTimeDelay;
		internal Moy_live Owner;
		public EnergyAdder(int energy_point, int energy_time_delay, Moy_live self_)
		{
			EnergyPoint = energy_point;
			EnergyTimeDelay = energy_time_delay;
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new EnergyAdder.EnergyAdderEnumerator(EnergyPoint, EnergyTimeDelay, Owner);
		[Serializable]
		internal sealed class EnergyAdderEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal int EnergyPoint;
			internal int EnergyTimeDelay;
			internal Moy_live Owner;
			public EnergyAdderEnumerator(int energy_point, int energy_time_delay, Moy_live self_)
			{
				EnergyPoint = energy_point;
				EnergyTimeDelay = energy_time_delay;
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Same pattern as PlayAdder, applied to energy and gated by energy_one: the
					// add is immediate, the save and re-arm follow after EnergyTimeDelay seconds.
					Owner.hack_save();
					Owner.energy_one = true;
					break;
				default:
					if (Owner.energy_one == true)
					{
						Owner.energy_one = false;
						// No upper or lower bound is applied to energy here; a negative
						// EnergyPoint lowers it.
						Owner.energy = Owner.energy + EnergyPoint;
						return Yield(2, new WaitForSeconds(EnergyTimeDelay));
					}
					break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class RecordVoice : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal string FileName;
		internal Moy_live Owner;
		public RecordVoice(string file, Moy_live self_)
		{
			FileName = file;
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new RecordVoice.RecordVoiceEnumerator(FileName, Owner);
		[Serializable]
		internal sealed class RecordVoiceEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// RecordSeconds, Pitch and the tongue values live on the enumerator so they survive
			/// between steps; Pitch is set but not read in this routine.
			/// </summary>
			internal float RecordSeconds;
			internal float Pitch;
			internal int TongueStep;
			internal float TongueHeightLow;
			internal Vector3 TongueScaleLow;
			internal float TongueHeightHigh;
			internal Vector3 TongueScaleHigh;
			internal string FileName;
			internal Moy_live Owner;
			public RecordVoiceEnumerator(string file, Moy_live self_)
			{
				FileName = file;
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Runs once the recording wait ends: say_word and menu_school get back the
					// values they had before being set to -1 and false, the pitch is reset to 1,
					// and the tongue loop starts from step 0.
					Owner.say_word = 1;
					Owner.menu_school = true;
					Owner.GetComponent<AudioSource>().pitch = 1;
					Owner.pausAudio.Play();
					// pstrFilename was set in the default branch, so this uses the temporary cache
					// path built from FileName.
					Owner.StartWriting(Owner.pstrFilename);
					Owner.pbooOutput = true;
					GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = false;
					TongueStep = 0;
					break;
				case 3:
					TongueHeightHigh = 0.10487F;
					TongueScaleHigh = GameObject.Find("Jezyk").transform.localScale;
					TongueScaleHigh.y = TongueHeightHigh;
					GameObject.Find("Jezyk").transform.localScale = TongueScaleHigh;
					return Yield(4, new WaitForSeconds(0.1F));
				case 4:
					TongueStep++;
					break;
				default:
					// The path is assigned before the mic_on check, so even a locked-out call
					// replaces pstrFilename.
					Owner.pstrFilename = UnityEngine.Application.temporaryCachePath + "/" + FileName;
					// mic_on is the recording lock; it stays false from here until the tongue
					// animation ends.
					if (Owner.mic_on != true)
					{
						YieldDefault(1);
						return false;
					}
					Owner.mic_on = false;
					RecordSeconds = 2.5F;
					Pitch = 1F;
					GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = true;
					// The cast truncates 2.5 to 2, so the microphone clip is 2 seconds long at
					// 44100 Hz while the routine waits the full 2.5 seconds. Passing null selects
					// the default device.
					Owner.GetComponent<AudioSource>().clip = Microphone.Start(null, false, (int)RecordSeconds, 44100);
					Owner.say_word = -1;
					Owner.menu_school = false;
					return Yield(2, new WaitForSeconds(RecordSeconds));
				}
				// Each loop sets the tongue to the low height, waits 0.1 s, sets the high height,
				// waits 0.1 s and counts one step; 8 steps take 1.6 s.
				if (TongueStep < 8)
				{
					TongueHeightLow = 0.1906909F;
					TongueScaleLow = GameObject.Find("Jezyk").transform.localScale;
					TongueScaleLow.y = TongueHeightLow;
					GameObject.Find("Jezyk").transform.localScale = TongueScaleLow;
					return Yield(3, new WaitForSeconds(0.1F));
				}
				// Reopens the lock about 2.5 + 1.6 = 4.1 seconds after recording began.
				Owner.mic_on = true;
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class RandomSpeech : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Moy_live Owner;
		public RandomSpeech(Moy_live self_)
		{
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new RandomSpeech.RandomSpeechEnumerator(Owner);
		[Serializable]
		internal sealed class RandomSpeechEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Moy_live Owner;
			public RandomSpeechEnumerator(Moy_live self_)
			{
				Owner = self_;
			}
			public override bool MoveNext()
			{
				// nextCheck records which phrase has just finished, so the checks below skip the
				// branches already handled.
				int nextCheck;
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Owner.StartCoroutine_Auto(Owner.say_to_me("hungry.wav"));
					return Yield(3, new WaitForSeconds(1));
				case 3:
					// After hungry.wav the flag is released and nextCheck 2 skips the first check;
					// speak_random is still 1, so no later branch matches and the run ends with
					// can_speak restored.
					Owner.one_speak = true;
					nextCheck = 2;
					break;
				case 4:
					Owner.StartCoroutine_Auto(Owner.say_to_me("stupid.wav"));
					return Yield(5, new WaitForSeconds(1));
				case 5:
					Owner.one_speak = true;
					nextCheck = 3;
					break;
				case 6:
					Owner.StartCoroutine_Auto(Owner.say_to_me("boring.wav"));
					return Yield(7, new WaitForSeconds(1));
				case 7:
					Owner.one_speak = true;
					nextCheck = 4;
					break;
				case 8:
					Owner.StartCoroutine_Auto(Owner.say_to_me("sick.wav"));
					return Yield(9, new WaitForSeconds(1));
				case 9:
					Owner.one_speak = true;
					nextCheck = 5;
					break;
				default:
					if (Owner.can_speak != true)
					{
						YieldDefault(1);
						return false;
					}
					Owner.can_speak = false;
					// The integer overload of Random.Range excludes its maximum, so speak_random
					// is 1, 2, 3 or 4.
					Owner.speak_random = UnityEngine.Random.Range(1, 5);
					// When one_speak is already false, this run finishes with can_speak left
					// false, as set just above.
					if (Owner.one_speak != true)
					{
						YieldDefault(1);
						return false;
					}
					Owner.one_speak = false;
					nextCheck = 1;
					break;
				}
				// Picks one two-part phrase. For example speak_random 2 plays youare.wav, waits 1
				// s, plays stupid.wav, waits 1 s, and then nextCheck 3 stops the checks for 3 and
				// 4.
				if (nextCheck <= 1 && Owner.speak_random == 1)
				{
					Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
					return Yield(2, new WaitForSeconds(1));
				}
				if (nextCheck <= 2 && Owner.speak_random == 2)
				{
					Owner.StartCoroutine_Auto(Owner.say_to_me("youare.wav"));
					return Yield(4, new WaitForSeconds(1));
				}
				if (nextCheck <= 3 && Owner.speak_random == 3)
				{
					Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
					return Yield(6, new WaitForSeconds(1));
				}
				if (nextCheck <= 4 && Owner.speak_random == 4)
				{
					Owner.StartCoroutine_Auto(Owner.say_to_me("im.wav"));
					return Yield(8, new WaitForSeconds(1));
				}
				// Reached after a phrase finishes, once the checks stop matching, and reopens
				// random speech.
				Owner.can_speak = true;
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class MenuBarsChecker : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Moy_live Owner;
		public MenuBarsChecker(Moy_live self_)
		{
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new MenuBarsChecker.MenuBarsCheckerEnumerator(Owner);
		[Serializable]
		internal sealed class MenuBarsCheckerEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal int FoodBarHeight;
			internal Rect FoodBarInset;
			internal int HealthBarHeight;
			internal Rect HealthBarInset;
			internal int EnergyBarHeight;
			internal Rect EnergyBarInset;
			internal int PlayBarHeight;
			internal Rect PlayBarInset;
			internal Moy_live Owner;
			public MenuBarsCheckerEnumerator(Moy_live self_)
			{
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Only stats below 30 get their bar inset set to this height; bars at 30 or
					// above are left as they are here.
					if (Owner.food < 30)
					{
						// Integer arithmetic: with a screen height of 1080, 1080 * 7 / 100 = 75
						// (75.6 truncated), and * 100 / 100 leaves 75 pixels.
						FoodBarHeight = ((UnityEngine.Screen.height * 7 / 100) * 100 / 100);
						FoodBarInset = Owner.GUI_Food.GetComponent<GUITexture>().pixelInset;
						FoodBarInset.height = FoodBarHeight;
						Owner.GUI_Food.GetComponent<GUITexture>().pixelInset = FoodBarInset;
					}
					if (Owner.health < 30)
					{
						HealthBarHeight = ((UnityEngine.Screen.height * 7 / 100) * 100 / 100);
						HealthBarInset = Owner.GUI_Health.GetComponent<GUITexture>().pixelInset;
						HealthBarInset.height = HealthBarHeight;
						Owner.GUI_Health.GetComponent<GUITexture>().pixelInset = HealthBarInset;
					}
					if (Owner.energy < 30)
					{
						EnergyBarHeight = ((UnityEngine.Screen.height * 7 / 100) * 100 / 100);
						EnergyBarInset = Owner.GUI_Energy.GetComponent<GUITexture>().pixelInset;
						EnergyBarInset.height = EnergyBarHeight;
						Owner.GUI_Energy.GetComponent<GUITexture>().pixelInset = EnergyBarInset;
					}
					if (Owner.play < 30)
					{
						PlayBarHeight = ((UnityEngine.Screen.height * 7 / 100) * 100 / 100);
						PlayBarInset = Owner.GUI_Pou.GetComponent<GUITexture>().pixelInset;
						PlayBarInset.height = PlayBarHeight;
						Owner.GUI_Pou.GetComponent<GUITexture>().pixelInset = PlayBarInset;
					}
					return Yield(3, new WaitForSeconds(0.5F));
				case 3:
					// Saves and reopens the check 0.5 s after the bars are updated, about 1 second
					// after the run began.
					Owner.hack_save();
					Owner.one_check_menu_bars = 0;
					break;
				default:
					// one_check_menu_bars is a counter used as a lock: 0 means ready and 1 means a
					// check is underway.
					if (Owner.one_check_menu_bars == 0)
					{
						Owner.one_check_menu_bars = 1;
						return Yield(2, new WaitForSeconds(0.5F));
					}
					break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class IdleRoutine : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Moy_live Owner;
		public IdleRoutine(Moy_live self_)
		{
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new IdleRoutine.IdleRoutineEnumerator(Owner);
		[Serializable]
		internal sealed class IdleRoutineEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Moy_live Owner;
			public IdleRoutineEnumerator(Moy_live self_)
			{
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Owner.one_idle = true;
					break;
				default:
					// Time_Play_Game is started on every run, even when one_idle is false and
					// nothing else happens.
					Owner.StartCoroutine_Auto(Owner.Time_Play_Game());
					if (Owner.one_idle == true)
					{
						// The flag is cleared before the batch of calls, so a start made during
						// the wait below skips the batch.
						Owner.one_idle = false;
						Owner.StartCoroutine_Auto(Owner.idle10());
						Owner.StartCoroutine_Auto(Owner.menu_close());
						Owner.StartCoroutine_Auto(Owner.check_menu_bars());
						Owner.menu_school2();
						Owner.StartCoroutine_Auto(Owner.Oko_mruga());
						Owner.Camera_change();
						Owner.Rec_Update();
						Owner.StartCoroutine_Auto(Owner.say_what_feel());
						Owner.vibrations_real();
						Owner.ball_position();
						// Stored as the straight-line distance between the ball and Pou positions
						// at this moment; it is not refreshed until the next cycle.
						Owner.distance_ball = Vector3.Distance(Owner.ball.position, Owner.Pou.position);
						// wait_collision sets the gap before one_idle is set again and the next
						// batch can run.
						return Yield(2, new WaitForSeconds(Owner.wait_collision));
					}
					break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class IdleTenRoutine : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Moy_live Owner;
		public IdleTenRoutine(Moy_live self_)
		{
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new IdleTenRoutine.IdleTenRoutineEnumerator(Owner);
		[Serializable]
		internal sealed class IdleTenRoutineEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Moy_live Owner;
			public IdleTenRoutineEnumerator(Moy_live self_)
			{
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Owner.one_idle10 = true;
					break;
				default:
					// As in IdleRoutine, Time_Play_Game is started on every run whatever the flag.
					Owner.StartCoroutine_Auto(Owner.Time_Play_Game());
					if (Owner.one_idle10 == true)
					{
						Owner.one_idle10 = false;
						// A new Fart coroutine is started on each cycle that passes the flag.
						Owner.StartCoroutine_Auto(Owner.Fart());
						Owner.Check_ill();
						Owner.Pou_fat_overclock();
						Owner.Pou_prosto();
						Owner.Pou_position();
						// The 0.5 second wait limits this batch to at most one run per half
						// second.
						return Yield(2, new WaitForSeconds(0.5F));
					}
					break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed class PianoKeyPlayer : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal int Key;
		internal Moy_live Owner;
		public PianoKeyPlayer(int key, Moy_live self_)
		{
			Key = key;
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new PianoKeyPlayer.PianoKeyPlayerEnumerator(Key, Owner);
		[Serializable]
		internal sealed class PianoKeyPlayerEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal int Key;
			internal Moy_live Owner;
			public PianoKeyPlayerEnumerator(int key, Moy_live self_)
			{
				Key = key;
				Owner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
				case 3:
					// States 2 and 3 both unlock the piano; they differ only in how long the wait
					// before them was.
					Owner.one_piano = 1;
					break;
				default:
					// one_piano is 1 when a key may sound; while it is 0, presses are dropped.
					if (Owner.one_piano != 1)
					{
						break;
					}
					Owner.one_piano = 0;
					// Keys 1 to 8 play do_snd through d2_snd, and each call to play_add(1, 1)
					// raises play by 1 with a 1 second cooldown.
					if (Key == 1)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.do_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 1));
					}
					if (Key == 2)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.re_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 1));
					}
					if (Key == 3)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.mi_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 1));
					}
					if (Key == 4)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.fa_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 1));
					}
					if (Key == 5)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.so_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 1));
					}
					if (Key == 6)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.la_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 1));
					}
					if (Key == 7)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.si_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 1));
					}
					if (Key == 8)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.d2_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 1));
					}
					// Keys 10 to 17 play p1_snd through p8_snd and use play_add(1, 2). Any other
					// key, such as 9, plays nothing but still locks the piano for the wait below.
					if (Key == 10)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.p1_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 2));
					}
					if (Key == 11)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.p2_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 2));
					}
					if (Key == 12)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.p3_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 2));
					}
					if (Key == 13)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.p4_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 2));
					}
					if (Key == 14)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.p5_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 2));
					}
					if (Key == 15)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.p6_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 2));
					}
					if (Key == 16)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.p7_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 2));
					}
					if (Key == 17)
					{
						Owner.GetComponent<AudioSource>().PlayOneShot(Owner.p8_snd, 1);
						Owner.StartCoroutine_Auto(Owner.play_add(1, 2));
					}
					// Keys below 10, including 9 and any other value under 10, lock the piano for
					// 0.15 s; keys 10 and above lock it for 0.05 s.
					if (Key < 10)
					{
						return Yield(2, new WaitForSeconds(0.15F));
					}
					else
					{
						return Yield(3, new WaitForSeconds(0.05F));
					}
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed partial class EmptyGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Moy_live Owner;
		public EmptyGenerator(Moy_live self_)
		{
			Owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() => new EmptyGenerator.EmptyGeneratorEnumerator(Owner);
		[Serializable]
		internal sealed partial class EmptyGeneratorEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Moy_live Owner;
			public EmptyGeneratorEnumerator(Moy_live self_)
			{
				Owner = self_;
			}
			/// <summary>
			/// Finishes on the first step without yielding a wait, so a coroutine started with it
			/// ends at once.
			/// </summary>
			public override bool MoveNext()
			{
				YieldDefault(1);
				return false;
			}
		}
	}
}
