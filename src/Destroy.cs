using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
//Although some of these particles will only be used on certain conditions, the particles are still added since there is order on how they are activated
//On the destroy function, it is disabled for performance gain, and collides with the boundaries
//Conditions are implemented on how the different particles, values and such are destroyed.
/// <summary>
/// Handles a collectible being hit: each projectile tag awards points, sets a text flag for
/// TextCollectScript and triggers pooled explosions by the item's type flags.
/// </summary>
public class Destroy : MonoBehaviour 
{
	DestroyEffects dEffect;
	AudioFX audiofx_script;

	//COLLECTIVE ADDITIONS
	[Header("Health")]
	public int h_COL_Health;//the higher the value the more the particles shows
	[Header("GLOBAL VARIABLES")]
	private int globalGreenNumb;

	//printing if statements. This decides what colective the item is and which will be destroyed next
	[Header("COLLECTIVES")]
	public bool isNormal;
	public bool isPassive;
	public bool isHealth;
	public bool isSubGreens;
	public bool isDoubleScore;
	public bool greenStop_H;
	public bool lazerBeam_H;
	public bool isPurpleBeam;


	[Header("NORMAL EXPLOSIONS")]
	//particle explosion on the computers that will be activated 
	public GameObject ComputerExplosion;

	[Header("Values")]
	private int normalValue;
	private int doubleValue;

	void Start ()
	{
		GameObject audioController = GameObject.FindWithTag ("AudioController");
		audiofx_script = audioController.GetComponent<AudioFX> ();

		GameObject gm = GameObject.FindGameObjectWithTag ("GameManager");
		dEffect = gm.GetComponent<DestroyEffects> ();

	}

