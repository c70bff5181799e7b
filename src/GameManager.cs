/*
 * Runs one gameplay scene of a level-based shooting game. Awake picks which of three weapons the
 * player holds from GunManager.GunNo. Start reads MenuManager.LevelNo to place the player, choose
 * a map, and set ammo, time limit and target score, then spawns that level's targets from prefabs
 * loaded out of Resources. Each frame, Update refreshes the ammo and score text, respawns targets
 * on timed levels, counts the clock down, and chooses between game over, level complete and
 * unlocking the next level in PlayerPrefs. The scene starts frozen at timeScale 0 until
 * PlayButton; the result coroutines swap UI panels after a delay and hand off to ScoreRoutine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour {
	/// <summary>
	/// Awake indexes entries 0 to 2, one per GunManager.GunNo value, and Update reads every entry's
	/// bullets, so each element must be assigned.
	/// </summary>
	public WeaponBehavior[] Guns; 
	public PlayerWeapons WeaponNo;
	private WeaponBehavior weaponAmmo;
	/// <summary>
	/// Start replaces this with ten objects found by name, so inspector entries are discarded; the
	/// spawn methods index it up to 9.
	/// </summary>
	public GameObject[] BottleSpawnpoints;
	[HideInInspector]
	public GameObject[] bottlePack;
	[HideInInspector]
	public GameObject[] TargetPack;
	/// <summary>
	/// Start overwrites this and the two pack fields below with Resources loads.
	/// </summary>
	public GameObject BullEye;
	public GameObject BulleyePack8;
	public GameObject BulleyePack9;
	public GameObject[] AloneTarget;
	/// <summary>
	/// Running tally raised by the spawn methods; the repeating spawns in Update fire only while it
	/// is zero.
	/// </summary>
	public int targetSpawned;
	/// <summary>
	/// Seconds of scaled time gathered toward the next repeating spawn; reset to 0 after each one.
	/// </summary>
	private float counter;
	/// <summary>
	/// Seconds left. Start sets it per level and Update counts it down only while GamePlay is
	/// active.
	/// </summary>
	public float totalTime;
	public Text totaltimeText;
	public GameObject s1;
	public GameObject s2;
	public GameObject L1;
	public GameObject L2;
	public GameObject StickBottle;
	public GameObject FanBottle;
	public GameObject StickBottleAnim;
	public GameObject FanBottleAnim;
	/// <summary>
	/// Live count of Target or Bottle objects, refreshed by Update on levels 1 and 3.
	/// </summary>
	public int totalTargets;
	/// <summary>
	/// Score needed to win, set per level in Start; bonus levels 111, 222 and 333 leave it at its
	/// inspector value.
	/// </summary>
	public int totalScore;
	public Text totalTargetText;
	/// <summary>
	/// The player's score; this class only reads it, comparing it with totalScore and showing it.
	/// </summary>
	public int BullEyeScore;
	public Text BullEyeScoreText;
	public Text AmmoText;
	public GameObject LoadingBar;
	public GameObject GamePlay;
	public GameObject GamePaused;
	public GameObject GameOver;
	public GameObject LevelComplet;
	public GameObject FinalLevel;

	public GameObject InputContling;
	public GameObject PauseButton;

	public GameObject RatesUs;

	public GameObject player;

	public Text GameoverShowScor;
	public Text GameoverShowEarning;
	public Text GameoverShowTotalScore;

	public Text ComplShowScor;
	public Text ComplShowEarning;
	public Text ComplShowTotalScore;

	/// <summary>
	/// Static, so it outlives the scene load in OnNext; Start clears it on each gameplay load.
	/// </summary>
	public static bool NextLevel = false;

	bool Adtogle;

	/// <summary>
	/// Cleared by DeactiveRate; when false, OnLevelComplete hides the rate prompt instead of
	/// showing it.
	/// </summary>
	private bool RateIsActive = true;

	/// <summary>
	/// Runs before Start. For GunNo 1, 2 or 3 it marks exactly one of Guns[0..2] as owned and makes
	/// that weapon the first one; any other value leaves both as configured. The two result panels
	/// are hidden here so neither shows before play.
	/// </summary>
	void Awake()
	{
		if (GunManager.GunNo == 1)
		{
			WeaponNo.firstWeapon = PlayerWeapons.Weapons.GlockPistol;
			Guns[0].haveWeapon = true;
			Guns[1].haveWeapon = false;
			Guns[2].haveWeapon = false;
		}
		else if(GunManager.GunNo == 2)
		{
			WeaponNo.firstWeapon = PlayerWeapons.Weapons.Smg;
			Guns[0].haveWeapon = false;
			Guns[1].haveWeapon = true;
			Guns[2].haveWeapon = false;
		}
		else if(GunManager.GunNo == 3)
		{
			WeaponNo.firstWeapon = PlayerWeapons.Weapons.assault_rifle;
			Guns[0].haveWeapon = false;
			Guns[1].haveWeapon = false;
			Guns[2].haveWeapon = true;
		}
		LoadingBar.gameObject.SetActive (false);

		GameOver.gameObject.SetActive (false);
		LevelComplet.gameObject.SetActive (false);

	}

	/// <summary>
	/// Freezes time, hides the controls and end panels, loads every prefab, then configures the
	/// level chosen by MenuManager.LevelNo. The loads must come first because the spawn calls in
	/// the level branches read the loaded arrays.
	/// </summary>
	void Start () {
		Adtogle = true;
		// With timeScale 0, Time.deltaTime is 0, so the clock and spawn counters in Update do not
		// move until PlayButton.
		Time.timeScale = 0;
		NextLevel = false;

		InputContling.gameObject.SetActive (false);
		PauseButton.SetActive (false);

		FinalLevel.gameObject.SetActive (false);
		RatesUs.gameObject.SetActive (false);

		// Resources.Load gives null for a missing name; the i+1 makes the names run from
		// BottlePack1 to BottlePack4.
		bottlePack = new GameObject[4]; 
		for(int i = 0; i < bottlePack.Length; i++)
		{
			bottlePack[i] = Resources.Load("BottlePack"+ (i+1), typeof(GameObject)) as GameObject;
		}

		TargetPack = new GameObject[2]; 
		for(int i = 0; i < TargetPack.Length; i++)
		{
			TargetPack[i] = Resources.Load("Targets"+ (i+1), typeof(GameObject)) as  GameObject;
		}
		BullEye = Resources.Load (("BullEyeModern"), typeof(GameObject)) as GameObject;

		BulleyePack8 = Resources.Load (("BulleyePack8"), typeof(GameObject)) as GameObject;
		BulleyePack9 = Resources.Load (("BulleyePack9"), typeof(GameObject)) as GameObject;

		AloneTarget = new GameObject[3]; 
		for(int i = 0; i < AloneTarget.Length; i++)
		{
			AloneTarget[i] = Resources.Load("AloneTarget"+ (i+1), typeof(GameObject)) as GameObject; 
		}
		weaponAmmo = FindObjectOfType<WeaponBehavior>();
		 
		// Every branch follows one pattern: move the player to s1 or s2 and show the matching map
		// L1 or L2, look up spawnpoints, set ammo per weapon, then set time and target score and
		// make the first spawn. For example, level 3 gives 22 bullets and 50 seconds and needs 56
		// points.
		if (MenuManager.LevelNo == 1) 
		{
			foreach (WeaponBehavior Weapon in Guns)
			{
				player.transform.position = s1.transform.position;
				L1.gameObject.SetActive (true);
				L2.gameObject.SetActive (false);
				BottleSpawnpoints = new GameObject[10];
				for(int i = 0; i < BottleSpawnpoints.Length; i++)
				{
				// GameObject.Find returns only active objects, so Spawnpoint1 to Spawnpoint10 must
				// be active in the scene; index i holds Spawnpoint(i+1).
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
				}
				Weapon.bulletsLeft =25;
			}

			totalTime = 50f;
			totalScore = 40;
			TargetPackSpawn();
		} 
		else if (MenuManager.LevelNo == 2) 
		{
			player.transform.position = s1.transform.position;
			L1.gameObject.SetActive (true);
			L2.gameObject.SetActive (false);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 22;
			}
			totalTime = 50f;
			totalScore = 50;
			BullEyeSpawn ();
		}
		else if (MenuManager.LevelNo == 3) 
		{
			foreach (WeaponBehavior Weapon in Guns)
			{
				player.transform.position = s2.transform.position;
				L1.gameObject.SetActive (false);
				L2.gameObject.SetActive (true);
				BottleSpawnpoints = new GameObject[10];
				for(int i = 0; i < BottleSpawnpoints.Length; i++)
				{
					BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
				}
				Weapon.bulletsLeft =22;
			}

			totalTime = 50f;
			totalScore = 56;
			BottlePackSpawn ();
		}
		else if (MenuManager.LevelNo == 4) 
		{
			player.transform.position = s2.transform.position;
			L1.gameObject.SetActive (false);
			L2.gameObject.SetActive (true);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 27;
			}
			totalTime = 70f;
			totalScore = 100;
			LevelFourTarget ();
		}
		else if (MenuManager.LevelNo == 5) 
		{
			player.transform.position = s1.transform.position;
			L1.gameObject.SetActive (true);
			L2.gameObject.SetActive (false);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 35;
			}
			totalTime = 80f;
			totalScore = 200;
			LevelFiveTarget ();
		}
		else if (MenuManager.LevelNo == 111) 
		{
			// Bonus level 111 sets no totalScore and also sets bulletsPerClip to 100; Update keeps
			// spawning bottle packs until time or ammo runs out.
			player.transform.position = s2.transform.position;
			L1.gameObject.SetActive (false);
			L2.gameObject.SetActive (true);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft =100;
				Weapon.bulletsPerClip = 100;
		
			}
		 	totalTime = 90f;
			BottlePackSpawn ();
		}
		else if (MenuManager.LevelNo == 6) 
		{
			player.transform.position = s1.transform.position;
			L1.gameObject.SetActive (true);
			L2.gameObject.SetActive (false);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 40;
			}
			totalTime = 80f;
			totalScore = 200;
			BullEyeSpawn ();
		} 
		else if (MenuManager.LevelNo == 7) 
		{
			player.transform.position = s1.transform.position;
			L1.gameObject.SetActive (true);
			L2.gameObject.SetActive (false);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 30;
			}
			totalTime = 80f;
			totalScore = 160;
			// Level 7 starts with both a bottle pack and a bullseye, and Update keeps respawning
			// packs while the score is short.
			BottlePackSpawn ();
			BullEyeSpawn ();

		}
		else if (MenuManager.LevelNo == 8) 
		{
			player.transform.position = s2.transform.position;
			L1.gameObject.SetActive (false);
			L2.gameObject.SetActive (true);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 25;
			}
			totalTime = 90f;
			totalScore = 128;
			BottlePackSpawn ();
			BullEyeSpawn8Level ();
		}
		else if (MenuManager.LevelNo == 9) 
		{
			player.transform.position = s2.transform.position;
			L1.gameObject.SetActive (false);
			L2.gameObject.SetActive (true);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 27;
			}
			totalTime = 90f;
			totalScore = 110;
			TargetPackSpawn ();
			BullEyeSpawn8Level ();
		}
		else if (MenuManager.LevelNo == 10) 
		{
			player.transform.position = s1.transform.position;
			L1.gameObject.SetActive (true);
			L2.gameObject.SetActive (false);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 37;
			}
			totalTime = 130f;
			totalScore = 248;
			BullEyeSpawn9Level ();
			LevelFourTarget ();
			BottlePackSpawn ();
		}
		else if (MenuManager.LevelNo == 222) 
		{
			player.transform.position = s2.transform.position;
			L1.gameObject.SetActive (false);
			L2.gameObject.SetActive (true);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft =90;
				Weapon.bulletsPerClip = 100;

			}
			totalTime = 90f;
			LevelFiveTarget ();
		}
		else if (MenuManager.LevelNo == 11) 
		{
			player.transform.position = s1.transform.position;
			L1.gameObject.SetActive (true);
			L2.gameObject.SetActive (false);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 8;
			}
			totalTime = 60f;
			totalScore = 48;
			StickBottleSpawn ();
		}
		else if (MenuManager.LevelNo == 12) 
		{
			player.transform.position = s2.transform.position;
			L1.gameObject.SetActive (false);
			L2.gameObject.SetActive (true);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 8;
			}
			totalTime = 70f;
			totalScore = 48;
			StickBottleSpawnAnim ();
		}
		else if (MenuManager.LevelNo == 13) 
		{
			player.transform.position = s1.transform.position;
			L1.gameObject.SetActive (true);
			L2.gameObject.SetActive (false);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 12;
			}
			totalTime = 80f;
			totalScore = 64;
			FanBottleSpawn ();
		}
		else if (MenuManager.LevelNo == 14) 
		{
			player.transform.position = s2.transform.position;
			L1.gameObject.SetActive (false);
			L2.gameObject.SetActive (true);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 12;
			}
			totalTime = 100f;
			totalScore = 64;
			FanBottleSpawnAnim ();
		}
		else if (MenuManager.LevelNo == 15) 
		{
			player.transform.position = s1.transform.position;
			L1.gameObject.SetActive (true);
			L2.gameObject.SetActive (false);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 20;
			}
			totalTime = 130f;
			totalScore = 112;
			FanBottleSpawnAnim ();
			StickBottleSpawnAnim ();

		}
		else if (MenuManager.LevelNo == 333) 
		{
			player.transform.position = s2.transform.position;
			L1.gameObject.SetActive (false);
			L2.gameObject.SetActive (true);
			BottleSpawnpoints = new GameObject[10];
			for(int i = 0; i < BottleSpawnpoints.Length; i++)
			{
				BottleSpawnpoints[i] = GameObject.Find("Spawnpoint"+ (i+1));
			}
			foreach (WeaponBehavior Weapon in Guns)
			{
				Weapon.bulletsLeft = 100;
			}
			totalTime = 130f;
			FanBottleSpawnAnim ();
		}
	}
	
	// Update is called once per frame
	void Update () {
		// If more than one weapon is active, the last one in Guns sets the text. Above 10 bullets
		// the text is black and below 10 it is red.
		foreach(WeaponBehavior Weapon in Guns)
		{
			if(Weapon.isActiveAndEnabled)
				{
					if(Weapon.bulletsLeft > 10)
					{
						AmmoText.color = Color.black;
					}
					else if(Weapon.bulletsLeft < 10)
					{
						AmmoText.color = Color.red;
					}
					AmmoText.text = "" + Weapon.bulletsLeft;

				}
		}

		// Each level branch refreshes the score label as score/target; levels 1 to 7 and the bonus
		// levels also drive their targets here.
		if (MenuManager.LevelNo == 1) {								
			if(BullEyeScore < totalScore)
			{
				// While the level is unfinished, FindObjectsOfType scans the whole scene every
				// frame to count the remaining Target objects.
				Target[] targets = FindObjectsOfType ((typeof(Target))) as Target[];
				totalTargets = targets.Length;
				totalTargetText.text = "" + totalTargets;
			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";			
		} 
		else if (MenuManager.LevelNo == 2) 
		{
			if (BullEyeScore < totalScore) {
				// Level 2 holds the bullseye still by disabling the Animation on it or a parent;
				// level 6 instead enables it and cross-fades to the moving clip.
				Bulleye bullseye = FindObjectOfType (typeof(Bulleye)) as Bulleye;				
				bullseye.GetComponentInParent<Animation> ().enabled = false; 

			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	

		} 
		else if (MenuManager.LevelNo == 3) 
		{
			if(BullEyeScore < totalScore)
			{
				Bottle[] bottle = FindObjectsOfType ((typeof(Bottle))) as Bottle[];
				totalTargets = bottle.Length;
				totalTargetText.text = "" + totalTargets;
			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";			
		} 
		else if (MenuManager.LevelNo == 4) 
		{
			// A new lone target spawns once targetSpawned is zero again and more than 0.2 s has
			// built up. With 0.07 s frames, counter reads 0.07, 0.14, then 0.21, so the spawn
			// happens on the third frame and counter restarts at 0.
			if (BullEyeScore < totalScore && targetSpawned == 0)
			{
				float seconds = 0.2f;

				counter += Time.deltaTime;
				
				if( seconds < counter)
				{
					LevelFourTarget ();
					counter = 0;
				}
			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		} 
		else if (MenuManager.LevelNo == 5) 
		{
			if (BullEyeScore < totalScore && targetSpawned == 0)
			{
				float seconds = 0.1f;

				counter += Time.deltaTime; 
				
				if( seconds < counter) 
				{
					LevelFiveTarget ();
					counter = 0;
				}
			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		}
		else if(MenuManager.LevelNo == 111)
		{
		// While more than 3 s remain, packs keep coming; after that the next level is unlocked and
		// completion starts.
		if(totalTime > 3)
			{
			 if(targetSpawned == 0) 
				{
					float seconds = 0.1f;
					
					counter += Time.deltaTime;
					
					if( seconds < counter)
					{
						BottlePackSpawn();
						counter = 0;
					}
				}
			}
			else
			{
			if ( MenuManager.LevelNo == 111)
			{
				PlayerPrefs.SetInt("UnlockL6", 1);
			}
				StartCoroutine("OnLevelComplete");
			}
			// Bonus levels show the bare score with no target.
			BullEyeScoreText.text = "" + (BullEyeScore) + "" + "";	

		} 
		else if (MenuManager.LevelNo == 6) 
		{
			if (BullEyeScore < totalScore) {
				Bulleye bullseye = FindObjectOfType (typeof(Bulleye)) as Bulleye;
				
				bullseye.GetComponentInParent<Animation> ().enabled = true; 
				// CrossFade blends into the named clip over one second, and it is called again
				// every frame while the score is short.
				bullseye.GetComponentInParent<Animation> ().CrossFade ("moveing", 1);
			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		} 
		else if (MenuManager.LevelNo == 7) 
		{
			if (BullEyeScore < totalScore) {
				Bulleye bullseye = FindObjectOfType (typeof(Bulleye)) as Bulleye;
				
				bullseye.GetComponentInParent<Animation> ().enabled = true; 
				bullseye.GetComponentInParent<Animation> ().CrossFade ("levelv7Anim", 1);
				if(targetSpawned == 0) 
				{
					float seconds = 0.1f;
					
					counter += Time.deltaTime;
					
					if( seconds < counter)
					{
						BottlePackSpawn();
						counter = 0;
					}
				}
			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		} 
		else if (MenuManager.LevelNo == 8) 
		{
		// Levels 8 to 15 only update the label, since all their targets are spawned in Start.
		BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		}
		else if(MenuManager.LevelNo == 9) 
		{
		BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		}
		else if(MenuManager.LevelNo == 10) 
		{
		BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		}
		else if(MenuManager.LevelNo == 11) 
		{
		BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		}
		else if(MenuManager.LevelNo == 12) 
		{
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";			

		}
		else if(MenuManager.LevelNo == 13) 
		{
			BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	

		}
		else if(MenuManager.LevelNo == 14) 
		{
		BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	

		}
		else if(MenuManager.LevelNo == 15) 
		{
		BullEyeScoreText.text = "" + (BullEyeScore) + "/" + totalScore + "";	
		}
		else if(MenuManager.LevelNo == 222)
		{
		if(totalTime > 3)
			{
				if(targetSpawned == 0)
				{
					float seconds = 0.1f;
					
					counter += Time.deltaTime;
					
					if( seconds < counter)
					{
						LevelFiveTarget ();
						counter = 0;
					}
				}
			}
			else
			{
				// Bonus level 222 unlocks level 11 when its time runs down.
				PlayerPrefs.SetInt("UnlockL11", 1);
				StartCoroutine("OnLevelComplete");
			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "" + "";	
			
		}
		else if(MenuManager.LevelNo == 333)
		{
		if(totalTime > 3)
			{
				if(targetSpawned == 0)
				{
					float seconds = 0.1f;
					
					counter += Time.deltaTime;
					
					if( seconds < counter)
					{
						FanBottleSpawnAnim();
						counter = 0;
					}
				}
			}
			else
			{
				if(MenuManager.LevelNo == 333)
				{
					// Bonus level 333 unlocks 16, and OnLevelComplete shows FinalLevel for it.
					PlayerPrefs.SetInt("UnlockL16", 1);
				}
				StartCoroutine("OnLevelComplete");
			}
			BullEyeScoreText.text = "" + (BullEyeScore) + "" + "";	
		} 

		if (GamePlay.gameObject.activeInHierarchy) {

			// Subtracts scaled frame time, so a pause through timeScale 0 also stops the clock.
			totalTime -= Time.deltaTime;
			//time calculation for minutes and seconds 
			float minutes = Mathf.Floor(totalTime / 60);
			// Example: 75.4 s gives minutes 1 and seconds floor(75.4 - 60) = 15, shown as 1:15;
			// {1:00} pads, so 65 s shows as 1:05.
			float seconds = Mathf.FloorToInt(totalTime - minutes * 60);
			
			totaltimeText.text = string.Format("{0:0}:{1:00}", minutes, seconds);
		}
		// Every end condition uses 3 seconds as the cut-off, not 0. These checks run every frame
		// while their condition holds, so the coroutine is started again each frame; a win's only
		// until its panel shows, then while the rate prompt waits for an answer.
		if (totalTime <= 3f && BullEyeScore < totalScore) {
			
			StartCoroutine ("OnGameOver");						
		}
		else if (totalTime > 3f && BullEyeScore < totalScore)
		{
			// Running out of ammo on any weapon in Guns ends the game, even with time left and
			// even for a weapon not currently held.
			foreach(WeaponBehavior Weapon in Guns)
			{
				if(Weapon.bulletsLeft <= 0)
				{
					StartCoroutine ("OnGameOver");					
				}
			}		
		}
		else if(totalTime > 3 && MenuManager.LevelNo == 111 || MenuManager.LevelNo == 222 || MenuManager.LevelNo == 333)
		{
			// Because && binds tighter than ||, the time test here applies only to level 111.
			// Emptying any weapon completes a bonus level and writes its unlock.
			foreach(WeaponBehavior Weapon in Guns)
			{
				if( Weapon.bulletsLeft <= 0)
				{
					
					StartCoroutine ("OnLevelComplete");
					if ( MenuManager.LevelNo == 111)
					{
						PlayerPrefs.SetInt("UnlockL6", 1);
					}
					else if ( MenuManager.LevelNo == 222)
					{
						PlayerPrefs.SetInt("UnlockL11", 1);
					}
				}
			}

		}
		else if (totalTime > 3f && BullEyeScore >= totalScore && MenuManager.LevelNo != 111 && MenuManager.LevelNo != 222 && MenuManager.LevelNo != 333) {
			
			// CANCEL on the rate prompt (DeactiveRate) takes effect through a later run of it.
			if (!LevelComplet.activeInHierarchy || RatesUs.activeInHierarchy && !PlayerPrefs.HasKey("isttime"))
				StartCoroutine ("OnLevelComplete");

			// Winning a regular level writes the unlock key for the next one, and levels 5, 10 and
			// 15 unlock BL1, BL2 and BL3. The write repeats every frame the branch holds,
			// rewriting the same value each time.
			if (MenuManager.LevelNo == 1) {
				PlayerPrefs.SetInt("UnlockL2", 1);
			}
			else if (MenuManager.LevelNo == 2) {
				PlayerPrefs.SetInt("UnlockL3", 1);
			}
			else if (MenuManager.LevelNo == 3) {
				PlayerPrefs.SetInt("UnlockL4", 1);
			}
			else if (MenuManager.LevelNo == 4) {
				PlayerPrefs.SetInt("UnlockL5", 1);
			}
			else if (MenuManager.LevelNo == 5) {
				PlayerPrefs.SetInt("UnlockBL1", 1);
			}
			else if(MenuManager.LevelNo == 111)
			{
				PlayerPrefs.SetInt("UnlockL6", 1);
			}
			else if (MenuManager.LevelNo == 6) {
				PlayerPrefs.SetInt("UnlockL7", 1);
			}
			else if (MenuManager.LevelNo == 7) {
				PlayerPrefs.SetInt("UnlockL8", 1);

			}
			else if (MenuManager.LevelNo == 8) {
				PlayerPrefs.SetInt("UnlockL9", 1);

			}
			else if (MenuManager.LevelNo == 9) {
				PlayerPrefs.SetInt("UnlockL10", 1);

			}
			else if (MenuManager.LevelNo == 10) {
				PlayerPrefs.SetInt("UnlockBL2", 1);

			}
			else if(MenuManager.LevelNo == 222)
			{
				PlayerPrefs.SetInt("UnlockL11", 1);
			}
			else if (MenuManager.LevelNo == 11) {
				PlayerPrefs.SetInt("UnlockL12", 1);

			}
			else if (MenuManager.LevelNo == 12) {
				PlayerPrefs.SetInt("UnlockL13", 1);

			}
			else if (MenuManager.LevelNo == 13) {
				PlayerPrefs.SetInt("UnlockL14", 1);

			}
			else if (MenuManager.LevelNo == 14) {
				PlayerPrefs.SetInt("UnlockL15", 1);

			}
			else if (MenuManager.LevelNo == 15) {
				PlayerPrefs.SetInt("UnlockBL3", 1);

			}
		}
	}

	/// <summary>
	/// Starts play by restoring normal time and showing the touch controls and pause button that
	/// Start hid.
	/// </summary>
	public void PlayButton()
	{
		Time.timeScale = 1;

		InputContling.gameObject.SetActive (true);
		PauseButton.SetActive (true);
	}

	//*********************************BOTTLES AND TARGETS SPAWNING FUNCTIONS COMMMON IN LEVELS*************************************//

	void BottlePackSpawn()
	{
		
		// Integer Random.Range excludes the upper bound, so rProb is 0, 1 or 2.
		int rProb = Random.Range(0,3);
		Instantiate(bottlePack[rProb], BottleSpawnpoints[0].transform.position, BottleSpawnpoints[0].transform.rotation);
		// Adding 7 halts the repeating pack spawns in Update until targetSpawned is zero again.
		targetSpawned +=7;
    }

	void TargetPackSpawn()
	{
		// Places the pack 3 units along world z from Spawnpoint2, which is index 1.
		Vector3 spawnpoint =  BottleSpawnpoints[1].transform.position + new Vector3(0,0,3);
		Quaternion quaternion = BottleSpawnpoints[1].transform.rotation;

		Instantiate (TargetPack [0], spawnpoint,quaternion);
	}

	void LevelFourTarget()
	{
		// Picks index 2 to 4, that is Spawnpoint3 to Spawnpoint5, plus a float x offset from -3 to
		// 3; rProb picks AloneTarget 0 or 1.
		int rSpawnpoint = Random.Range(2,5);
		int rProb = Random.Range(0,2);

		Vector3 spawnpoint = BottleSpawnpoints [rSpawnpoint].transform.position + new Vector3(Random.Range(-3f,3f),0,0); 
		Quaternion quaternion = BottleSpawnpoints[rSpawnpoint].transform.rotation;
		
		Instantiate(AloneTarget[rProb], spawnpoint , quaternion);
		targetSpawned++;
	}

	void LevelFiveTarget()
	{
		int rSpawnpoint = Random.Range(2,5);
		int rProb = Random.Range(0,1);
		
		// Uses the same spawnpoint range as LevelFourTarget, pushed 3 units along z, and adds 5 to
		// the tally.
		Vector3 spawnpoint = BottleSpawnpoints [rSpawnpoint].transform.position + new Vector3(0,0,3); 
		Quaternion quaternion = BottleSpawnpoints[rSpawnpoint].transform.rotation;
		
		Instantiate(TargetPack[rProb], spawnpoint , quaternion);
		targetSpawned += 5;
	}

	void BullEyeSpawn()
	{
		// The single bullseye sits at Spawnpoint2 with its rotation.
		Vector3 spawnpoint = BottleSpawnpoints[1].transform.position;
		Quaternion quaternion = BottleSpawnpoints[1].transform.rotation;
		
		Instantiate (BullEye, spawnpoint,quaternion);
	}

	void StickBottleSpawn()
	{
		// Takes the position from Spawnpoint4 but the rotation from Spawnpoint2; the fan methods
		// below do the same with Spawnpoint5's position.
		Vector3 spawnpoint =  BottleSpawnpoints[3].transform.position ;
		Quaternion quaternion = BottleSpawnpoints[1].transform.rotation;
		
		Instantiate (StickBottle, spawnpoint,quaternion);
	}

	void FanBottleSpawn()
	{
		Vector3 spawnpoint =  BottleSpawnpoints[4].transform.position;
		Quaternion quaternion = BottleSpawnpoints[1].transform.rotation;
		
		Instantiate (FanBottle, spawnpoint,quaternion);
	}

	void StickBottleSpawnAnim()
	{
		Vector3 spawnpoint =  BottleSpawnpoints[3].transform.position;
		Quaternion quaternion = BottleSpawnpoints[1].transform.rotation;
		
		Instantiate (StickBottleAnim, spawnpoint,quaternion);
	}

	void FanBottleSpawnAnim()
	{
		Vector3 spawnpoint =  BottleSpawnpoints[4].transform.position;
		Quaternion quaternion = BottleSpawnpoints[1].transform.rotation;
		
		Instantiate (FanBottleAnim, spawnpoint,quaternion);
		// Only the animated fan version counts toward targetSpawned, adding 8, and that tally
		// gates level 333's respawns.
		targetSpawned +=8;
	}

	void BullEyeSpawn8Level()
	{
		// Uses Spawnpoint9 at index 8; BullEyeSpawn9Level uses Spawnpoint10 at index 9, the last
		// slot.
		Vector3 spawnpoint = BottleSpawnpoints[8].transform.position;
		Quaternion quaternion = BottleSpawnpoints[8].transform.rotation;
		
		Instantiate (BulleyePack8, spawnpoint,quaternion);
	}

	void BullEyeSpawn9Level()
	{
		Vector3 spawnpoint = BottleSpawnpoints[9].transform.position;
		Quaternion quaternion = BottleSpawnpoints[9].transform.rotation;
		
		Instantiate (BulleyePack9, spawnpoint,quaternion);
	}
	//**********************************************************************************************************//

	public void MainMenu()
	{
		// Even level numbers call one ad routine and odd ones the other, as OnRestart, OnNext and
		// Inventory also do.
		if (MenuManager.LevelNo % 2 == 0) 
		{
			AdsManager.Instance.HeyzapUnityAdmob ();
		} 
		else 
		{
			AdsManager.Instance.UnityHeyzapAdmob ();
		}
		// timeScale is global and survives scene loads, so it is reset to 1 before leaving a scene
		// that may be frozen.
		Time.timeScale = 1;
		LoadingBar.gameObject.SetActive (true);
		InputContling.gameObject.SetActive (false);
		PauseButton.SetActive (false);
    	SceneManager.LoadScene ("Menu");
	}

	public void OnPause()
	{
		// Freezing scaled time stops Update's clock, its spawn counters and any pending
		// WaitForSeconds; OnResume restores it.
		AdsManager.Instance.HeyzapUnityAdmob ();
		Time.timeScale = 0;
	}

	public void OnResume()
	{
		Adtogle = true;
		Time.timeScale = 1;
	}

	public void OnRestart()
	{
		if (MenuManager.LevelNo % 2 == 0) 
		{
			AdsManager.Instance.HeyzapUnityAdmob ();
		} 
		else 
		{
			AdsManager.Instance.UnityHeyzapAdmob ();
		}
		Time.timeScale = 1;
		LoadingBar.gameObject.SetActive (true);
		InputContling.gameObject.SetActive (false);
		PauseButton.SetActive (false);
		// Reloads the current scene, so Awake and Start set the level up again from
		// MenuManager.LevelNo.
		Application.LoadLevel (Application.loadedLevel);
	}

	public void OnNext()
	{
		if (MenuManager.LevelNo % 2 == 0) {
			AdsManager.Instance.HeyzapUnityAdmob ();
		} else {
			AdsManager.Instance.UnityHeyzapAdmob ();
		}
		LoadingBar.gameObject.SetActive (true);
		InputContling.gameObject.SetActive (false);
		PauseButton.SetActive (false);
		// Raised before the Menu scene loads; because the field is static, it is still set there.
		NextLevel = true;
		Time.timeScale = 1;
		 	Application.LoadLevel("Menu");
	}

	public void Inventory()
	{
		if (MenuManager.LevelNo % 2 == 0) {
			AdsManager.Instance.HeyzapUnityAdmob ();
		} else {
			AdsManager.Instance.UnityHeyzapAdmob ();
		}
		// Logs the screen only when an analytics instance exists.
		if(GoogleAnalytics.instance)
			GoogleAnalytics.instance.LogScreen("Inventory");
		LoadingBar.gameObject.SetActive (true);
		InputContling.gameObject.SetActive (false);
		PauseButton.SetActive (false);
		Time.timeScale = 1;
		Application.LoadLevel("Guns");
	}

	public void OnRateUs()
	{
		// Also saves the isttime key, whose presence stops Update and OnLevelComplete from
		// offering the rate prompt again.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.gameone");
		PlayerPrefs.SetInt("isttime", 1);
	}

	public void DeerHuntInJungle ()
	{
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.gametwo");
	}

	public void RealJungleHunting ()
	{
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.gamethree");
	}

	public void DeactiveRate ()
	{
		// Only clears the flag; the panel stays up until OnLevelComplete runs again.
		RateIsActive = false;
	}

	/// <summary>
	/// Waits 2 s of scaled time, then swaps to the game-over panel, hides the controls, fills the
	/// panel text through ScoreRoutine and freezes time last. Once time is frozen, copies of this
	/// coroutine started on later frames stay parked in their wait.
	/// </summary>
	IEnumerator OnGameOver()
	{
		
		yield return new WaitForSeconds(2f);
		
		if(GoogleAnalytics.instance)
			GoogleAnalytics.instance.LogScreen("GameOver");
		GamePlay.gameObject.SetActive (false);
		GamePaused.gameObject.SetActive (false);
		GameOver.gameObject.SetActive (true);
		LevelComplet.gameObject.SetActive (false);
		
		InputContling.gameObject.SetActive (false);	
		PauseButton.SetActive (false);

		StartCoroutine ("ScoreRoutine");
		Time.timeScale = 0;
	}


	/// <summary>
	/// Waits the same 2 s. Levels up to 15 and bonus levels 111 and 222 then hide the player and
	/// show the completion panel with its scores, while 333 shows only FinalLevel. After that, even
	/// levels 2 to 14 offer the rate prompt until isttime is saved.
	/// </summary>
	IEnumerator OnLevelComplete()
	{
				yield return new WaitForSeconds(2f);

		if(GoogleAnalytics.instance)
			GoogleAnalytics.instance.LogScreen("Completed");
		if(MenuManager.LevelNo <= 15 || MenuManager.LevelNo == 111 || MenuManager.LevelNo == 222 )		
		{
			
			player.gameObject.SetActive(false);
			GamePlay.gameObject.SetActive (false);
			GamePaused.gameObject.SetActive (false);
			GameOver.gameObject.SetActive (false);
			LevelComplet.gameObject.SetActive (true);
			
			InputContling.gameObject.SetActive (false);	
			PauseButton.SetActive (false);
			
			StartCoroutine ("ScoreRoutine");
		}
		else if(MenuManager.LevelNo == 333)
		{
			FinalLevel.gameObject.SetActive (true);
		}

		if (MenuManager.LevelNo == 2 || MenuManager.LevelNo == 4 || MenuManager.LevelNo == 6 || MenuManager.LevelNo == 8 
		    || MenuManager.LevelNo == 10 || MenuManager.LevelNo == 12 || MenuManager.LevelNo == 14) 
		{
			if(!PlayerPrefs.HasKey("isttime"))
			{
				if(RateIsActive)
				{
					RatesUs.gameObject.SetActive(true);
					player.gameObject.SetActive(false);
					// Time stays running while the prompt is up, so later runs started by Update
					// can finish their wait and see RateIsActive cleared.
					Time.timeScale = 1;
				}
				else
				{
					RatesUs.gameObject.SetActive(false);
					player.gameObject.SetActive(false);
					// Once the prompt is dismissed, time freezes as it does after a game over.
					Time.timeScale = 0;
				}
			}
		}
	}

	/// <summary>
	/// Fills the text of whichever result panel is active, checking game over first; the level
	/// score comes from BullEyeScore and the totals from ScoreManager's static fields.
	/// </summary>
	IEnumerator ScoreRoutine()
	{
		yield return new WaitForSeconds(0f);
		
		if (GameOver.gameObject.activeInHierarchy) {
		GameoverShowScor.text = "Your Score: " + BullEyeScore.ToString ();
		GameoverShowEarning.text = "Total Earning: $" + ScoreManager.score.ToString();
			GameoverShowTotalScore.text = "Score: " + ScoreManager.dollar.ToString();
		}
		else if (LevelComplet.activeInHierarchy) {
			ComplShowScor.text = "Your Score: " + BullEyeScore.ToString ();
			ComplShowEarning.text = "Total Earning: $" + ScoreManager.score.ToString();
			ComplShowTotalScore.text = "Score: " + ScoreManager.dollar.ToString();
		}

	}
}
