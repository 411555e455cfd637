using UnityEngine;

/// <summary>
/// Handles hits on green code items: laser and purple bolt add points, a plain Bolt subtracts them.
/// </summary>
public class Destroy_GreenCode : MonoBehaviour 
{
	DestroyEffects dEffect;
	AudioFX audiofx_script;

	public bool isAddToGreenCode;
	public bool isNormal;

	[Header("Explosion Effects")]
	public static int green_Collectable_GlobalNumb = 0;
	private int normalValue;
	void Awake()
	{
		GameObject gm = GameObject.FindGameObjectWithTag ("GameManager");
		dEffect = gm.GetComponent<DestroyEffects> ();
	}

	void Start ()
	{
		GameObject audioController = GameObject.FindWithTag ("AudioController");
		audiofx_script = audioController.GetComponent<AudioFX> ();
	}


	void OnTriggerEnter(Collider other) 
	{
		//Greenstop collision detection
		if (other.tag == "Boundary")
		{
			return;
		}
		if (other.tag == "LazerBeam")
		{
			GameObject go = GameObject.FindWithTag ("GameController");
			Scores scores = go.GetComponent<Scores> ();
			if(isAddToGreenCode)
			{
				TextCollectScript.isVirusNormal = true; //returns to text					
				green_Collectable_GlobalNumb++; //used for global value from different script	
				// Laser adds 1 point to an add-to-green item: 0 + 1 = 1.
				scores.enemyPoint += green_Collectable_GlobalNumb;
				scores.ADD_POINT ();
				TextCollectScript.collectedValues = green_Collectable_GlobalNumb; //only used in green code					
				green_Collectable_GlobalNumb = 0; //resets global value	1
				Explosions(isAddToGreenCode);
				// The laser itself is left active so it can keep hitting.
				gameObject.SetActive (false); 
			}
			if (isNormal)
			{
				TextCollectScript.isVirusNormal = true;
				normalValue++; //returns to text		
				TextCollectScript.collectedValues = normalValue; //text update			
				scores.enemyPoint += normalValue; //checks data				
				scores.ADD_POINT ();//applies conditions and updates					
				Explosions (isNormal);
				gameObject.SetActive (false);
			}
		}
			
		if (other.tag == "PurpleBolt")//++ score for this objectA il be destroyed by this
		{
			GameObject go = GameObject.FindWithTag ("GameController");
			Scores scores = go.GetComponent<Scores> ();
			if(isAddToGreenCode)
			{
				TextCollectScript.isVirusNormal = true; //returns to text					
				// Purple bolt gives 5 points and is deactivated along with this item.
				green_Collectable_GlobalNumb += 5; //used for global value from different script	
				scores.enemyPoint += green_Collectable_GlobalNumb;
				scores.ADD_POINT ();
				TextCollectScript.collectedValues = green_Collectable_GlobalNumb; //only used in green code					
				green_Collectable_GlobalNumb = 0; //resets global value						
				Explosions(isAddToGreenCode);
				other.gameObject.SetActive (false);
				gameObject.SetActive (false); 
			}
			if (isNormal)
			{
				TextCollectScript.isVirusNormal = true;
				normalValue++; //returns to text		
				TextCollectScript.collectedValues = normalValue; //text update			
				scores.enemyPoint += normalValue; //checks data				
				scores.ADD_POINT ();//applies conditions and updates					
				Explosions (isNormal);
				other.gameObject.SetActive (false);
				gameObject.SetActive (false);
			}
		}
				
		if (other.tag == "Bolt") //can't junk collide
		{ 
			GameObject go = GameObject.FindWithTag ("GameController");
			Scores scores = go.GetComponent<Scores> ();
			if(isAddToGreenCode)
			{
				TextCollectScript.isAddToGreens = true;					
				green_Collectable_GlobalNumb += 5; //used for global value from different script	
				// Plain Bolt hits take points away: 5 for add-to-green items, 1 for normal ones.
				scores.enemyPoint -= green_Collectable_GlobalNumb;
				scores.ADD_POINT ();
				TextCollectScript.collectedValues = green_Collectable_GlobalNumb; //only used in green code					
				green_Collectable_GlobalNumb = 0; //resets global value							
				Explosions(isAddToGreenCode);
				other.gameObject.SetActive (false);
				gameObject.SetActive (false); 
			}
			if (isNormal)
			{
				TextCollectScript.isAddToGreensNormal = true;
				normalValue++; //returns to text		
				TextCollectScript.collectedValues = normalValue; //text update			
				scores.enemyPoint -= normalValue; //checks data				
				scores.ADD_POINT ();//applies conditions and updates					
				Explosions (isNormal);
				other.gameObject.SetActive (false);
				gameObject.SetActive (false);
			}
		}
	}//solution to when the object hits the edge boundaries of the screen is that by default URT animations are only visible when the object is in the scene. 
	//URTs create a boundary when they collide in the edges so they are actully touching when the player barely notices that the enemies are touching him.

	public void Explosions(bool ExplosionBool)
	{
		// normalValue is cleared here so the next hit on this pooled object starts from 0.
		if (ExplosionBool && isNormal)
		{
			audiofx_script.GreenCodeDeath_SOUND ();
			Pooling.instance.ReuseObject (dEffect.codeEffects [0], transform.position, transform.rotation);
			Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);
			normalValue = 0;
		}
		if(ExplosionBool && isAddToGreenCode)
		{
			Pooling.instance.ReuseObject (dEffect.codeEffects [3], transform.position, transform.rotation);
			Pooling.instance.ReuseObject (dEffect.codeEffects [1], transform.position, transform.rotation);
			normalValue = 0;
			audiofx_script.AddToGreen_SOUND ();
		}
	}
}