	/// <summary>
	/// Objects are deactivated, not destroyed, because projectiles and effects come from pools and
	/// are reused.
	/// </summary>
	void OnTriggerEnter(Collider other) 
	{
		//Setting the parameters to pass on and ignore

		if (other.tag == "Boundary")
		{
			return;
		}
		if (other.tag == "Virus") //ignores itself
		{
			return;
		}
		if (other.tag == "GreenCode") //ignores greenscode
		{ 
			return;
		}
		if (other.tag == "Counter") //ignores unity editor counters used for uG
		{ 
			return;
		}

		//NOTES: so what this ones does is that if the collectives of the parent is hit by Laserbeam it will run this
		//The elseif, and if only to run will determine what is the collectives material type. 
		if (other.tag == "LazerBeam")
		{
			// Reset per hit so points do not carry over from earlier collisions on this pooled
			// item.
			normalValue = 0;

			GameObject go = GameObject.FindWithTag ("GameController");
			Scores scores = go.GetComponent<Scores> ();

			if (isHealth) {				
				GameObject go1 = GameObject.FindWithTag ("PCPoint");
				Health _health = go1.GetComponent<Health> ();
				TextCollectScript.isAddHealth = true;
				// Raises the static health count before ADD_HEALTH so that call sees the new
				// value.
				Health.health++;
				_health.ADD_HEALTH (); //returns is add health to true on script Health							
				normalValue = normalValue + 1;
				TextCollectScript.collectedValues = normalValue;//normalvalue set to zero will only appear here			
				scores.enemyPoint += normalValue;
				Explosions (isHealth);			
			}

			if (isSubGreens) {				
				TextCollectScript.isSubgreens = true;				
				// The beam awards 10 here while the bolts award 5.
				globalGreenNumb = 10; //global green code numb is the numb of items it will subtract from the green codes globalGreencodenumb //global from destroygreen
				scores.enemyPoint += globalGreenNumb;
				scores.ADD_POINT ();			
				TextCollectScript.collectedValues = globalGreenNumb;							
				Explosions (isSubGreens);	
			}

			if (isDoubleScore) {				
				TextCollectScript.isDoubleScore = true;			
				doubleValue = doubleValue + 4;
				// Displayed value matches the points added: with doubleValue starting at 0, 4 + 4
				// = 8 shown and 8 added.
				TextCollectScript.collectedValues = doubleValue + 4;//cant add normalvalue since 0			
				scores.enemyPoint += doubleValue;	
				scores.enemyPoint += 4;
				scores.ADD_POINT ();		
				Explosions (isDoubleScore);	
			}

			if (isPassive) {				
				GameObject playerControl = GameObject.FindWithTag ("Player");
				PlayerLogic _playerlogic = playerControl.GetComponent<PlayerLogic> ();
				TextCollectScript.isPassive = true; //bool for text 				
				normalValue = normalValue + 3;					
				TextCollectScript.collectedValues = normalValue;								
				scores.enemyPoint += normalValue;	
				scores.ADD_POINT ();		
				// The laser branch does not deactivate the beam, so the beam keeps passing
				// through.
				_playerlogic.isfire_Bolt = true; //is used in playerlogic function_eprecated since now using unlimited Fire_Bolt_level:2 instead of 1 use push levels to add higher
				Explosions (isPassive);	
			}

			if (isNormal) {
				TextCollectScript.isVirusNormal = true; //bool for text	
				normalValue = normalValue + 3; 				
				TextCollectScript.collectedValues = normalValue;				
				scores.enemyPoint += normalValue;	
				scores.ADD_POINT ();	
				Explosions (isNormal);
			}
			// Beam hits end greenStop_H items at once, without counting h_COL_Health down.
			if (greenStop_H) {
				GameController.GreensHalt = true;//this is on gamecontroller script 
				TextCollectScript.isVirusNormal = true;  //Virus normal returns the another version of the texts for the normal type of virus only 				
				normalValue += 5;		
				TextCollectScript.collectedValues = normalValue; //returns text				
				scores.enemyPoint += normalValue;
				scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs						
				h_COL_Health = 0;
				Explosions(greenStop_H);
				h_COL_Health = 2;
				this.gameObject.SetActive (false);

			}


		}
			



		if (other.tag == "Fire_Bolt")
		{
			//refer to laserbeam conditions above

			normalValue = 0;

			GameObject go = GameObject.FindWithTag ("GameController");
			Scores scores = go.GetComponent<Scores> ();

			TextCollectScript.collectedValues = normalValue;			
			scores.enemyPoint += normalValue;

			if (isNormal)
			{
				TextCollectScript.isVirusNormal = true;
				normalValue = normalValue+2;			
				TextCollectScript.collectedValues = normalValue;				
				scores.enemyPoint += normalValue;	
				scores.ADD_POINT ();	
				other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code	
				Explosions (isNormal);
			}
			if (greenStop_H) {
				// h_COL_Health is counted down once per bolt, in the second greenStop_H block below.
				if (h_COL_Health == 0) {
					GameController.GreensHalt = true;//this is on gamecontroller script 
					TextCollectScript.isVirusNormal = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 4;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs	
					other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					this.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					Explosions (greenStop_H);

				}

			}

			if (isHealth) {				
				GameObject go1 = GameObject.FindWithTag ("PCPoint");
				Health _health = go1.GetComponent<Health> ();	
				TextCollectScript.isAddHealth = true;
				Health.health++;
				_health.ADD_HEALTH (); //returns is add health to true on script Health							
				normalValue = normalValue + 1;
				TextCollectScript.collectedValues = normalValue;//normalvalue set to zero will only appear here			
				scores.enemyPoint += normalValue;
				Explosions (isHealth);
				other.gameObject.SetActive (false);
			}

			if (isSubGreens) {				
				TextCollectScript.isSubgreens = true;				
				globalGreenNumb = 5; //global green code numb is the numb of items it will subtract from the green codes globalGreencodenumb									
				scores.enemyPoint += globalGreenNumb;
				scores.ADD_POINT ();	
				TextCollectScript.collectedValues = globalGreenNumb;							
				Explosions (isSubGreens);	
				other.gameObject.SetActive (false);
			}

			if (isDoubleScore) {				
				TextCollectScript.isDoubleScore = true;			
				doubleValue = doubleValue + 5;
				// Same pattern as above with 5: shown 10, added 10.
				TextCollectScript.collectedValues = doubleValue + 5;//cant add normalvalue since 0			
				scores.enemyPoint += doubleValue;	
				scores.enemyPoint += 5;
				scores.ADD_POINT ();		
				Explosions (isDoubleScore);
				other.gameObject.SetActive (false);
			}

			if (isPassive) {				
				GameObject playerControl = GameObject.FindWithTag ("Player");
				PlayerLogic _playerlogic = playerControl.GetComponent<PlayerLogic> ();
				TextCollectScript.isPassive = true; //bool for text 				
				normalValue = normalValue + 1;					
				TextCollectScript.collectedValues = normalValue;								
				scores.enemyPoint += normalValue;	
				// Passive items extend the fire bolt timer only while it is active: +3 seconds and
				// a third of the bar.
				if (_playerlogic.isfire_Bolt == true) {
					_playerlogic.CountDown += 3f;
					_playerlogic.timerBar.fillAmount += 0.333f;
				}

				Explosions (isPassive);	
				other.gameObject.SetActive (false);
			}

			if (greenStop_H) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					GameController.GreensHalt = true;//this is on gamecontroller script 
					TextCollectScript.isVirusNormal = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 4;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs	
					other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					this.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					Explosions (greenStop_H);
					h_COL_Health = 2;

				} 
			}
			// When the hits run out the laser is switched on through LazerMover and the hit count
			// is reset to 2 for the next time this pooled item spawns.
			if (lazerBeam_H) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					LazerMover.obj_IsActive = true;
					TextCollectScript.isVirusNormal = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 2;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs
					Explosions (lazerBeam_H);						
					// Reset after Explosions, which needs h_COL_Health at zero to play the
					// destruction effect instead of the hit spark.
					h_COL_Health = 2;
					other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					this.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
				} 
			}
			if (isPurpleBeam) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					TextCollectScript.isPurpleBeam = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 2;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs																			
					Explosions (isPurpleBeam);
					h_COL_Health = 2;
					this.gameObject.SetActive (false);
					other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
				}
			}
		}
		//why do some normal values have 3, thats because for some reason if i only add one it
		//by default returns 1
		if (other.tag == "PurpleBolt")
		{

			normalValue = 0;

			GameObject go = GameObject.FindWithTag ("GameController");
			Scores scores = go.GetComponent<Scores> ();
		
			TextCollectScript.collectedValues = normalValue;			
			scores.enemyPoint += normalValue;

			if (isNormal)
			{
				TextCollectScript.isVirusNormal = true;
				normalValue = normalValue+2;			
				TextCollectScript.collectedValues = normalValue;				
				scores.enemyPoint += normalValue;	
				scores.ADD_POINT ();	
				other.gameObject.SetActive (false);//refer to pool notes on the bottom last part of the code definition
				Explosions (isNormal);
			}
				
			if (isHealth) {				
				GameObject go1 = GameObject.FindWithTag ("PCPoint");
				Health _health = go1.GetComponent<Health> ();	
				TextCollectScript.isAddHealth = true;
				Health.health++;
				_health.ADD_HEALTH (); //returns is add health to true on script Health							
				normalValue = normalValue + 1; 				
				TextCollectScript.collectedValues = normalValue;//normalvalue set to zero will only appear here			
				scores.enemyPoint += normalValue;
				Explosions (isHealth);
				other.gameObject.SetActive (false);
			}

			if (isSubGreens) {				
				TextCollectScript.isSubgreens = true;				
				globalGreenNumb = 5; //global green code numb is the numb of items it will subtract from the green codes globalGreencodenumb									
				scores.enemyPoint += globalGreenNumb;
				scores.ADD_POINT ();	
				TextCollectScript.collectedValues = globalGreenNumb;							
				Explosions (isSubGreens);	
				other.gameObject.SetActive (false);
			}

			if (isDoubleScore) {				
				TextCollectScript.isDoubleScore = true;			
				doubleValue = doubleValue + 5;
				TextCollectScript.collectedValues = doubleValue + 5;//cant add normalvalue since 0			
				scores.enemyPoint += doubleValue;	
				scores.enemyPoint += 5;
				scores.ADD_POINT ();		
				Explosions (isDoubleScore);
				other.gameObject.SetActive (false);
			}

			// Purple bolts do not call ADD_POINT for passive items, unlike the other projectiles.
			if (isPassive) {				
				TextCollectScript.isPassive = true; //bool for text 				
				normalValue = normalValue + 1;					
				TextCollectScript.collectedValues = normalValue;								
				scores.enemyPoint += normalValue;	
				Explosions (isPassive);	
				other.gameObject.SetActive (false);
			}

			if (greenStop_H) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					GameController.GreensHalt = true;//this is on gamecontroller script 
					TextCollectScript.isVirusNormal = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 4;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs	
					other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					this.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					Explosions (greenStop_H);
					h_COL_Health = 2;

				} 
			}
			if (lazerBeam_H) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					LazerMover.obj_IsActive = true;
					TextCollectScript.isVirusNormal = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 2;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs																	
					Explosions (lazerBeam_H);
					h_COL_Health = 2;
					other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					this.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
				} 
			}
			if (isPurpleBeam) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					GameObject playerControl = GameObject.FindWithTag ("Player");
					PlayerLogic _playerlogic = playerControl.GetComponent<PlayerLogic> ();
					TextCollectScript.isPurpleBeam = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 2;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs
					// Purple beam items extend the purple beam timer only if it is already
					// running, same +3 seconds as the fire bolt.
					if (_playerlogic.isPurple_Beam == true) {
						_playerlogic.CountDown += 3f;
						_playerlogic.timerBar.fillAmount += 0.333f;
					}
					Explosions (isPurpleBeam);
					h_COL_Health = 2;
					this.gameObject.SetActive (false);
					other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
				} 

			}

		}


		if (other.tag == "Bolt")
		{

		normalValue = 0;

		GameObject go = GameObject.FindWithTag ("GameController");
		Scores scores = go.GetComponent<Scores> ();

			if (isHealth) {				
				GameObject go1 = GameObject.FindWithTag ("PCPoint");
				Health _health = go1.GetComponent<Health> ();	
				TextCollectScript.isAddHealth = true;
				Health.health++;
				_health.ADD_HEALTH (); //returns is add health to true on script Health							
				normalValue = normalValue + 1;
				TextCollectScript.collectedValues = normalValue;//normalvalue set to zero will only appear here			
				scores.enemyPoint += normalValue;
				Explosions (isHealth);
				other.gameObject.SetActive (false);
			}

			if (isSubGreens) {				
				TextCollectScript.isSubgreens = true;				
				globalGreenNumb = 5; //global green code numb is the numb of items it will subtract from the green codes globalGreencodenumb									
				scores.enemyPoint += globalGreenNumb;
				scores.ADD_POINT ();	
				TextCollectScript.collectedValues = globalGreenNumb;							
				Explosions (isSubGreens);
				other.gameObject.SetActive (false);
			}

			if (isDoubleScore) {				
				TextCollectScript.isDoubleScore = true;			
				doubleValue = doubleValue + 2;
				// Bolt doubles with 2: shown 4, added 4.
				TextCollectScript.collectedValues = doubleValue + 2;//cant add normalvalue since 0			
				scores.enemyPoint += doubleValue;	
				scores.enemyPoint += 2;
				scores.ADD_POINT ();		
				Explosions (isDoubleScore);
				other.gameObject.SetActive (false);
			}

			if (isPassive) {				
				GameObject playerControl = GameObject.FindWithTag ("Player");
				PlayerLogic _playerlogic = playerControl.GetComponent<PlayerLogic> ();
				TextCollectScript.isPassive = true; //bool for text 				
				normalValue = normalValue + 1;					
				TextCollectScript.collectedValues = normalValue;								
				scores.enemyPoint += normalValue;	
				scores.ADD_POINT ();
				_playerlogic.isfire_Bolt = true;
				Explosions (isPassive);	
				other.gameObject.SetActive (false);
			}

			if (isNormal) {
				TextCollectScript.isVirusNormal = true;
				normalValue = normalValue + 1;			
				TextCollectScript.collectedValues = normalValue;				
				scores.enemyPoint += normalValue;	
				scores.ADD_POINT ();	
				Explosions (isNormal);
				other.gameObject.SetActive (false);
			}
				
			if (greenStop_H) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					GameController.GreensHalt = true;//this is on gamecontroller script 
					TextCollectScript.isVirusNormal = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 2;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs	
					Explosions (greenStop_H);
					h_COL_Health = 2;
					other.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
					this.gameObject.SetActive (false); //refer to pool notes on the bottom last part of the code
				} 
				// A hit that does not finish the item still plays the hit spark and consumes the
				// bolt.
				else if (h_COL_Health > 0) {
					Explosions (greenStop_H);
					other.gameObject.SetActive (false);
				}
			}

			if (lazerBeam_H) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					LazerMover.obj_IsActive = true;
					TextCollectScript.isVirusNormal = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 2;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs
					Explosions (lazerBeam_H);
					h_COL_Health = 2;
					// This branch leaves the bolt active when the item dies.
					this.gameObject.SetActive (false); 
				}
				if (h_COL_Health > 0) {
					Explosions (lazerBeam_H);
					other.gameObject.SetActive (false);
				}
			}
				
			if (isPurpleBeam) {
				h_COL_Health--;
				if (h_COL_Health == 0) {
					GameObject playerControl = GameObject.FindWithTag ("Player");
					PlayerLogic _playerlogic = playerControl.GetComponent<PlayerLogic> ();
					TextCollectScript.isPurpleBeam = true;  //Virus normal returns the another version of the texts for the normal type of virus only 							
					normalValue += 2;		
					TextCollectScript.collectedValues = normalValue; //returns text				
					scores.enemyPoint += normalValue;
					scores.ADD_POINT (); //this is a funtion in scores where it is called and returned as a void retun //note very complicated, do not change just make a new one see function ADD_POINT() def on scores.cs																			
					// Only the plain Bolt starts the purple beam; purple bolts just extend it.
					_playerlogic.isPurple_Beam = true;
					Explosions (isPurpleBeam);
					h_COL_Health = 2;
					this.gameObject.SetActive (false);
				}
				if (h_COL_Health > 0)
				{
					Explosions (isPurpleBeam);
					other.gameObject.SetActive (false);
				}
			}
			

		}

		// Touching the player deactivates the player object.
		if (other.tag == "Player")
		{
		   other.gameObject.SetActive (false);
		}

		//note, addded all, but what happends now is that this gameobject won't be used until next call, use Instantiate for faster performance
		//meaning EXPLOSION is being used again since this is the downside of instantiate
		//it creates a new game object every single time. Also, to counteract the explosion being disable on projectile use difference explosions
		//already in the code with no consistent problems. 

		if (!greenStop_H && !lazerBeam_H && !isPurpleBeam)
			gameObject.SetActive (false);
	}

	//NOTE, detailed decriptions of each condition could be located on Destroy script code but not in functions(which is this particular code), 
	//if you need to reference, look at code from that script since it has almost the same syntax.
	public void Explosions(bool ExplosionBool)
	{
		//purple beam
		if (ExplosionBool && isPurpleBeam) 
		{
			// Zero or below means the item is finished; the heavy effect and sound play. Above
			// zero, only a hit spark plays.
			if (h_COL_Health <= 0)
			{
				// codeEffects and Hcolectives indexes must match the arrays set on DestroyEffects;
				// index 1 is spawned with every destruction.
				Pooling.instance.ReuseObject (dEffect.codeEffects [5], transform.position, transform.rotation);
				Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);
				normalValue = 0;
				audiofx_script.Pasive_SOUND ();
			}
			if (h_COL_Health > 0) {
				Pooling.instance.ReuseObject (dEffect.Hcolectives [1], transform.position, transform.rotation);
			}
		}
		//greenstop

		if (ExplosionBool && greenStop_H) 
		{
			if (h_COL_Health <= 0) {
				Pooling.instance.ReuseObject (dEffect.codeEffects [9], transform.position, transform.rotation);
				Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);
				normalValue = 0;
				audiofx_script.AddToScore_SOUND ();
			}
			if (h_COL_Health > 0) {
				Pooling.instance.ReuseObject (dEffect.Hcolectives [1], transform.position, transform.rotation);
			}
		}

		//lazerbeam
 		if (ExplosionBool && lazerBeam_H)
		{
			if (h_COL_Health <= 0) {
				//critical HIT
				Pooling.instance.ReuseObject (dEffect.codeEffects [9], transform.position, transform.rotation);
				Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);
				// Placed at a fixed world position rather than the item's position.
				Pooling.instance.ReuseObject (dEffect.Hcolectives [0], new Vector3 (0.0f, 0.0f, -14.5f), transform.rotation);
				normalValue = 0;
				audiofx_script.AddToScore_SOUND ();
			}
			if (h_COL_Health > 0) {
				Pooling.instance.ReuseObject (dEffect.Hcolectives [1], transform.position, transform.rotation);
			}
		}
		//NORmal
		if (ExplosionBool && isNormal)
		{
			Pooling.instance.ReuseObject (dEffect.codeEffects [4], transform.position, transform.rotation);
			Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);		
			normalValue = 0;
		}
		//passive
		if (ExplosionBool && isPassive)
		{
			Pooling.instance.ReuseObject (dEffect.codeEffects [5], transform.position, transform.rotation);
			Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);		
			normalValue = 0;	
			audiofx_script.Pasive_SOUND ();
		}
		//health
		if (ExplosionBool && isHealth)
		{
			Pooling.instance.ReuseObject (dEffect.codeEffects [6], transform.position, transform.rotation);
			Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);		
			normalValue = 0;	
			audiofx_script.Health_SOUND ();
		}
		//subgreen
		if (ExplosionBool && isSubGreens)
		{
			Pooling.instance.ReuseObject (dEffect.codeEffects [7], transform.position, transform.rotation);
			Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);		
			globalGreenNumb = 0;	
			audiofx_script.SubGreen_SOUND ();
		}
		//double score
		if (ExplosionBool && isDoubleScore)
		{
			Pooling.instance.ReuseObject (dEffect.codeEffects [8], transform.position, transform.rotation);
			Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);		
			doubleValue = 0;	
			audiofx_script.AddToScore_SOUND ();
		}
	}
}
