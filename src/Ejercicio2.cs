using UnityEngine;

public class Ejercicio2 : MonoBehaviour
{
    private int numero3;
    public int numero1 = 59;
    public int numero2 = 13;

    
    void Update()
    {
        // Recomputed and logged every frame, so Inspector edits show immediately.
        numero3 = numero1 + numero2;

        //Debug.Log(variable) indica en la consola el valor de la variable que introduzcas
        Debug.Log(numero1 + "+" + numero2 + "=" + numero3); 
    }
}
