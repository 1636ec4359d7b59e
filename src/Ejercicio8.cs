/*
 * Each frame, logs fixed Fuerza and Resitencia values for the hair color chosen in Pelo.
 */
using UnityEngine;

public class Ejercicio8 : MonoBehaviour
{
    
    public enum pelos
    {
        Rojo,
        Negro,
        Rubio
    }
    public pelos Pelo; 
    void Update()
    {
        // An integer cast outside the three members matches no case and logs nothing.
        switch (Pelo)
        {
            case pelos.Rojo:
                Debug.Log("Fuerza: 8          Resitencia: 4");
                break;
            case pelos.Negro:
                Debug.Log("Fuerza: 7          Resitencia: 9");
                break;
            case pelos.Rubio:
                Debug.Log("Fuerza: 5          Resitencia: 7");
                break;
        }
    }

}
