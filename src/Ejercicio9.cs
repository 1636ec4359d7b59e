/*
 * Each frame, logs stats for the chosen Pelo and spends one of the 100 bullets set in Start; once
 * none are left, it logs Ayuda every frame.
 */
using UnityEngine;

public class Ejercicio9 : MonoBehaviour
{
    /// <summary>
    /// Private, so only the code in this class sets or changes it.
    /// </summary>
    private int Balas;

    public enum pelos
    {
        Rojo,
        Negro,
        Rubio,
        Blanco,
        Verde,
        Otros
    }
    public pelos Pelo;
    // Start is called before the first frame update
    void Start()
    {
        //Inicializar variables
        Balas = 100; 
    }

    // Update is called once per frame
    void Update()
    {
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
            // Blanco, Verde and Otros share these default stats.
            default:
                Debug.Log("Fuerza: 5          Resitencia: 5");
                break;
        }
        // Starting from 100, Balas reaches 0 after 100 Update calls, so Ayuda is logged from the
        // 101st call on.
        if (Balas > 0)
        {
            Balas = Balas - 1;
            
        }
        else
        {
            Debug.Log("Ayuda");
        }
    }
}
