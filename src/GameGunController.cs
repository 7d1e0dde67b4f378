/*
 * Keeps inspector references to the weapon objects and hides the knife object once when the scene
 * starts.
 */
using UnityEngine;

public class GameGunController : MonoBehaviour
{

    public GameObject smgGun , sniperGun , shootGun, smg3Gun , rpgGun, amRifleGun, moloTovGun, knife;
    void Start()
    {
        knife.SetActive(false);
    }

    void Update()
    {
        
    }

    
}
