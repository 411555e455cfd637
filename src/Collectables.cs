/*
 * Declares a Unity component whose only data is one static flag, shared by every instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Collectables : MonoBehaviour {

    [Header("GLOBAL VARIABLES")]
    //GLOBAL VARIABLES
    public static bool isAddToGreencode;
}
