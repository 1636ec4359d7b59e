/*
 * Each frame, logs whether x is negative, positive or zero.
 */
using UnityEngine;

public class Ejercicio6 : MonoBehaviour
{
    public int x;

    void Update()
    {
            // Zero fails both tests and falls through to the final branch.
            if (x < 0)
            {
                Debug.Log("La variable X es negativa");
            }
            else if (x > 0)
            {
                Debug.Log("La variable X es positiva");
            }
            else
            {
                Debug.Log("La variable X es 0");
            }
        
    }
}
