using UnityEngine;

public class PointsHolder : MonoBehaviour {

	//STARS THAT ONE REWARDED AD GIVES
	public static int ads_Point = 10;
}
