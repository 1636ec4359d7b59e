using UnityEngine;

public class Ejercicio3 : MonoBehaviour
{
    private int numero3;
    public int numero1 = 59;
    public int numero2 = 13;

    
    void Update()
    {
        // Integer division truncates: 59 / 13 gives 4. A numero2 of 0 throws.
        numero3 = numero1 / numero2;

        //Debug.Log(variable) indica en la consola el valor de la variable que introduzcas
        Debug.Log(numero1 + "/" + numero2 + "=" + numero3); 
    }
}
